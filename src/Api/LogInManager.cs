/*
 * Singleton that owns the stored sign-in record and the log-out and reconnect flows. Start
 * registers handlers for the Reconnect and LogOut events, closes registration a frame later, then
 * signals readiness. Init copies a complete stored record into the global G fields, or clears it
 * when it is incomplete. SetLogInInfoAtDisk writes all three values both to G and to disk. LogOut
 * wipes sign-ins, user data and several local keys before rerunning the login sequence through
 * ReLogin, while Reconnect keeps stored data and only reruns that sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Api
{
    public class LogInManager : MonoBehaviour
    {
        #region function : right55451577
        private static LogInManager gInstance = null;
        public static LogInManager Instance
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
        #region function : right1634338206
        T.GameObjectEvents _gameObjectEvents;

        private IEnumerator Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, (int)EventsId.LogInManager);

            // Handlers are chained on the events object, and registration is closed only after one
            // frame has passed.
            _gameObjectEvents.Registe<E.Reconnect>((e) =>
            {
                Reconnect();
            }).Registe<E.LogOut>((e) =>
            {
                LogOut(e.IsLogoutLoadingPage);
            });

            yield return null;

            _gameObjectEvents.EndRegiste();

            Process.SendSignal<LogInManager>();
        }
        #endregion

        #region function : right334802118
        public bool HasValidLogInInfoAtDisk()
        {
            // A record is valid only with a stored id plus at least one of the access token or the
            // id token.
            if (Disk.GetString("GPGSID", string.Empty) == string.Empty)
            {
                return false;
            }

            if (Disk.GetString("GPGSToken", string.Empty) == string.Empty && Disk.GetString("IdToken", string.Empty) == string.Empty)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region function : right2114250472
        public void RemoveLogInInfoAtDisk()
        {
            // Clearing goes through the normal setter, so G's id and tokens are emptied as well as
            // the disk values.
            SetLogInInfoAtDisk(string.Empty, string.Empty, string.Empty);
        }
        #endregion

        #region function : right593876443
        public IEnumerator Init()
        {
            yield return null;

            if (HasValidLogInInfoAtDisk())
            {
                G.UserId = Disk.GetString("GPGSID", string.Empty);
                G.Token = Disk.GetString("GPGSToken", string.Empty);
                G.IdToken = Disk.GetString("IdToken", string.Empty);
            }
            else
            {
                RemoveLogInInfoAtDisk();
            }
        }
        #endregion

        #region function : right59660876
        public void SetLogInInfoAtDisk(string id, string accessToken, string idToken)
        {
            Debug.LogFormat("^^^^^ set data, id = {0}", id);
            G.UserId = id;
            G.Token = accessToken;
            G.IdToken = idToken;

            Disk.SetString("GPGSID", G.UserId);
            Disk.SetString("GPGSToken", G.Token);
            Disk.SetString("IdToken", G.IdToken);

            // Flushes player preferences immediately rather than leaving them to a later save.
            PlayerPrefs.Save();
        }
        #endregion

        #region function : right4214473447
        /// <summary>
        /// Runs the login steps in order and reports each as a start step: login panel, user data
        /// login, then asset bundles if they are not downloaded yet. When the download list is
        /// incomplete, it shows the additional-download popup and waits for its signal before
        /// loading bundles.
        /// </summary>
        IEnumerator ReLogin(bool isLogoutLoadingPage)
        {
            Events.AddEvent(E.LogoOff.GetFromPool());

            G.IsDestoryLoadingPanel = false;

            if (isLogoutLoadingPage == false)
            {
                // The main unit picture from disk is shown only when the caller is not using the
                // log-out loading page.
                LanveVio.LoadingPanel.Instance.ShowMainUnitFromDiskData();
            }

            LanveVio.LoadingPanel.Instance.SetReLogin();
            LanveVio.LoadingPanel.Instance.SetVisible(true);

            Melvania.Starter.SetStartStep(Melvania.StartStep.Step6_LoginGoogle, 0.91f, string.Empty);

            yield return StartCoroutine(GameManager.UpdateLoginPanel());

            Melvania.Starter.SetStartStep(Melvania.StartStep.Step7_ReadUserDataLocal, 0.93f, string.Empty);

            yield return StartCoroutine(GameManager.Login());

            if (G.IsDoneDownLoad == false)
            {
                bool checkDownload = AssetBundleManager.Instance.CheckDownloadAllList();

                if (checkDownload == false)
                {
                    // 모자른 리스트 받은거 갯수 체크해서 받아오기
                    UI.G.DownloadSize = AssetBundleManager.GetDownloadDataSize();
                    Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AddtionalDataDownload));

                    yield return Wait.Signal("AddtionalDataDownload");
                }

                G.IsDoneDownLoad = true;

                yield return StartCoroutine(AssetBundleManager.Instance.LoadAllAssetBundle());

                // Reached only if bundle loading cleared the flag set just above. The failure
                // popup is then shown, and the coroutine yields every frame without finishing.
                if (G.IsDoneDownLoad == false)
                {
                    bool handle = true;

                    if (handle)
                    {
                        Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.FailedDataDownload));

                        while (true)
                        {
                            yield return null;
                        }
                    }
                }
            }

            Events.AddEvent(E.ReadyToPlay.GetFromPool());

            yield return new WaitForSeconds(1.5f);
            
            Melvania.Starter.SetStartStep(Melvania.StartStep.Step10_WaitLoadingPanelToInGame, 1, string.Empty);

            yield return null;
            yield return null;

            if (Melvania.Game.F.IsTutorialLock() == true)
            {
                TORTEVIO.UI.UIVVMgr.CanDoBasicTutorial = true;
            }
            else
            {
                TORTEVIO.UI.UIVVMgr.CanDoBasicTutorial = false;
            }

            // Completion is reported only after something else sets G.IsDestoryLoadingPanel, which
            // was reset to false at the start.
            while (!G.IsDestoryLoadingPanel)
            {
                yield return null;
            }

            Melvania.Starter.SetStartStep(Melvania.StartStep.Step11_CompleteAll, 1, string.Empty);
        }

        public void LogOut(bool isLogoutLoadingPage)
        {
            // Sign-ins, the stored record, user data and local keys are all cleared before ReLogin
            // starts, so it runs against an empty disk record.
            Events.AddEvent(E.ClosePopup.GetFromPool());
            Events.AddEvent(E.MenuWindow.GetFromPool(-1, false));

            G.IsLoginSuccess = false;

            FaceBookManager.Instance.LogOutWhenLogIn();
            TwitterManager.Instance.LogOutWhenLogIn();
            GPGSManager.Instance.LogOutWhenLogIn();
            RemoveLogInInfoAtDisk();

            Utl.BsData.DeleteAllUserDataAtDisk();

            for (int i = 0; i < C.Ui.NewIconDiskKey.Length; i++)
            {
                Disk.SetBool(C.Ui.NewIconDiskKey[i], false);
            }

            Disk.DeleteKey("Representation");
            Disk.DeleteKey("Costume");
            Disk.DeleteKey("AutoTime");
            Disk.DeleteKey("PushTime");
            Resources.UnloadUnusedAssets();

            StartCoroutine(ReLogin(isLogoutLoadingPage));
        }

        public void Reconnect()
        {
            // Unlike LogOut, this keeps stored sign-in and user data, and it always passes true,
            // so the main unit picture is not shown.
            Events.AddEvent(E.ClosePopup.GetFromPool());
            Events.AddEvent(E.MenuWindow.GetFromPool(-1, false));

            G.IsLoginSuccess = false;

            Resources.UnloadUnusedAssets();

            StartCoroutine(ReLogin(true));
        }

        #endregion
        #endregion
    }
}
