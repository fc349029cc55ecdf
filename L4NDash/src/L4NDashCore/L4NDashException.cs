/*
 * Exception type that logs its own message at Error level through the supplied log4net logger when
 * constructed, so each instance is logged whether or not it is thrown.
 */
using System;
using log4net;

namespace L4NDashCore
{
    public class L4NDashException: Exception
    {
        public L4NDashException(ILog log, String message) 
            : base(message)
        {
            log.Error("Exception: " + message, this);
        }

        public L4NDashException(ILog log, String message, Exception innerExp)
            : base(message, innerExp)
        {
            log.Error("Exception: " + message, this);
        }

    }
}
