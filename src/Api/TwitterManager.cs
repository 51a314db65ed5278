/*
 * Singleton component for signing in with Twitter. No Twitter app or sign-in service is part of
 * this client, so LoginV2 asks the player to install Twitter and stores no sign-in, and there is
 * never a Twitter session to log out of. Start signals one frame later that the manager is ready.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Api
{
    public class TwitterManager : MonoBehaviour
    {
        private static TwitterManager gInstance = null;

        public static TwitterManager Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        private void Awake()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;
        }

        private IEnumerator Start()
        {
            yield return null;

            Process.SendSignal<TwitterManager>();
        }

        public IEnumerator LoginV2(Action<string, string, string> setDiskCallBack)
        {
            yield return null;

            Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.PleaseInstallTwitter));
        }

        public void LogOutWhenLogIn()
        {
        }
    }
}
