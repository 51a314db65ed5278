/*
 * Two marker attributes. UIGroupExternCallAutoGen carries up to ten groups of arguments, each an
 * object array; GeneratedUIGroupExternCall carries none. Each constructor packs its arrays into
 * Parameters in the order given, so Parameters[0] is the first group. Attribute arguments must be
 * compile-time constants, so each group can hold only constants, typeof values or arrays of these.
 */
using System;
namespace TORTEVIO.VVAttribute.T
{
    public class UIGroupExternCallAutoGen : System.Attribute
    {
        public object[][] Parameters;
        /// <summary>
        /// The parameterless constructor leaves Parameters null, so readers must check for null
        /// before indexing.
        /// </summary>
        public UIGroupExternCallAutoGen(){}
        public UIGroupExternCallAutoGen(object[] p0)
        {
            // With one group Parameters has length 1. The inner arrays are stored by reference.
            Parameters = new object[][] {p0};
        }
        public UIGroupExternCallAutoGen(object[] p0, object[] p1)
        {
            Parameters = new object[][] {p0, p1};
        }
        public UIGroupExternCallAutoGen(object[] p0, object[] p1, object[] p2)
        {
            Parameters = new object[][] {p0, p1, p2};
        }
        public UIGroupExternCallAutoGen(object[] p0, object[] p1, object[] p2, object[] p3)
        {
            Parameters = new object[][] {p0, p1, p2, p3};
        }
        public UIGroupExternCallAutoGen(object[] p0, object[] p1, object[] p2, object[] p3, object[] p4)
        {
            Parameters = new object[][] {p0, p1, p2, p3, p4};
        }
        public UIGroupExternCallAutoGen(object[] p0, object[] p1, object[] p2, object[] p3, object[] p4, object[] p5)
        {
            Parameters = new object[][] {p0, p1, p2, p3, p4, p5};
        }
        public UIGroupExternCallAutoGen(object[] p0, object[] p1, object[] p2, object[] p3, object[] p4, object[] p5, object[] p6)
        {
            Parameters = new object[][] {p0, p1, p2, p3, p4, p5, p6};
        }
        public UIGroupExternCallAutoGen(object[] p0, object[] p1, object[] p2, object[] p3, object[] p4, object[] p5, object[] p6, object[] p7)
        {
            Parameters = new object[][] {p0, p1, p2, p3, p4, p5, p6, p7};
        }
        public UIGroupExternCallAutoGen(object[] p0, object[] p1, object[] p2, object[] p3, object[] p4, object[] p5, object[] p6, object[] p7, object[] p8)
        {
            Parameters = new object[][] {p0, p1, p2, p3, p4, p5, p6, p7, p8};
        }
        public UIGroupExternCallAutoGen(object[] p0, object[] p1, object[] p2, object[] p3, object[] p4, object[] p5, object[] p6, object[] p7, object[] p8, object[] p9)
        {
            Parameters = new object[][] {p0, p1, p2, p3, p4, p5, p6, p7, p8, p9};
        }
    }
    /// <summary>
    /// Has no fields; its only information is whether it is present on a member.
    /// </summary>
    public class GeneratedUIGroupExternCall : System.Attribute
    {
        public GeneratedUIGroupExternCall()
        {
        }
    }
}
