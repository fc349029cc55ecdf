/*
 * Turns any column value into display text for HTML: non-strings go through ToString, and the
 * short and medium forms may be cut to a configured length with an ellipsis on a chosen side.
 * Every form then escapes angle brackets and turns CRLF into <br>. Until SetConfig runs, both
 * limits stay at -1, which means no truncation.
 */
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Text;
using L4NDash;
using log4net;

namespace L4NDashDefaultVisualizer
{
	/// <summary>
	/// Defalut String Visualizer.  Does HTML string substitutions.
	/// </summary>
	public class DefaultStringVisualizer : IColumnVisualizerProvider
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private enum TruncateSide {left, right}

		private string mColumnName;
		private TruncateSide mShortTruncateSide;
		private int mShortLen = -1;
		private int mMediumLen = -1;
		private TruncateSide mMediumTruncateSide;

		#region IColumnVisualizerProvider Members

		public void SetConfig(string ColumnName, NameValueCollection Settings)
		{
			mColumnName = ColumnName;
			string s;
			try 
			{
				// Int32.Parse throws on a missing (null) or non-numeric setting, and the catch
				// then resets the length to -1. The side is read only when the length parses, and
				// only "left" in any letter case selects the left side.
				mShortLen = Int32.Parse(Settings["ShortDisplayMaxLength"]);
				// Set defaults
				mShortTruncateSide = TruncateSide.right;
				s = Settings["ShortDisplayTruncate"];
				if (s != null && s.ToLower() == "left")
				{
					mShortTruncateSide = TruncateSide.left;
				}
			} 
			catch 
			{
				mShortLen = -1;
				log.Debug("Fallback to default short display for Column: " + mColumnName);
			}
			try 
			{
				mMediumLen = Int32.Parse(Settings["MediumDisplayMaxLength"]);
				// Set defaults
				mMediumTruncateSide = TruncateSide.right;
				s = Settings["MediumDisplayTruncate"];
				if (s != null && s.ToLower() == "left")
				{
					mMediumTruncateSide = TruncateSide.left;
				}
			} 
			catch 
			{
				mMediumLen = -1;
				log.Debug("Fallback to default short display for Column: " + mColumnName);
			}

		}

		public string ShortDisplay(object Value)
		{
			if (Value == null) 
			{
				return "";
			}

			string s;
			if (Value is string)
			{
				s = (string) Value;
			}
			else
			{
				s = Value.ToString();
			}

			// Only a positive limit truncates; 0 or -1 shows the full text. Cutting runs before
			// escaping, so the limit counts source characters, not entities.
			if (mShortLen > 0) 
			{
				s = CutString(s, mShortLen, mShortTruncateSide);
			}

			return String2Html(s);
		}

		public string MediumDisplay(object Value)
		{
			if (Value == null) 
			{
				return "";
			}

			string s;
			if (Value is string)
			{
				s = (string) Value;
			}
			else
			{
				s = Value.ToString();
			}

			if (mMediumLen > 0) 
			{
				s = CutString(s, mMediumLen, mMediumTruncateSide);
			}

			return String2Html(s);
		}

		public string LongDisplay(object Value)
		{
			if (Value == null) 
			{
				return "";
			}

			string s;
			if (Value is string)
			{
				s = (string) Value;
			}
			else
			{
				s = Value.ToString();
			}

			return String2Html(s);
		}

		/// <summary>
		/// Keeps MaxLen characters and marks the cut with "...", so the result can be MaxLen + 3
		/// long. Example: "abcdefgh" with MaxLen 5 gives "abcde..." when cut on the right and
		/// "...defgh" when cut on the left.
		/// </summary>
		private string CutString(string str, int MaxLen, TruncateSide trunc)
		{
			if (str.Length <= MaxLen)
			{
				return str;
			}
			if (trunc == TruncateSide.right)
			{
				str = str.Substring(0, MaxLen) + "...";
			}
			else
			{
				// truncate left side
				str = "..." + str.Substring(str.Length - MaxLen, MaxLen);
			}

			return str;
		}

		private static string String2Html(string str)
		{
			if (str == null)
			{
				return "";
			}

			// The capacity leaves a quarter of headroom for the longer entities. Only <, > and
			// CRLF are rewritten, so a lone LF stays a raw newline.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(str, str.Length*5/4);
			sb = sb.Replace("<", "&lt;");
			sb = sb.Replace(">", "&gt;");
			sb = sb.Replace("\r\n","<br>");

			return sb.ToString();
		}

		#endregion
	}
}
