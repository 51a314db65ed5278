/*
 * Holds the markers for generated code regions and lists the project modules.
 */
using System;

namespace TORTEVIO.Generation
{
    public static class C
    {
        /// <summary>
        /// This prefix plus KindFunctionsRegion reads "#region auto generate : generate kind
        /// function", and the end prefix plus the same name gives the matching #endregion line.
        /// </summary>
        public const string StartAutoGenerateRegionPrigix = "#region auto generate : ";
        public const string EndAutoGenerateRegionPrigix = "#endregion // auto generate : ";
        public const string KindFunctionsRegion = "generate kind function";
        public const string KindFunctionsOnlyEditorRegion = "only editor";
        public const string VVMgrStaticMethods = "vv mgr static method";
        public const string ArrayMemberSuffix = "Array";
    }

    public enum ProjectModuleKind
    {
        Clicker,
        H2,
        Share,
        UnityShare
    }
}
