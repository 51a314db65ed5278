namespace Assets
{
    using UnityEngine;

    public sealed partial class Resources
    {
        public sealed partial class Textures
        {
            public sealed partial class Unit
            {
                /// <summary>
                /// 무결챔피언 종류 일부 (3종류다나와있음)
                /// </summary>
                public sealed class Champion__N2__N2__N1_ : ResourcePathType
                {

                }
            }
        }
    }
}
