// Stand-in for Google Play Games (GooglePlayGames): sign-in answers at once, as a player made from the device id;
// Google's token check (tokeninfo) is answered on this machine from that sign-in.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public bool IsRequestingEmail { get; private set; }
        public bool IsRequestingIdToken { get; private set; }

        public class Builder
        {
            private PlayGamesClientConfiguration _configuration;

            public Builder RequestEmail()
            {
                _configuration.IsRequestingEmail = true;
                return this;
            }

            public Builder RequestIdToken()
            {
                _configuration.IsRequestingIdToken = true;
                return this;
            }

            public PlayGamesClientConfiguration Build()
            {
                return _configuration;
            }
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        private static PlayGamesPlatform gInstance;
        private readonly PlayGamesClientConfiguration _configuration;
        private readonly PlayGamesLocalUser _localUser = new PlayGamesLocalUser();

        private PlayGamesPlatform(PlayGamesClientConfiguration configuration)
        {
            _configuration = configuration;
        }

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (gInstance == null) gInstance = new PlayGamesPlatform(new PlayGamesClientConfiguration());
                return gInstance;
            }
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            gInstance = new PlayGamesPlatform(configuration);
            // The token's claims: its subject is the signed-in player's id; any other token is refused.
            EngineLoop.AnswerWeb("https://www.googleapis.com/oauth2/v3/tokeninfo?id_token=", url =>
                Uri.UnescapeDataString(url.Substring(url.IndexOf('=') + 1)) == gInstance.GetIdToken()
                    ? "{\"sub\":\"" + gInstance._localUser.id + "\"}"
                    : "{\"error_description\":\"Invalid Value\"}");
        }

        /// <summary>Makes this platform the one that Social answers through.</summary>
        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser
        {
            get { return _localUser; }
        }

        /// <summary>The stand-in player has no e-mail address, so this stays empty.</summary>
        public string GetUserEmail()
        {
            return string.Empty;
        }

        public string GetIdToken()
        {
            // The token is a fixed prefix plus the device id rather than the signed JWT that the
            // plugin returns, so Google's real token check would refuse it; the tokeninfo answer
            // registered in InitializeInstance accepts it.
            return _localUser.authenticated && _configuration.IsRequestingIdToken ? _localUser.IdToken : null;
        }

        public void SignOut()
        {
            _localUser.SignOut();
        }
    }

    internal sealed class PlayGamesLocalUser : ILocalUser
    {
        public bool authenticated { get; private set; }

        public string id
        {
            get { return SystemInfo.deviceUniqueIdentifier; }
        }

        public string IdToken
        {
            get { return "gpgs." + SystemInfo.deviceUniqueIdentifier; }
        }

        public void Authenticate(Action<bool> callback)
        {
            // Sign-in always succeeds and calls back before returning; the plugin signs in
            // asynchronously and can pass false, for example when the player cancels.
            authenticated = true;
            if (callback != null) callback(true);
        }

        public void SignOut()
        {
            authenticated = false;
        }
    }
}
