/*
 * Attribute that gives a member a display name, a description and a switch for editing in the
 * Unity editor. It only stores its constructor arguments in public fields.
 */
using System;

namespace VVAttr
{
    public class MemberValue : System.Attribute
    {
        public bool CanEditAtUnityEditor;
        /// <summary>
        /// EnumType
        /// string and only valueType.
        /// </summary>
        /// <param name="name">명칭.</param>
        /// <param name="comment">설명.</param>
        public MemberValue(bool canEditAtUnityEditor, string name, string comment)
        {
            this.CanEditAtUnityEditor = canEditAtUnityEditor;
            this.Name    = name;
            this.Comment = comment;
        }

        public string Name;
        public string Comment;
    }
}
