/*
 * What this build of the app is: its publisher, the platform it runs on, the outside services it
 * uses, and the TORTEVIO main scenes (Resources, UI) that are appended to the game's scenes. Also
 * the call-stack text that log messages append.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace TORTEVIO.App
{
    public static class Act
    {
        public static K.Publisher Publisher = K.Publisher.CalmeRix;

        public static readonly K.Plaform Plaform = ToPlaform(Application.platform);

        private static K.Plaform ToPlaform(RuntimePlatform platform)
        {
            switch (platform)
            {
                case RuntimePlatform.Android:
                    return K.Plaform.Android;
                case RuntimePlatform.IPhonePlayer:
                    return K.Plaform.IOS;
                case RuntimePlatform.WindowsEditor:
                case RuntimePlatform.OSXEditor:
                    return K.Plaform.Editor;
                default:
                    return K.Plaform.Unknown;
            }
        }

        /// <summary>
        /// Google Play is used everywhere and Game Center on iOS. The Japanese publisher (Shark) has
        /// its customer center at ZenDesk; the others use Naver Cafe and Facebook.
        /// </summary>
        public static bool IsUseService(K.UseService service)
        {
            switch (service)
            {
                case K.UseService.GooglePlay:
                    return true;
                case K.UseService.GameCenter:
                    return Plaform == K.Plaform.IOS;
                case K.UseService.ZenDesk:
                    return Publisher == K.Publisher.Shark;
                default:
                    return Publisher != K.Publisher.Shark;
            }
        }

        /// <summary>
        /// The current call stack as text, appended to log messages.
        /// </summary>
        public static string StackText
        {
            get { return "\n" + System.Environment.StackTrace; }
        }

        /// <summary>
        /// The loaded scene of that main scene, or an invalid scene (isLoaded false) when it is not
        /// loaded.
        /// </summary>
        public static UnityEngine.SceneManagement.Scene FindScene(TORTEVIO.Scene.K.MainScene mainScene)
        {
            var name = SceneName(mainScene);
            for (int i = 0; i < SceneManager.sceneCount; ++i)
            {
                var scene = SceneManager.GetSceneAt(i);
                if (scene.name == name)
                    return scene;
            }
            return default(UnityEngine.SceneManagement.Scene);
        }

        public static void AppendScene(TORTEVIO.Scene.K.MainScene mainScene)
        {
            SceneManager.LoadSceneAsync(SceneName(mainScene), LoadSceneMode.Additive);
        }

        private static string SceneName(TORTEVIO.Scene.K.MainScene mainScene)
        {
            return mainScene == TORTEVIO.Scene.K.MainScene.UI ? C.Scene.UIName : C.Scene.ResourceName;
        }
    }
}
