/*
 * Builds colored, indented HTML from an XML string by letting XmlParser drive it. RenderXml resets
 * the per-run fields and starts the parse, and the parser calls ReceiveXmlItem once per token with
 * that token's inclusive span in the source. Each callback appends matching markup to an HtmlText
 * buffer, which wraps colored pieces in Font tags. A running count of source characters lets the
 * callback stop the parse at a length limit, and the partial HTML built so far is returned.
 */
using System;
using System.Text;
using L4NDash;
using log4net;
using System.Reflection;

namespace L4NDashDefaultVisualizer
{
	/// <summary>
	/// Converts color colored formatted XML string to html.
	/// </summary>
	public class Xml2Html
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private XmlParser m_XmlParser;

		private string m_XmlString;
		private string m_IndentString = "&nbsp;&nbsp;&nbsp;&nbsp;";
		private HtmlText m_HtmlString;
		private int m_XmlItemNo;
		private int m_MaxHtmlLen;
		private int m_CurHtmlLen;

		public Xml2Html()
		{
			// Passing false means no token list is kept, so tokens reach this class only through
			// ReceiveXmlItem.
			m_XmlParser = new XmlParser(false,new XmlParser.EmitXmlTokenMethod(this.ReceiveXmlItem));
		}

		public string RenderXml(string xml, int maxHtmlLen)
		{
			m_HtmlString = new HtmlText(xml.Length*2);
			m_XmlString = xml;
			m_XmlItemNo = 0;
			m_MaxHtmlLen = maxHtmlLen;
			m_CurHtmlLen = 0;
			m_XmlParser.Parse(xml);
			return m_HtmlString.ToString();
		}

		public bool ReceiveXmlItem(XmlItem xi)
		{
			string s;
			// The parser skips text before the first token without emitting it, so the first
			// item's StartIdx shows where that text ends. The skipped text is shown escaped on its
			// own line.
			if (m_XmlItemNo == 0 && xi.StartIdx > 0)
			{
				s = m_XmlString.Substring(0, xi.StartIdx);
				m_HtmlString.Append(EscapeText(s), HtmlColor.Default);
				m_HtmlString.Append("<br>", HtmlColor.NoColor);
				m_CurHtmlLen += s.Length;
			}
			s = m_XmlString.Substring(xi.StartIdx, xi.EndIdx-xi.StartIdx+1);

			switch (xi.Token)
			{
				case TokenTypes.FormatLineBreak:
				{
					if (m_XmlItemNo > 0 || xi.StartIdx > 0)
					{
						m_HtmlString.Append("\r\n<br>", HtmlColor.NoColor);
						for (int i = 0; i < xi.Level; i++)
						{
							m_HtmlString.Append(m_IndentString, HtmlColor.NoColor);
						}
					}
				}
					break;

				case TokenTypes.XmlTagStart:
					m_HtmlString.Append("&lt;", HtmlColor.Blue);
					// The counter tracks source characters, not HTML length: "&lt;" counts as 1,
					// the single '<' it stands for.
					m_CurHtmlLen += 1;
					break;

				case TokenTypes.XmlTagEnd:
					m_HtmlString.Append("&gt;", HtmlColor.Blue);
					m_CurHtmlLen += 1;
					break;

				case TokenTypes.XmlTagClose:
					m_HtmlString.Append("/&gt;", HtmlColor.Blue);
					m_CurHtmlLen += 2;
					break;

				case TokenTypes.XmlTagNamedClose:
					m_HtmlString.Append("&lt;/", HtmlColor.Blue);
					m_CurHtmlLen += 2;
					break;

				case TokenTypes.Name:
					m_HtmlString.Append("&nbsp;", HtmlColor.NoColor);
					m_HtmlString.Append(s, HtmlColor.Red);
					m_CurHtmlLen += s.Length;
					break;

				case TokenTypes.TagName:
					m_HtmlString.Append(s, TokenTypes.TagName == xi.Token ? HtmlColor.DarkRed : HtmlColor.Red);
					m_CurHtmlLen += s.Length;
					break;

				case TokenTypes.CommentStart:
					m_HtmlString.Append("\r\n<br>", HtmlColor.NoColor);
					for (int i = 0; i < xi.Level; i++)
					{
						m_HtmlString.Append(m_IndentString, HtmlColor.NoColor);
					}
					m_HtmlString.Append("&lt;!--", HtmlColor.Blue);
					m_CurHtmlLen += 4;
					break;

				case TokenTypes.Comment:
					System.Text.StringBuilder sb = new StringBuilder((xi.Level+2)*m_IndentString.Length);
					for (int i = 0; i < xi.Level; i++)
					{
						sb.Append(m_IndentString);
					}
					// Comment text may span lines. Each CRLF inside becomes <br> plus the
					// comment's indent, so continuation lines line up.
					m_HtmlString.Append(s, HtmlColor.Green, true, sb.ToString());
					m_CurHtmlLen += s.Length;
					break;

				case TokenTypes.CommentEnd:
					m_HtmlString.Append("--&gt;", HtmlColor.Blue);
					m_CurHtmlLen += 3;
					break;

				case TokenTypes.Apostrophe:
					m_HtmlString.Append(s, HtmlColor.Blue);
					m_CurHtmlLen += 1;
					break;

				case TokenTypes.Literal:
					m_HtmlString.Append(EscapeText(s), HtmlColor.Blue);
					m_CurHtmlLen += s.Length;
					break;

				case TokenTypes.Value:
				case TokenTypes.Letter:
				case TokenTypes.Digit:
				case TokenTypes.Punctuation:
				case TokenTypes.QuestionMark:
				case TokenTypes.Exclamation:
				case TokenTypes.Hyphen:
				case TokenTypes.Space:
					m_HtmlString.Append(EscapeText(s), HtmlColor.Default);
					m_CurHtmlLen += s.Length;
					break;
			}
			
			m_XmlItemNo++;
			// The check runs after the item is appended, so the output can pass the limit by one
			// item. Example: with limit 10, "<root>abc</root>" counts 1, 5, 6 and 9, then 11 at
			// "</", which is written before false stops the parse.
			if (m_MaxHtmlLen > 0 && m_CurHtmlLen >= m_MaxHtmlLen) 
			{
				return false;
			}
			return true;
		}

		private static string EscapeText(string s)
		{
			return s.Replace("<", "&lt;").Replace(">", "&gt;");
		}

		private enum HtmlColor {NoColor, Default, Blue, DarkBlue, Red, DarkRed, Green};
		private class HtmlText
		{
			StringBuilder sb;
			/// <summary>
			/// Indexed by the HtmlColor value, so the entries must stay in the enum's order.
			/// NoColor's empty entry is never written because NoColor skips the Font tag.
			/// </summary>
			private string[] colorArr = {"","#000000","#0000ff","#00008b","#ff0000","#8b0000","#008000"};

			public HtmlText(int initialCapacity)
			{
				sb = new StringBuilder(initialCapacity);
			}

			public void Append(string s, HtmlColor col)
			{
				Append(s, col, false, null);
			}

			public void Append(string s, HtmlColor col, bool doTagReplacement, string indentString)
			{
				if (col != HtmlColor.NoColor)
				{
					sb.Append("<Font Color=");
					sb.Append(colorArr[(int)col]);
					sb.Append(">");
				}
				if (doTagReplacement)
				{
					string newTag = "<br>" + indentString;
					string escaped = s.Replace("<", "&lt;");
					escaped = escaped.Replace(">", "&gt;");
					escaped = escaped.Replace("\r\n", newTag);
					sb.Append(escaped);
				}
				else
				{
					sb.Append(s);
				}
				if (col != HtmlColor.NoColor)
				{
					sb.Append("</Font>");
				}
			}

			public override string ToString()
			{
				return sb.ToString();
			}
		}

	}
}
