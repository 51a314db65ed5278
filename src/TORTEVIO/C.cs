/*
 * Client constants: scene asset paths and names, a folder for generated UI groups, the reference
 * resolution and a scroll item tag.
 */
using UnityEngine;

namespace TORTEVIO
{
    public static class C
    {
        public static class Paths
        {
            public const string ResourceScenePath = "Assets/MainAssets/Scenes/Scene_Resources.unity";

            public const string UIScenePath = "Assets/MainAssets/Scenes/Scene_UI.unity";

            ///////// 경로
            public const string UIGroupAutoGenFolder = "MoveAssets/UI/Group/";
        }

        public static class Scene
        {
            /// <summary>
            /// These names equal the scene file names in Paths without folder or extension, so
            /// rename both together.
            /// </summary>
            public const string ResourceName = "Scene_Resources";
            public const string UIName = "Scene_UI";
        }

        /// <summary>
        /// 630 / 1120 = 0.5625, a 9:16 portrait ratio.
        /// </summary>
        public const int ResolutionWidth = 630;
        public const int Resolutionheight = 1120;

        public const string ScrollItemTag = "ScrollItem";
    }
}
