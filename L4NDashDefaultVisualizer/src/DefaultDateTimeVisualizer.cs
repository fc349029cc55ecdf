/*
 * Formats DateTime column values in three lengths, each with its own pattern that SetConfig reads
 * from the column settings. A missing setting falls back to a built-in pattern. Every rendering
 * uses the invariant culture, so separators and digits do not change with the machine's locale.
 */
using System;
using System.Collections.Specialized;
using System.Reflection;
using L4NDash;
using log4net;

namespace L4NDashDefaultVisualizer
{
	/// <summary>
	/// Used to visualize date & times for HTML and clipboard.
	/// </summary>
	internal class DefaultDateTimeVisualizer : IColumnVisualizerProvider
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		static readonly string mDefaultShortFmt = "MM/dd/yy HH:mm:ss";
		static readonly string mDefaultMediumFmt = "MM/dd/yyyy HH:mm:ss";
		static readonly string mDefaultLongFmt = "MM/dd/yyyy HH:mm:ss";

		private string mColumnName;
		private string mShortFmt;
		private string mMediumFmt;
		private string mLongFmt;

		#region IColumnVisualizerProvider Members

		public void SetConfig(string ColumnName, NameValueCollection Settings)
		{
			mColumnName = ColumnName;
				
			try 
			{
				// A missing key gives null, so ?? picks the default. The catch covers a null
				// Settings collection, whose indexer throws before any key is read.
				mShortFmt = Settings["ShortDisplayFormat"] ?? mDefaultShortFmt;
			} 
			catch 
			{
				mShortFmt = mDefaultShortFmt;
				log.Debug("Fallback to default short date time formatting Column: " + mColumnName);
			}
			try 
			{
				mMediumFmt = Settings["MediumDisplayFormat"] ?? mDefaultMediumFmt;
			} 
			catch 
			{
				mMediumFmt = mDefaultMediumFmt;
				log.Debug("Fallback to default medium date time formatting Column: " + mColumnName);
			}
			try 
			{
				mLongFmt = Settings["LongDisplayFormat"] ?? mDefaultLongFmt;
			} 
			catch 
			{
				mLongFmt = mDefaultLongFmt;
				log.Debug("Fallback to default long date time formatting Column: " + mColumnName);
			}
		}

		public string ShortDisplay(object Value)
		{
			// Null renders as an empty string. Any other Value must be a boxed DateTime, or the
			// cast throws InvalidCastException.
			if (Value == null) 
			{
				return "";
			}
			return ((DateTime) Value).ToString(mShortFmt, System.Globalization.DateTimeFormatInfo.InvariantInfo);
		}

		public string MediumDisplay(object Value)
		{
			if (Value == null) 
			{
				return "";
			}
			return ((DateTime) Value).ToString(mMediumFmt, System.Globalization.DateTimeFormatInfo.InvariantInfo);
		}

		public string LongDisplay(object Value)
		{
			if (Value == null) 
			{
				return "";
			}
			return ((DateTime) Value).ToString(mLongFmt, System.Globalization.DateTimeFormatInfo.InvariantInfo);
		}

		#endregion

	}
}
