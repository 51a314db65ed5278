/*
 * Attribute that marks a static method; its constructor only stores the comment text.
 */
using System;
namespace TORTEVIO.VVAttribute.T
{
    public class StaticMethodAutoGenerateAttribute : System.Attribute
    {
        /// <param name="comment">html text 타입임.</param>
        public StaticMethodAutoGenerateAttribute(string comment)
        {
            this.Comment = comment;
        }
        public string Comment;
    }
}
