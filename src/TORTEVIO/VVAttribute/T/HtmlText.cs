/*
 * Attribute that carries a title and a comment. The constructor overwrites the empty-string
 * defaults, so passing null leaves the field null.
 */
using System;
namespace TORTEVIO.VVAttribute.T
{
    public class HtmlText : System.Attribute
    {
        /// <param name="title">명칭</param>
        /// <param name="comment">html text 타입임.</param>
        public HtmlText(string title, string comment)
        {
            Ttile = title;
            Comment = comment;
        }
        public string Ttile = string.Empty;
        public string Comment = string.Empty;
    }
}
