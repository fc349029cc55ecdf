using System;
using System.Collections.ObjectModel;

namespace L4NDash
{
    /// <summary>
    /// The log levels of a datasource, index 0 is the most severe level.
    /// </summary>
    public class LogLevels
    {
        private static readonly string[] mDefaultLevels = { "FATAL", "ERROR", "WARN", "INFO", "DEBUG" };

        private Collection<string> mLevels = new Collection<string>();

        public LogLevels(bool UseDefaultLevels)
        {
            if (UseDefaultLevels)
            {
                foreach (string level in mDefaultLevels)
                    mLevels.Add(level);
            }
        }

        public int Count
        {
            get { return mLevels.Count; }
        }

        public string Idx2Str(int Idx)
        {
            if (Idx < 0 || Idx >= mLevels.Count)
                return String.Empty;
            return mLevels[Idx];
        }

        public int Str2Idx(string Level)
        {
            for (int i = 0; i < mLevels.Count; i++)
            {
                if (String.Compare(mLevels[i], Level, true) == 0)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Css class used for the level cell, e.g. LevelERROR
        /// </summary>
        public string CssName(int Idx)
        {
            return "Level" + Idx2Str(Idx);
        }
    }
}
