// Marks that the table rows carry for the data generator; each keeps only its arguments.
using System;

namespace T.Attribute
{
    /// <summary>
    /// The name an EditorOutputAttribute carries; None is also what its constructor uses when no
    /// name is passed.
    /// </summary>
    public enum EditorOutputName
    {
        None,
        NFT,
    }

    /// <summary>
    /// Stands as the first argument of Delegate: the raw value is turned into an index.
    /// </summary>
    public sealed class Raw2Index
    {
    }

    /// <summary>
    /// Compress and Server apply to classes only and carry no arguments, so the mark is just
    /// whether a class has them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CompressAttribute : System.Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServerAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Comment is the one mark here that can sit on classes as well as on fields and properties;
    /// its text is stored as given.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class CommentAttribute : System.Attribute
    {
        public readonly string Text;

        public CommentAttribute(string text)
        {
            Text = text;
        }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class EditorOutputAttribute : System.Attribute
    {
        public readonly EditorOutputName Name;

        public EditorOutputAttribute(EditorOutputName name = EditorOutputName.None)
        {
            Name = name;
        }
    }

    /// <summary>
    /// AllowMultiple lets one field or property carry several Delegate marks, each with its own
    /// kind and target.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class DelegateAttribute : System.Attribute
    {
        /// <summary>
        /// Kind is a type, such as Raw2Index, passed with typeof rather than as an instance.
        /// </summary>
        public readonly Type Kind;
        public readonly string Target;

        public DelegateAttribute(Type kind, string target)
        {
            Kind = kind;
            Target = target;
        }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class UniqueAttribute : System.Attribute
    {
        /// <summary>
        /// The key string is stored as given; nothing here checks it.
        /// </summary>
        public readonly string Key;

        public UniqueAttribute(string key)
        {
            Key = key;
        }
    }
}
