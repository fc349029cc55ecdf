/*
 * Tokenizes and parses one single-root XML document by recursive descent, reporting each token as
 * an XmlItem whose inclusive StartIdx..EndIdx span indexes the source text. GetNextCharToken sorts
 * one character, or a fixed sequence such as "<!--", "</", "/>", "-->" or CRLF, into the current
 * BasicToken, and GetNextBasicToken emits comments as it passes them. The Parse methods match the
 * grammar and emit tokens. Each item goes to the optional delegate, then to the optional list; a
 * delegate returning false ends the run quietly.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using log4net;
using L4NDashCore;
namespace L4NDashDefaultVisualizer
{
	/// <summary>
	/// One emitted token. StartIdx and EndIdx are inclusive indices into the parsed text, and Level
	/// is the element depth when the token was read.
	/// </summary>
	public class XmlItem
	{
		public int StartIdx;
		public int EndIdx;
		public TokenTypes Token;
		public short Level;
		public bool Rendered;

		public XmlItem()
		{
		}
	}


	/// <summary>
	/// XmlParser - Parsing Xml text and produce a list XmlToken.
	/// </summary>
	public class XmlParser
	{
		// Delegate
		public delegate bool EmitXmlTokenMethod(XmlItem xt);

		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Filled only when the parser is built with makeCollection true. Parse clears it first,
		/// and an item refused by the delegate is never added.
		/// </summary>
		public List<XmlItem> XmlTokenItemCollection;

		// Abort exception, must be caught for normal exits 		
		class StopParsing : ApplicationException
		{
			/// <summary>
			/// Thrown by Emit when the delegate returns false and caught inside Parse, so it never
			/// reaches the caller.
			/// </summary>
			public StopParsing() : base() {}

		}

		#region internal token struct

		/// <summary>
		/// One lexical unit at the read position. Multi-character sequences such as "&lt;!--" or
		/// CRLF have PositionEnd past PositionStart.
		/// </summary>
		struct BasicToken
		{
			public TokenTypes TokenType;
			public char TokenFirstChar;
			public int PositionStart;
			public int PositionEnd;
			public int LineNumber;
			public int ColNoStart;
			public Int16 Level;
		}

		struct XmlToken
		{
			public TokenTypes TokenType;
			public int PositionStart;
			public int PositionEnd;
			public int LineNumber;
			public int ColNoStart;
			public Int16 Level;
		}

		#endregion // internal token struct

		private string mXmlText;
		private int mLineNumber;
		private int mColumnNumber;
		private int mPosition;
		private Int16 mLevel;
		/// <summary>
		/// Stays true until the first item is emitted, so the opening tag is not preceded by a line
		/// break.
		/// </summary>
		private bool mFirstToken = true;
		private int mCurrentColorPosition = 0;

		BasicToken mCurrentBasicToken;
		/// <summary>
		/// Holds the token read before the current one, which lets a span end at the character just
		/// before the current token.
		/// </summary>
		BasicToken mPrevBasicToken;
		XmlToken mCurrentXmlToken;

		private EmitXmlTokenMethod Emitter;


		public XmlParser() : this(true, null)
		{
		}

		public XmlParser(bool makeCollection, EmitXmlTokenMethod emitter)
		{
			if (makeCollection) 
			{
				XmlTokenItemCollection = new List<XmlItem>();
			}
			Emitter = emitter;
		}

		public void Parse(string TextToParse)
		{
			if (XmlTokenItemCollection!=null) 
			{
				XmlTokenItemCollection.Clear();
			}
			try
			{
				mFirstToken = true;
				mXmlText = TextToParse;
				mPosition = 0;
				mLineNumber = 1;
				mColumnNumber = 0;
				mLevel = 0;
				mCurrentBasicToken = new BasicToken();
				mCurrentXmlToken = new XmlToken();
				mCurrentColorPosition = 0;
				// StopParsing is caught before the outer handler, so an early stop returns
				// normally with the output so far. Any other failure, including one thrown by the
				// delegate, is rethrown as ApplicationException with the read position.
				try 
				{
					ParseXml ();
				}
				catch(StopParsing)
				{
					// silent exit from parsing,	
				}
			}
			catch(System.Exception ex)
			{
				throw new ApplicationException("Error in parsing xml, Position: " + mPosition.ToString(), ex);
			}
		}


		/// <summary>
		/// Entry to start parsing  
		/// </summary>
		private void ParseXml ()
		{

				BypassSpace();
				// Everything before the first '<' is skipped unemitted, except comments. A '?'
				// after that '<' opens a prolog, and the root's '<' is parsed after it. Parsing
				// ends when the root closes, so text after it is never read.
				LookAHeadForToken(TokenTypes.XmlTagStart);
				ParseXmlTagStart();
				if (mCurrentBasicToken.TokenType == TokenTypes.QuestionMark)
				{
					ParseXmlVersionTag();
					ParseXmlTagStart();
				}
				// now in the root element..
				ParseXmlTag ();
		}


		/// <summary>
		/// Parse and emit a XmlTok
		/// </summary>
		private void ParseXmlVersionTag()
		{
			// Expects "<?name attr=literal" with at least one pair, as in <?xml version="1.0"
			// encoding="utf-8"?>. The second pair is parsed here, any further pairs by
			// ParseNameValuePairs, and then "?>".
			ParseBasicToken(TokenTypes.QuestionMark);
			ParseName(TokenTypes.TagName);
			BypassSpace();
			ParseName(TokenTypes.Name);
			BypassSpace();
			ParseBasicToken(TokenTypes.Equal);
			BypassSpace();
			ParseLiteral();
			BypassSpace();
			if (mCurrentBasicToken.TokenType == TokenTypes.Letter)
			{
				ParseName(TokenTypes.Name);
				BypassSpace();
				ParseBasicToken(TokenTypes.Equal);
				BypassSpace();
				ParseLiteral();
				BypassSpace();
				ParseNameValuePairs();
			}
			ParseBasicToken(TokenTypes.QuestionMark);
			ParseBasicToken(TokenTypes.XmlTagEnd);
			BypassSpace();
		}

		private void ParseXmlTagStart()
		{
			// The line break is emitted before the '<' at the current depth, so each element
			// starts on its own indented line. EmitFormatToken drops it for the very first token.
			BypassSpace();
			EmitFormatToken(TokenTypes.FormatLineBreak);
			ParseBasicToken(TokenTypes.XmlTagStart);
		}
		private void ParseXmlTag()
		{
			bool addedLine = false;
			ParseName(TokenTypes.TagName);
			BypassSpace();
			ParseNameValuePairs();
			// The self-closing form "/>" ends the element with no content and no closing tag.
			if (mCurrentBasicToken.TokenType == TokenTypes.XmlTagClose)
			{
				// completes with a "/>"
				ParseBasicToken(TokenTypes.XmlTagClose);
				BypassSpace();
				return;
			}
			// completes with ">" and ...
			ParseBasicToken(TokenTypes.XmlTagEnd);
			BypassSpace();
			// A '<' right after '>' starts child elements. Any other content is taken as one Value
			// running up to the next "</", so child tags that follow leading text fall inside that
			// Value.
			if (mCurrentBasicToken.TokenType == TokenTypes.XmlTagStart) 
			{
				while (mCurrentBasicToken.TokenType == TokenTypes.XmlTagStart)
				{
					// Each child runs one level deeper, so its line break and tokens carry the
					// parent's Level + 1. The level is restored before the next sibling.
					mLevel++; // Increment level
					ParseXmlTagStart();
					ParseXmlTag();
					mLevel--;
					addedLine = true;
				}
			} 
			else 
			{
				// look for text value or cdata 
				ParseValueOrCText();
			}
			if (addedLine) 
			{
				// After child elements, the closing tag gets its own line at the parent's depth,
				// which lines it up with the opening tag.
				EmitFormatToken(TokenTypes.FormatLineBreak);
			}
			// now look for the "</" name ">" that closes the starting tag
			ParseBasicToken(TokenTypes.XmlTagNamedClose);
			ParseName(TokenTypes.TagName);
			ParseBasicToken(TokenTypes.XmlTagEnd);
			BypassSpace();
		}

		private void ParseValueOrCText()
		{
			// BypassSpace has already skipped leading whitespace, so the value runs from its first
			// visible character to the character before "</". For "<a></a>" or "<a> </a>", End is
			// less than Start, and Emit drops the empty value.
			BasicToken xstart = mCurrentBasicToken;
			LookAHeadForToken(TokenTypes.XmlTagNamedClose);
			mCurrentXmlToken.TokenType = TokenTypes.Value;
			ExtractTokenPosition(xstart, mPrevBasicToken);
			EmitXmlToken(mCurrentXmlToken);
		}

		/// <summary>
		/// Parse and emit a optional list of name = value pairs.
		/// </summary>
		private void ParseNameValuePairs()
		{
			// Each pair must start with a letter. Anything else ends the list and is left for the
			// caller to match.
			while (mCurrentBasicToken.TokenType == TokenTypes.Letter)
			{
				ParseName(TokenTypes.Name);
				BypassSpace();
				ParseBasicToken(TokenTypes.Equal);
				BypassSpace();
				ParseLiteral();
				BypassSpace();
			}
		}


		/// <summary>
		/// Parse and emit a literal token
		/// </summary>
		private void ParseLiteral()
		{
			BasicToken xstart = mCurrentBasicToken;
			MatchBasicToken(TokenTypes.Apostrophe);
			// Finds the next quote of either kind, and the loop keeps searching while that quote
			// differs from the opening one. In "it's", the single quote is passed over and the
			// literal ends at the closing double quote.
			LookAHeadForToken(TokenTypes.Apostrophe);
			// the literal ends with the quote that it starts with
			while (mCurrentBasicToken.TokenFirstChar != xstart.TokenFirstChar)
			{
				GetNextBasicToken();
				LookAHeadForToken(TokenTypes.Apostrophe);
			}
			mCurrentXmlToken.TokenType = TokenTypes.Literal;
			// The span runs from the opening quote to the closing quote inclusive, and
			// EmitXmlToken splits it into quote, body and quote.
			ExtractTokenPosition(xstart, mCurrentBasicToken);
			EmitXmlToken(mCurrentXmlToken);
			MatchBasicToken(TokenTypes.Apostrophe);
		}

		/// <summary>
		/// Parse and emit a name token
		/// </summary>
		private void ParseName(TokenTypes TokenToEmit)
		{
			BasicToken xstart = mCurrentBasicToken;
			BasicToken xend = mCurrentBasicToken;

			// A name must begin with a letter; later characters may also be digits, '_', ':', '-'
			// or '.'. xend trails by one read, so a one-letter name spans just that letter.
			MatchBasicToken(TokenTypes.Letter);
							
			// consume letter, digit

			while ((mCurrentBasicToken.TokenType == TokenTypes.Letter) || 
				(mCurrentBasicToken.TokenType == TokenTypes.Digit) || 
				(mCurrentBasicToken.TokenType == TokenTypes.Underscore) ||
				(mCurrentBasicToken.TokenType == TokenTypes.Colon) ||
				(mCurrentBasicToken.TokenType == TokenTypes.Hyphen) ||
				(mCurrentBasicToken.TokenType == TokenTypes.FullStop)
				)
			{
				// get next token
				xend = mCurrentBasicToken;
				GetNextBasicToken();
			}

			ExtractTokenPosition(xstart, xend);
			mCurrentXmlToken.TokenType = TokenToEmit;
			EmitXmlToken(mCurrentXmlToken);
		}

		/// <summary>
		/// Parse and emit a basic token
		/// </summary>
		private void ParseBasicToken(TokenTypes bt)
		{
			BasicToken xstart = mCurrentBasicToken;
			BasicToken xend = mCurrentBasicToken;

			// Emits only the current token's span, which covers two characters for "</" and "/>",
			// and then advances.
			MatchBasicToken(bt);

			ExtractTokenPosition(xstart, xend);
			mCurrentXmlToken.TokenType = bt;
			EmitXmlToken(mCurrentXmlToken);
		}


		/// <summary>
		/// Match the basic token
		/// </summary>
		private void MatchBasicToken(TokenTypes bt)
		{
			if (mCurrentBasicToken.TokenType != bt)
			{
				// The L4NDashException ends parsing, and Parse rethrows it as ApplicationException
				// with the position.
				throw new L4NDashException(log, "Expected token: " + bt.ToString() + 
					" found token: " + mCurrentBasicToken.TokenType.ToString());
			}

			GetNextBasicToken();
		}

		/// <summary>
		/// Consume whitespaces
		/// </summary>
		private void BypassSpace()
		{
			// The Space type also covers characters the lexer cannot classify, so those are
			// skipped here too.
			while ((mCurrentBasicToken.TokenType == TokenTypes.Space) || (mCurrentBasicToken.TokenType == TokenTypes.NewLine))
			{
				GetNextBasicToken();
			}
		}


		// Extract the Position infomation from the token
		private void ExtractTokenPosition(BasicToken StartToken, BasicToken EndToken)
		{
			mCurrentXmlToken.PositionStart = StartToken.PositionStart;
			mCurrentXmlToken.PositionEnd = EndToken.PositionEnd;
			mCurrentXmlToken.LineNumber = StartToken.LineNumber;
			mCurrentXmlToken.ColNoStart = StartToken.ColNoStart;
			mCurrentXmlToken.Level = StartToken.Level;
		}

		/// <summary>
		/// Look ahead for a token, all other tokens are ignored in the mean time
		/// </summary>
		/// <param name="ct">The token to look ahead for.</param>
		private void LookAHeadForToken(TokenTypes ct)
		{
			// Skipped tokens are not emitted, but comments passed on the way still are. Reaching
			// end of text without the token throws.
			while (mCurrentBasicToken.TokenType != ct && mCurrentBasicToken.TokenType != TokenTypes.EndOfText)
			{
				GetNextBasicToken();
			}
			if (mCurrentBasicToken.TokenType == ct)
			{
				return;
			}
			else
			{
				throw new L4NDashException(log, "Missing token: " + ct.ToString());
			}
		}

		/// <summary>
		/// Get next basic token.
		/// </summary>
		private void GetNextBasicToken()
		{
			// First read the next char
			GetNextCharToken();

			// Comments are handled below the grammar. Each "<!--" ... "-->" is emitted as
			// CommentStart, Comment and CommentEnd and then skipped, so the parse methods never
			// see it. Back-to-back comments repeat the loop.
			while (mCurrentBasicToken.TokenType == TokenTypes.CommentStart)
			{
				// Emit the current token (<!--)
				ExtractTokenPosition(mCurrentBasicToken, mCurrentBasicToken);
				mCurrentXmlToken.TokenType = TokenTypes.CommentStart;
				EmitXmlToken(mCurrentXmlToken);
		
				// Skip to end comment
				BasicToken commentStart = mCurrentBasicToken;

				commentStart.PositionStart = commentStart.PositionEnd + 1;
				LookAHeadForToken(TokenTypes.CommentEnd);
				// Shifts the "-->" token back three places so its PositionEnd lands on the last
				// body character. Example: for "<!--hi-->" at index 0, the start is 0..3, the body
				// 4..5 and the end 6..8. An empty "<!---->" gives a body of 4..3, which Emit
				// drops.
				mCurrentBasicToken.PositionEnd -= 3;
				mCurrentBasicToken.PositionStart -= 3;
				ExtractTokenPosition(commentStart, mCurrentBasicToken);
				mCurrentXmlToken.TokenType = TokenTypes.Comment;
				EmitXmlToken(mCurrentXmlToken);
				mCurrentBasicToken.PositionEnd += 3;
				mCurrentBasicToken.PositionStart += 3;

				ExtractTokenPosition(mCurrentBasicToken, mCurrentBasicToken);
				mCurrentXmlToken.TokenType = TokenTypes.CommentEnd;
				EmitXmlToken(mCurrentXmlToken);

				GetNextCharToken();
			}
		}

		/// <summary>
		/// Get next character token
		/// </summary>
		private void GetNextCharToken()
		{
			// Positions are captured before advancing, so PositionStart is the index of the
			// token's first character and ColNoStart is zero-based.
			mPrevBasicToken = mCurrentBasicToken;
			mCurrentBasicToken.LineNumber = mLineNumber;
			mCurrentBasicToken.PositionStart = mPosition;
			mCurrentBasicToken.PositionEnd = mPosition;
			mCurrentBasicToken.ColNoStart = mColumnNumber;
			mCurrentBasicToken.Level = mLevel;    

			// Check for end of text stream 
			if (mPosition >= mXmlText.Length)
			{
				// The position does not advance here, so every later call also returns EndOfText.
				mCurrentBasicToken.TokenType = TokenTypes.EndOfText;
				mCurrentBasicToken.TokenFirstChar = ' ';
				return;
			}

			mCurrentBasicToken.TokenFirstChar = mXmlText[mPosition];
			mPosition++;
			mColumnNumber++;

			char next;
			char nextnext;
			char nextnextnext;
			// Up to three following characters are peeked. Past the end they are padded with
			// spaces, so the multi-character checks below never index out of range.
			if (mPosition < mXmlText.Length)
			{
				next = mXmlText[mPosition];
			}
			else
			{
				next = ' ';
			}
			if (mPosition < mXmlText.Length-1)
			{
				nextnext = mXmlText[mPosition+1];
			}
			else
			{
				nextnext = ' ';
			}
			if (mPosition < mXmlText.Length-2)
			{
				nextnextnext = mXmlText[mPosition+2];
			}
			else
			{
				nextnextnext = ' ';
			}

			// First reintrepret the "\r\n" sequence

			if (mCurrentBasicToken.TokenFirstChar == '\r')
			{
				mCurrentBasicToken.TokenType = TokenTypes.NewLine;
				if (next == '\n') 
				{
					// CRLF becomes one NewLine token spanning both characters.
					mPosition++;
					mCurrentBasicToken.PositionEnd += 1;
				}
				mLineNumber++;
				mColumnNumber = 0;
				return;
			}

			if (mCurrentBasicToken.TokenFirstChar == '\n')
			{
				mCurrentBasicToken.TokenType = TokenTypes.NewLine;
				mLineNumber++;
				mColumnNumber = 0;
				return;
			}	

			// Then, the general cases

			if (Char.IsLetter(mCurrentBasicToken.TokenFirstChar))
			{
				mCurrentBasicToken.TokenType = TokenTypes.Letter;
				return;
			}
			if (Char.IsDigit(mCurrentBasicToken.TokenFirstChar))
			{
				mCurrentBasicToken.TokenType = TokenTypes.Digit;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == '=')
			{
				mCurrentBasicToken.TokenType = TokenTypes.Equal;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == '\"' || mCurrentBasicToken.TokenFirstChar == '\'')
			{
				mCurrentBasicToken.TokenType = TokenTypes.Apostrophe;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == '<')
			{
				// distingush between comment and tag start
				if (next == '!' && nextnext == '-' && nextnextnext == '-') 
				{
					// A '<' followed by "!--" becomes one four-character CommentStart. This is
					// checked before "</", and any other '<' is a tag start.
					mCurrentBasicToken.TokenType = TokenTypes.CommentStart;
					mCurrentBasicToken.PositionEnd += 3;
					mPosition += 3;
					mColumnNumber += 3;
					return;
				}
				// distinguish between tag close and tag start
				if (next == '/') 
				{
					mCurrentBasicToken.TokenType = TokenTypes.XmlTagNamedClose;
					mCurrentBasicToken.PositionEnd += 1;
					mPosition += 1;
					mColumnNumber += 1;
					return;
				}
				// its a start tag
				mCurrentBasicToken.TokenType = TokenTypes.XmlTagStart;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == '>')
			{
				mCurrentBasicToken.TokenType = TokenTypes.XmlTagEnd;
				return;
			}
			// A '/' without a following '>' is not matched here and is classed as Punctuation
			// further down.
			if (mCurrentBasicToken.TokenFirstChar == '/' && next == '>')
			{
				mCurrentBasicToken.TokenType = TokenTypes.XmlTagClose;
				mCurrentBasicToken.PositionEnd += 1;
				mPosition += 1;
				mColumnNumber += 1;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == '_')
			{
				mCurrentBasicToken.TokenType = TokenTypes.Underscore;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == '.')
			{
				mCurrentBasicToken.TokenType = TokenTypes.FullStop;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == '?')
			{
				mCurrentBasicToken.TokenType = TokenTypes.QuestionMark;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == '!')
			{
				mCurrentBasicToken.TokenType = TokenTypes.Exclamation;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == '-')
			{
				// distingush between comment end and hyphen
				if (next == '-' && nextnext == '>') 
				{
					// "-->" becomes one three-character CommentEnd. Any other '-' is a Hyphen,
					// which names may contain.
					mCurrentBasicToken.TokenType = TokenTypes.CommentEnd;
					mCurrentBasicToken.PositionEnd += 2;
					mPosition += 2;
					mColumnNumber += 2;
					return;
				}
				mCurrentBasicToken.TokenType = TokenTypes.Hyphen;
				return;
			}
			if (mCurrentBasicToken.TokenFirstChar == ':')
			{
				mCurrentBasicToken.TokenType = TokenTypes.Colon;
				return;
			}
			if (Char.IsWhiteSpace(mCurrentBasicToken.TokenFirstChar))
			{
				mCurrentBasicToken.TokenType = TokenTypes.Space;
				return;
			}
			if (Char.IsPunctuation(mCurrentBasicToken.TokenFirstChar) || 
				Char.IsSeparator(mCurrentBasicToken.TokenFirstChar) ||
				Char.IsSymbol(mCurrentBasicToken.TokenFirstChar))
			{
				mCurrentBasicToken.TokenType = TokenTypes.Punctuation;
				return;
			}

			// Characters that fit no class above, such as most control characters, count as Space.
			mCurrentBasicToken.TokenType = TokenTypes.Space;
			
		}


		private void EmitFormatToken(TokenTypes FormatTokenType)
		{
			// Line breaks are dropped until something has been emitted. Otherwise the break is a
			// one-character span at the next unread index.
			if (FormatTokenType == TokenTypes.FormatLineBreak && mFirstToken) 
			{
				return;
			}
			Emit(FormatTokenType, mPosition, mPosition, mLevel);
		}

		private void EmitXmlToken(XmlToken xt)
		{
			switch (xt.TokenType) 
			{
				// A literal such as "ab" at 10..13 is emitted as Apostrophe 10..10, Literal 11..12
				// and Apostrophe 13..13. An empty literal's body has End below Start and is
				// dropped.
				case TokenTypes.Literal:
					// this will break out literals like "blah blah" into 
					// individual pieces so we can color them in pieces...
					Emit(TokenTypes.Apostrophe, xt.PositionStart, xt.PositionStart, xt.Level);
					Emit(xt.TokenType, xt.PositionStart+1,xt.PositionEnd-1, xt.Level);
					Emit(TokenTypes.Apostrophe, xt.PositionEnd,xt.PositionEnd, xt.Level);
					break;
				default:
					Emit(xt.TokenType, xt.PositionStart, xt.PositionEnd, xt.Level);
					break;
			}
		}

		
		private void Emit(TokenTypes Token, int Start, int End, Int16 Level)
		{
			// Empty spans, where End is below Start, are dropped without clearing mFirstToken or
			// calling the delegate.
			if (End < Start) 
			{
				return;
			}
			mFirstToken = false;
			XmlItem xt = new XmlItem();
			xt.StartIdx = Start;
			xt.EndIdx = End;
			xt.Token = Token;
			xt.Level = Level;
			xt.Rendered = false;
			this.mCurrentColorPosition = End;
			if (Emitter!=null) 
			{
				// The delegate runs before the item is added to the list, so a refused item is not
				// stored. StopParsing then unwinds every parse method back to Parse.
				if (!Emitter(xt)) 
				{
					throw new StopParsing();
				}
			}
			if (XmlTokenItemCollection!=null) 
			{
				this.XmlTokenItemCollection.Add(xt);
			}
		}

	}
}
