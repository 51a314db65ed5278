/*
 * Singleton component that builds a guest account id and passes it to a caller-supplied callback,
 * together with a fixed guest token and an empty id token. Awake registers the instance, and Start
 * signals the process one frame later that the manager is ready.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Api
{
    public class GuestManager : MonoBehaviour
    {
        #region function : right55451577
        private static GuestManager gInstance = null;
        public static GuestManager Instance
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
        #endregion

        #region public
        #region function : right1508768695
        public IEnumerator LoginV2(System.Action<string, string, string> setDiskCallBack)
        {
            yield return null;

            int randInt = Random.Range(0, int.MaxValue - 1);

            bool randZero = false;
            bool MaxZero = false;

            int randCount = 0;
            int maxCount = 0;

            int cpyRand = randInt;
            int cpyMax = int.MaxValue - 1;

            // Counts digits beyond the first: randCount ends one below randInt's digit count, and
            // maxCount ends at 9 for int.MaxValue - 1. For example, 45123 gives randCount 4.
            while (!MaxZero)
            {
                if (!randZero)
                {
                    cpyRand /= 10;
                }

                if (!MaxZero)
                {
                    cpyMax /= 10;
                }

                if (cpyRand > 0)
                {
                    ++randCount;
                }
                else
                {
                    randZero = true;
                }

                if (cpyMax > 0)
                {
                    ++maxCount;
                }
                else
                {
                    MaxZero = true;
                }
            }

            // The pad width is random from randCount to 9. A D format never cuts digits, so 45123
            // with width 7 becomes 0045123, while width 4 leaves 45123.
            int randPos = Random.Range(randCount, maxCount + 1);
            string format = "{0:D" + randPos + "}";

            string randString = string.Format(format, randInt);
            
            // The id joins a prefix, the device identifier and that number, so guest ids from one
            // device differ only in the number part.
            string userId = C.Game.IdPrefixes[3] + SystemInfo.deviceUniqueIdentifier + randString;
            string accessToken = "guest_access_token";

            setDiskCallBack.Invoke(userId, accessToken, string.Empty);
        }
        #endregion
        #endregion

        #region inner
        #region eventfunction : right1634338206
        private IEnumerator Start()
        {
            yield return null;

            Process.SendSignal<GuestManager>();
        }
        #endregion
        #endregion
    }
}
