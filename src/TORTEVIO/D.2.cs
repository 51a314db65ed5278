/*
 * Static arrays of data sets and type texts, which stay null until something assigns them.
 */
namespace TORTEVIO
{
    namespace ResourceData
    {
        public static class D
        {
            public static T.IDatas[] Datas;
            public static string[] TypeText;
        }
    }
}
