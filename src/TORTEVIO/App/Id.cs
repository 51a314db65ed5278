/*
 * The app version that the Ludic (SEA) build shows on its loading screen: the client version that
 * S.SceneStarter sends in its version check.
 */
namespace TORTEVIO.App
{
    public static class Id
    {
        public const string LudicVersion = "2.039.000";
    }
}
