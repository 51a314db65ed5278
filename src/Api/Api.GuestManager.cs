/*
 * Issues guest login credentials from a scene singleton. LoginV2 waits one frame and builds a user
 * id from the fourth entry of C.Game.IdPrefixes followed by the device's unique identifier. It
 * passes that id and a fixed access token to the caller's callback, which stores them. Start also
 * waits one frame before signalling Process.
 */
using System.Collections;
using UnityEngine;

namespace Api
{
    /// <summary>
    /// 비회원 로그인 및 데이터 로드(클라이언트에 저장된 데이터)
    /// </summary>
    public class GuestManager : MonoBehaviour
    {
        static GuestManager gInstance;
        public static GuestManager Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }
        void Awake()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;
        }

        /// <summary>
        /// 로그인, Send이벤트는 디스크에 바로 저장함
        /// </summary>
        public IEnumerator LoginV2(System.Action<string,string> setDiskCallBack)
        {
            yield return null;
            var userId = C.Game.IdPrefixes[3] + SystemInfo.deviceUniqueIdentifier;
            var accessToken = "guest_access_token";
            // send 이벤트
            setDiskCallBack(userId, accessToken);
        }
        IEnumerator Start()
        {
            yield return null;
            // send 이벤트
            Process.SendSignal<GuestManager>();
        }
    }
}
