/*
 * Renders a column value as colored, indented XML through Xml2Html, using the configured short and
 * medium limits and no limit for the long form. If the value cannot be parsed as XML, it falls
 * back to plain escaped text cut to the same limit.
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
	/// Renders XML column values as colored HTML.
	/// </summary>
	public class DefaultXmlVisualizer : IColumnVisualizerProvider
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private string mColumnName;
		private int mShortLen = -1;
		private int mMediumLen = -1;

		#region IColumnVisualizerProvider Members

		public void SetConfig(string ColumnName, NameValueCollection Settings)
		{
			mColumnName = ColumnName;
			try 
			{
				// A missing or non-numeric setting makes Int32.Parse throw and leaves -1. Both
				// Xml2Html and the fallback below treat -1 as no limit.
				mShortLen = Int32.Parse(Settings["ShortDisplayMaxLength"]);
			} 
			catch 
			{
				mShortLen = -1;
				log.Debug("Fallback to default short display for Column: " + mColumnName);
			}
			try 
			{
				mMediumLen = Int32.Parse(Settings["MediumDisplayMaxLength"]);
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

			return String2Html(s, mShortLen);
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

			return String2Html(s, mMediumLen);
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

			return String2Html(s, -1);
		}

		private static string String2Html(string str, int maxLen)
		{
			if (str == null)
			{
				return "";
			}

			// A new renderer is made for each call because Xml2Html keeps its output and counters
			// in fields across parser callbacks.
			Xml2Html parser = new Xml2Html();
			try
			{
				return parser.RenderXml(str, maxLen);
			}
			catch(Exception)
			{
				// Parse errors arrive as exceptions from XmlParser.Parse. The fallback cuts raw
				// characters with no ellipsis and then escapes the text the same way
				// DefaultStringVisualizer does.
				if (maxLen > 0 && str.Length > maxLen) 
				{
					str = str.Substring(0, maxLen);
				}
				System.Text.StringBuilder sb = new System.Text.StringBuilder(str, str.Length*5/4);
				sb = sb.Replace("<", "&lt;");
				sb = sb.Replace(">", "&gt;");
				sb = sb.Replace("\r\n","<br>");

				return sb.ToString();
			}

		}

		#endregion
	}
}
