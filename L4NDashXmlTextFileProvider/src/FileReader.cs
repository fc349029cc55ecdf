using System;
using System.IO;
using log4net;
using System.Reflection;

namespace L4NDashXmlTextFileProvider
{
    /// <summary>
    /// Create a stream for a file, that is enclosed with a start and an end text string . Used for xml log files where 
    /// there is not an outer node that encloses all log entries.
    /// </summary>
    public class FileReader : Stream
    {
        private FileStream m_fileStream;
        private long m_StartPos;
        private int m_LeftOfEndString;
        private int m_LeftOfStartString;
        private bool m_EndOfFile = false;
        private bool m_FirstRead = true;

        private byte[] m_StartString;
        private byte[] m_EndString;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FileReader( FileInfo fileInfo, long startPos )
        {
            System.Text.Encoding en = System.Text.Encoding.UTF8;

            m_StartString = en.GetBytes( "<T xmlns:log4net=\"http://logging.apache.org/log4net/schemas/log4net-events-1.2\">");
            m_EndString = en.GetBytes( "</T>" );
            m_LeftOfStartString = m_StartString.Length;
            m_LeftOfEndString = m_EndString.Length;

            m_StartPos = startPos;

            try
            {
                m_fileStream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            catch (Exception e)
            {
                log.Warn("Error accessing the file", e);
                throw;
            }
        }

        /// <summary>
        /// Position in the file after the last read: the end of the file as it was read, which may lie beyond the length it had before
        /// </summary>
        public long FilePosition
        {
            get { return m_fileStream.Position; }
        }

        public override void Close()
        {
            m_fileStream.Close();
            base.Close();
        }

        ///////////////////////////////////////
        // OVERRIDES STREAM MEMBERS
        ///////////////////////////////////////

        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanTimeout
        {
            get { return m_fileStream.CanTimeout; }
        }
        public override bool CanSeek
        {
            get { return false; }
        }
        public override bool CanWrite
        {
            get { return false; }
        }

        public override long Length
        {
            get
            {
                return m_fileStream.Length - m_StartPos + m_StartString.Length + m_EndString.Length;
            }
        }

        public override long Position
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            
            int bytesRead = 0;
            if (m_FirstRead)
            {
                // Check first read op is greater than the length of our insert string. To
                // make things simple, don't allow the first read to be smaller!
                if (count < m_StartString.Length)
                {
                    throw new Exception("Invalid read operation");
                }
                m_FirstRead = false;

                // Insert our statrt string into the buffer
                bytesRead = m_StartString.Length;
                m_StartString.CopyTo(buffer, offset);

                // Move to the start position of the file
                m_fileStream.Position = m_StartPos;

                return bytesRead + m_fileStream.Read(buffer, offset + bytesRead, count - bytesRead);
            }

            // Return any remaining bytes from our end insertion string
            if (m_EndOfFile)
            {
                if (m_LeftOfEndString > 0)
                {
                    int i = m_EndString.Length - m_LeftOfEndString;
                    int j = 0;
                    while (i < m_EndString.Length && j < count)
                    {
                        buffer[offset + j++] = m_EndString[i];
                        i++;
                    }
                    m_LeftOfEndString -= j;
                    return j;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                bytesRead = m_fileStream.Read(buffer, offset, count);
                if (bytesRead < count)
                {
                    // We've reached the end of the file!
                    m_LeftOfEndString = m_EndString.Length;
                    int i = 0;
                    while (bytesRead < count && m_LeftOfEndString > 0)
                    {
                        buffer[offset + bytesRead++] = m_EndString[i++];
                        m_LeftOfEndString--;
                    }
                    m_EndOfFile = true;
                }

                return bytesRead;
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Flush()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void SetLength(long value)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
