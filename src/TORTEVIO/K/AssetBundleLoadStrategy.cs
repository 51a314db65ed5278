/*
 * Lists where a bundle loads from: packaged streaming assets or the content server.
 */
namespace TORTEVIO.K
{
    public class AssetBundleLoadStrategy
    {
        public enum E
        {
            None = -1,
            StreamAsset,
            CDN,
        }
    }
}
