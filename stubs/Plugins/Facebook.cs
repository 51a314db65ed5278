// Stand-in for the Facebook SDK (Facebook.Unity): sign-in answers at once, as a user made from the device id;
// the Graph address answers on this machine for that user's token; the photos posted are kept in Photos.
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET, POST }

    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
    }

    public interface ILoginResult : IResult { }

    public interface IGraphResult : IResult { }

    internal sealed class Result : ILoginResult, IGraphResult
    {
        public Result(string error, string rawResult) { Error = error; RawResult = rawResult; }
        public string Error { get; private set; }
        public string RawResult { get; private set; }
    }

    public static class FB
    {
        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn { get; private set; }

        private static string UserId { get { return SystemInfo.deviceUniqueIdentifier; } }

        /// <summary>The images posted to the user's photos ("me/photos"), in order.</summary>
        public static readonly List<byte[]> Photos = new List<byte[]>();

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity)
        {
            IsInitialized = true;
            // The user of the access token; any other token is refused.
            EngineLoop.AnswerWeb("https://graph.facebook.com/me?access_token=", url =>
                IsLoggedIn && url.EndsWith("=fb." + UserId)
                    ? string.Format("{{\"id\":\"{0}\",\"name\":\"\"}}", UserId)
                    : "{\"error\":{\"message\":\"Invalid OAuth access token.\"}}");
            if (onInitComplete != null) onInitComplete();
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            IsLoggedIn = true;
            var raw = string.Format("{{\"user_id\":\"{0}\",\"access_token\":\"fb.{0}\"}}", UserId);
            if (callback != null) callback(new Result(null, raw));
        }

        public static void LogInWithPublishPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            LogInWithReadPermissions(permissions, callback);
        }

        public static void LogOut()
        {
            IsLoggedIn = false;
        }

        /// <summary>
        /// Answers only the signed-in user's own node ("/me"), with its id; the stand-in user has no e-mail.
        /// </summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
        {
            var result = IsLoggedIn && query.StartsWith("/me")
                ? new Result(null, string.Format("{{\"id\":\"{0}\",\"email\":\"\"}}", UserId))
                : new Result(IsLoggedIn ? "unsupported query" : "not logged in", string.Empty);
            if (callback != null) callback(result);
        }

        /// <summary>
        /// Takes a photo posted to the signed-in user's photos, its form's "image", and answers with the photo's id.
        /// </summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback, WWWForm formData)
        {
            var image = formData.binaryData.Find(f => f.Key == "image").Value;
            bool posted = IsLoggedIn && query == "me/photos" && method == HttpMethod.POST && image != null;
            if (posted) Photos.Add(image);
            var result = posted
                ? new Result(null, string.Format("{{\"id\":\"{0}\"}}", Photos.Count))
                : new Result(IsLoggedIn ? "unsupported query" : "not logged in", string.Empty);
            if (callback != null) callback(result);
        }
    }
}
