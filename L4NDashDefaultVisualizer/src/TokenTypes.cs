/*
 * Declares one enum naming token kinds, from single characters and whitespace up to XML tag and
 * comment markers.
 */
using log4net;
using System.Resources;

namespace L4NDashDefaultVisualizer
{
    public enum TokenTypes
    {
        /// <summary>
        /// Members get implicit int values from zero in declared order, so Literal is 0.
        /// </summary>
        Literal, Name, TagName, Value, Letter, Digit, Punctuation, QuestionMark, Exclamation, Hyphen, XmlTagStart,
        XmlTagEnd, XmlTagClose, XmlTagNamedClose, Comment, CommentStart, CommentEnd,
        Space, NewLine, Apostrophe, Equal, Colon, Underscore, FullStop, EndOfText, FormatLineBreak
    }
}
