/*
 * Keeps the logged-in user id and token both in G and on disk under the GPGSID and GPGSToken keys,
 * from a scene singleton. Start subscribes to the E.LogOut event, waits a frame, closes
 * registration and signals Process. Init then loads stored credentials into G, or wipes a
 * half-written pair. LogOut clears the credentials and other per-user disk keys before exiting the
 * game.
 */
using System.Collections;
using UnityEngine;

namespace Api
{
    /// <summary>
    /// 로그인 및 로그아웃 로컬 데이터 관리
    /// </summary>
    public class LogInManager : MonoBehaviour
    {
        static LogInManager gInstance;
        public static LogInManager Instance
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

        T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// 로그아웃 이벤트 등록
        /// </summary>
        IEnumerator Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.LogOut>((e) =>
            {
                Instance.LogOut();
            });
            yield return null;
            _gameObjectEvents.EndRegiste();
            // send 이벤트
            Process.SendSignal<LogInManager>();
        }
        /// <summary>
        /// 유효한 로그인 정보가 로컬에 있는지 확인
        /// </summary>
        public bool HasValidLogInInfoAtDisk()
        {
            // Both keys must be non-empty, so a stored id without a token counts as no login.
            if (Disk.GetString("GPGSID", string.Empty) == string.Empty)
                return false;
            if (Disk.GetString("GPGSToken", string.Empty) == string.Empty)
                return false;
            return true;
        }

        /// <summary>
        /// 로컬에 저장된 로그인 정보 삭제
        /// </summary>
        public void RemoveLogInInfoAtDisk()
        {
            SetLogInInfoAtDisk(string.Empty, string.Empty);
        }

        public IEnumerator Init()
        {
            yield return null;
            if (HasValidLogInInfoAtDisk())
            {
                G.UserId = Disk.GetString("GPGSID", string.Empty);
                G.Token = Disk.GetString("GPGSToken", string.Empty);
            }
            else
            {
                // Overwrites both keys with empty strings, which also empties G.UserId and G.Token
                // through SetLogInInfoAtDisk.
                this.RemoveLogInInfoAtDisk();
            }
        }

        /// <summary>
        ///  로그인 정보를 로컬에 저장
        ///  Send이벤트는 디스크에 바로 저장함
        /// </summary>
        public void SetLogInInfoAtDisk(string id, string accessToken)
        {
            Debug.LogFormat("set data, id = {0}", id);
            G.UserId = id;
            G.Token = accessToken;
            // G is set first and the disk is written from it, so memory and disk hold the same
            // pair. PlayerPrefs.Save flushes the write at once instead of waiting for application
            // quit.
            Disk.SetString("GPGSID", G.UserId);
            Disk.SetString("GPGSToken", G.Token);
            PlayerPrefs.Save();
        }

        /// <summary>
        /// 로컬에 저장 된 로그인 유저정보(id , token, tail_prefab)를 삭제후 GameManager에게 재시작을 요청합니다.
        /// </summary>
        public void LogOut()
        {
            // Every step runs before GameManager.ExitGame, so the credentials, user data, new-icon
            // flags and the AutoTime and PushTime keys are already removed and saved when the game
            // exits.
            FaceBookManager.Instance.LogOutWhenLogIn();
            RemoveLogInInfoAtDisk();
            Utl.BsData.DeleteAllUserDataAtDisk();
            for (int i = 0; i < C.Ui.NewIconDiskKey.Length; i++)
            {
                Disk.SetBool(C.Ui.NewIconDiskKey[i], false);
            }
            Disk.DeleteKey("AutoTime");
            Disk.DeleteKey("PushTime");
            PlayerPrefs.Save();
            GameManager.ExitGame();
        }
    }
}
