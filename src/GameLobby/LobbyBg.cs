/*
 * Shows the lobby background image and the player's main character, and animates the character
 * while the lobby is open. Start registers handlers that reload the character sprite when the main
 * unit or its equipped costume changes, and reload the background when a new one is chosen. It
 * then reads the animation timings from the global client table. FixedUpdate runs the idle bounce
 * and the touch flash only while G.IsLobbyOpen is set. _mainUnitId and _lobbyBgId remember what is
 * on screen so a reload happens only on change, and logging out resets them to -1.
 */
namespace GameLobby
{
    using System.Collections;
    using UnityEngine;
    using UnityEngine.UI;


    #region Class
    // ■ Class
    //----------------------------------------------------
    public class LobbyBg : MonoBehaviour
    {
        #region SerializeField
        // ■ SerializeField
        //----------------------------------------------------
        public Image _bg = null;
        public Image _hitImage = null;
        public Image _charactor = null;
        public RectTransform _shadow = null;
        #endregion

        #region Field
        // ■ Field
        //----------------------------------------------------
        #endregion

        #region Property
        // ■ Property
        //----------------------------------------------------
        #endregion

        #region Global
        // ■ Global
        //----------------------------------------------------
        private RectTransform _trans = null;
        /// <summary>
        /// Set only by SetMainUnit. The costume handler, SetUnitSprite and TouchCharactor all read
        /// it.
        /// </summary>
        private T.Unit.IUnit _mainUnit = null;
        private bool _isCritical = false;
        private bool _bounce = false;
        private bool _scale = false;
        private bool _isRaid = false;

        private float _scaleSize;
        private float _scaleTime;
        private float _scaleDuration;
        private float _scaleDelta;

        private float _bounceTime;
        private float _bounceDuration;
        private float _bounceDelta;

        private float _time;

        private T.GameObjectEvents _gameObjectEvents = null;
        #endregion

        private int _mainUnitId = -1;
        private int _lobbyBgId = -1;
        #endregion

        #region Method
        // ■ Method
        //----------------------------------------------------

        #region Unity Event
        // ■ Unity Event
        //----------------------------------------------------
        private void Start()
        {
            // The bounce moves this parent of the character image, not the character image itself.
            _trans = _charactor.transform.parent as RectTransform;

            _gameObjectEvents = new T.GameObjectEvents(this, 0)

                .Registe<E.UpdateSceneStart>((e) =>
                {
                    if (e.IsUpdateType == true)
                    {
                        // At the loading-panel wait step, both the character and the background
                        // are loaded, without posting a button-click event.
                        if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                        {
                            SetMainUnit();
                            SetLobbyBgId(false);
                        }
                    }
                })

                .Registe<E.UpdateServerConnectUI>((e) =>
                {
                    switch (e.PacketType)
                    {
                        case P.Packet.ChangeMainUnit:
                            {
                                SetMainUnit();
                            }
                            break;
                    }
                })

                .Registe<E.UpdateCash>((e) =>
                {
                    if (this.gameObject.activeSelf == true)
                    {
                        if (e.Category == T.Cash.Category.Guardian)
                        {
                            // Reloads only when the changed costume belongs to the unit on screen.
                            // A guardian change must match the shown guardian's index, while any
                            // master costume change counts when a master is shown.
                            if ((e.Type == T.Cash.Type.Guardian_ChangeEquipCostume) && (_mainUnit.UnitType() == T.Unit.Type.가디언) && (_mainUnit.UnitIndex() == (int)e.GuardianType))
                            {
                                SetCharactor();
                            }
                        }
                        else if (e.Category == T.Cash.Category.Master)
                        {
                            if (e.Type == T.Cash.Type.Master_ChangeEquipCostume)
                            {
                                if (_mainUnit.UnitType() == T.Unit.Type.마스터)
                                {
                                    SetCharactor();
                                }
                            }
                        }
                    }
                })

                .Registe<E.ChangeLobbyBg>((e) =>
                {
                    // Only ChangeLobbyBg events whose Send flag is false apply a background here,
                    // and they do so with the click event enabled.
                    if (e.Send == false)
                    {
                        SetLobbyBgId(true);
                    }
                })

                .Registe<E.LogOut>((e) =>
                {
                    // Resetting to -1 makes the next startup re-read the saved background and
                    // treat both the unit and the background as changed.
                    UI.G.LobbyBgId = -1;
                    _lobbyBgId = -1;
                    _mainUnitId = -1;
                })
                ;

            _gameObjectEvents.EndRegiste();

            SetConfigValues();
        }
        #endregion

        /// <summary>
        /// Timers advance by Bs.Timer.DeltaTime of the Default type, not by a fixed step.
        /// </summary>
        private void FixedUpdate()
        {
            if (G.IsLobbyOpen == true)
            {
                EnemyTween();
                HitImage();
            }
        }

        private void SetConfigValues()
        {
            // If the table is missing, the values stay at zero. A zero bounce duration then stops
            // the bounce, and a zero scale duration hides the hit image on the next step.
            T.Global.Client data = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;
            if (data != null)
            {
                _scaleSize = data.EnemyScaleSize;
                _scaleDelta = 1 - _scaleSize;
                _scaleDuration = data.EnemyScaleDuration;

                _bounceDelta = data.EnemyBounceDelta;
                _bounceDuration = data.EnemyBounceDuration;
            }
        }
        #region SetSprite
        private void SetMainUnit()
        {
            int mainUnitId = UserData.Instance.MasterValue.MainUnit;
            bool isDifference = false;
            // IsDifference reports through its ref argument. The unit is fetched and its sprite
            // reloaded only when isDifference comes back true.
            Utl.Common.IsDifference(_mainUnitId, mainUnitId, ref isDifference);
            if (isDifference == true)
            {
                _mainUnitId = mainUnitId;
                _mainUnit = Api.Unit.GetById(_mainUnitId);
                SetCharactor();
            }
        }

        private void SetLobbyBgId(bool sound)
        {
            // -1 means no choice has been made yet, so the saved lobby background seeds the shared
            // id.
            if (UI.G.LobbyBgId == -1)
            {
                UI.G.LobbyBgId = UserData.Instance.MasterValue.LobbyBg;
            }

            int bgId = UI.G.LobbyBgId;
            bool haveCostumeBg = Melvania.Game.F.GetHaveCostumeBg(UserData.Instance.CostumeStateValue, bgId);
            // An owned background is applied only if it differs from the one shown. An unowned one
            // reverts the shared id to the shown background, and posts a disabled-button click
            // when sound is true. For example, showing 5 and picking an unowned 7 sets
            // UI.G.LobbyBgId back to 5.
            if (haveCostumeBg == true)
            {
                bool isDifference = false;
                Utl.Common.IsDifference(_lobbyBgId, bgId, ref isDifference);
                if (isDifference == true)
                {
                    _lobbyBgId = bgId;

                    if (sound == true)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }

                    SetBg();
                }
            }
            else
            {
                UI.G.LobbyBgId = _lobbyBgId;
                if (sound == true)
                {
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                }
            }
        }

        private void SetCharactor()
        {
            StartCoroutine(SetUnitSprite());
        }

        private IEnumerator SetUnitSprite()
        {
            // Loads the large UI sprite for the unit's equipped costume into both the character
            // image and the hit image.
            yield return Utl.Resource.UnitLoadResource.Load(
               Utl.Resource.UnitLoadResource.LoadType.UILargeUnit,
               _mainUnit.UnitType(), _mainUnit.UnitIndex(), _mainUnit.EquipCostume(),
               _charactor, _hitImage, null, null);
        }

        private void SetBg()
        {
            StartCoroutine(LoadLobbyBg());
        }

        private IEnumerator LoadLobbyBg()
        {
            // Copies the id before the first yield so the whole load uses one value. An id of -1
            // or 0 falls back to the default guardian album background.
            int id = _lobbyBgId;

            if (id == -1 || id == 0)
            {
                id = Api.Id.AlbumGuardianBgResourceId(T.Guardian.GuardianType.선택안함, 0, true);
            }

            ResourceRequest rRequest = R.LoadResource.AlbumBgSpriteRequest(id);
            yield return rRequest;

            // The resource request is tried first. When it yields no asset, the sprite is loaded
            // through AssetBundleManager into _bg instead.
            if (rRequest.asset == null)
            {
                yield return AssetBundleManager.SetAlbumBgSpriteToImage(id, _bg);
            }
            else
            {
                _bg.sprite = (Sprite)rRequest.asset;
                _bg.enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 캐릭 터치 하였다면 함수 호출
        /// </summary>
        public void TouchCharactor()
        {
            // A touch shows the hit image, restarts its timer and queues the costume voice for the
            // current unit and costume. HitImage hides the hit image again after _scaleDuration.
            SetRenderer(false);
            _time = 0;
            _scale = true;
            _scaleTime = 0;
            Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.Costume, _mainUnit.UnitId(), _mainUnit.EquipCostume()));
        }

        private void EnemyTween()
        {
            // The bounce loops with period _bounceDuration. Once the time reaches it, the duration
            // is subtracted (1.02 of 1.0 becomes 0.02), and that wrapping step leaves the position
            // unchanged.
            if (_bounceTime < _bounceDuration)
            {
                _bounceTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);

                // Time keeps advancing when bouncing is turned off, but the transforms are not
                // updated.
                if (TORTEVIO.UI.UIVVMgr.s_CanEnemyBouce == true)
                {
                    // The vertical offset is 85 times the Bounce value. The shadow scale is 0.9
                    // minus the same curve taken with delta 0.1.
                    _trans.anchoredPosition = Vector2.up * 85 * Melvania.Game.F.Bounce(_bounceTime, _bounceDuration, _bounceDelta);
                    _shadow.localScale = (Vector3.one * 0.9f) - (Vector3.one * Melvania.Game.F.Bounce(_bounceTime, _bounceDuration, 0.1F));
                }
            }
            else
            {
                _bounceTime -= _bounceDuration;
            }

            if (_scale == true)
            {
                // _scale clears once _scaleTime reaches _scaleDuration.
                if (_scaleTime < _scaleDuration)
                {
                    _scaleTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                }
                else
                {
                    _scale = false;
                }
            }
        }

        private float Scale(float time, float duration, float delta)
        {
            float curTime = time / duration;
            return Mathf.Sin((1 + curTime) * Mathf.PI) * delta;
        }

        private void HitImage()
        {
            // Runs only while the hit image is shown. After _scaleDuration of timer time (0.3 s,
            // for example), SetRenderer(true) hides it and _time restarts at zero.
            if (_hitImage.enabled == true)
            {
                if (_time < _scaleDuration)
                {
                    _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                }
                else
                {
                    SetRenderer(true);
                    _time = 0;
                }
            }
        }

        /// <summary>
        /// 오브젝트 활성화를 설정하는 함수
        /// </summary>
        /// <param name="b">true = 생성  false = 라이브</param>
        private void SetRenderer(bool b)
        {
            // The character stays enabled in both modes. Only the hit image toggles, and it is
            // shown when b is false.
            _charactor.enabled = true;
            _hitImage.enabled = (b == false);
        }
    }
    #endregion
}
