// Names the side (server or client) that calls a member of the stand-in database context.
using System;

namespace Fake
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class CallInCAttribute : Attribute
    {
        public readonly string Side;

        public CallInCAttribute(string side)
        {
            Side = side;
        }
    }
}
