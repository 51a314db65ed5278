/*
 * Runs the start-up loading screen. Awake sets the singleton, the version text, the language font
 * and title, and the character stored on disk. Update then advances a progress bar toward the real
 * start-up percentage until it reaches 1, when LoadComplete swaps the bar for a pulsing prompt and
 * stores the main unit for the next launch. Start waits for an early start step before subscribing
 * to language, download-confirm and update events, and the last of these fills the language
 * dropdown. A confirmed additional download swaps the loading bar for a download bar until that
 * bar fills.
 */
using Bs = Melvania;
using VV = TORTEVIO;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class LoadingPanel : MonoBehaviour
    {
        public Text _versionText = null;
        public Text _copyrightText = null;
        public Text _loadingText = null;
        public Text _changeAccount = null;
              
        public Text _downloadText = null;

        public Slider _loadingBar = null;
        public Slider _downloadBar = null;

        public Image _title = null;

        public Image _charactor = null;
        public Image _charactorHit = null;

        public Dropdown _selectLang = null;

        public GameObject _loginBoard = null;

        public TipPanel _tipPanel = null;

        /// <summary>
        /// Length of one pulse of the loading text alpha after loading completes.
        /// </summary>
        readonly float _duration = 2.0f;

        const int FormatLength = 4;

        /// <summary>
        /// Indexed by _formatIndex. Each entry shows a label and a percent padded to two digits, so
        /// 5 renders as "05%" and 100 as "100%".
        /// </summary>
        static string[] LoadingFormat = new string[]
        {
            "{0}...[{1:D2}%]",
            "{0}.. [{1:D2}%]",
            "{0} ..[{1:D2}%]",
            "{0}. .[{1:D2}%]"
        };

        /// <summary>
        /// While this is true, progress drives _downloadBar and _downloadText instead of the
        /// loading pair.
        /// </summary>
        bool _downloadMode = false;
        /// <summary>
        /// Set by LoadComplete and cleared by SetReLogin. While it is set, Update stops advancing
        /// the bars and pulses the text instead.
        /// </summary>
        bool _complete = false;

        float _sliderSpeed;
        float _time;

        int _formatIndex;
        int _formatCount;
        /// <summary>
        /// Id of the unit shown on the panel, which is also passed to the start voice event.
        /// </summary>
        int _unitId = -1;

        T.Option.SupportLanguge _supportLang;

        T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Set in Awake, so the most recently awakened panel wins.
        /// </summary>
        public static LoadingPanel Instance = null;

        /// <summary>
        /// Must follow the declared order of SupportLanguge values, because the dropdown builder
        /// reads LangNames[i] alongside the i-th enum name.
        /// </summary>
        public static readonly string[] LangNames = new string[]
        {
        "NONE",
        "한국어",
        "English",
        "日本語",
        "les français",
        "Deutsch",
        "русский язык",
        "繁體中文",
        "Idioma español",
        "português"
        };

        private void Awake()
        {
            Instance = this;

            // The bar starts empty and fills by at most 0.75 per unit of default-timer delta, so a
            // full bar takes at least 1.33 units.
            _loadingBar.value = 0.0f;
            _sliderSpeed = 0.75f;
            if (VV.App.Act.Publisher == VV.App.K.Publisher.Ludic)
            {            
                string version = VV.App.Id.LudicVersion;
                // Replaces the last two characters of the version with "00", so "1.2.345" becomes
                // "1.2.300". The version needs at least two characters.
                string removedLastVersionVer = version.Substring(0, version.Length - 2) + "00";
                _versionText.text = Utl.Common.StringFormat("SEA v{0}", removedLastVersionVer);
            }     

            string diskAtLocalDisk = Casting.TypeToDiskKey(typeof(S.LocalDisk));
            string optionString = Api.Disk.GetString(diskAtLocalDisk);

            // With no saved options, only the language is filled, from
            // S.LocalDisk.DefaultSystemLanguage; otherwise the whole option object is read from
            // JSON.
            T.Ld.Option localDisk = new T.Ld.Option();            
            if (string.IsNullOrEmpty(optionString) == true)
                localDisk.SupportLanguge = S.LocalDisk.DefaultSystemLanguage();               
            else
                localDisk = Bs.Json.ToObject<T.Ld.Option>(optionString);

            _copyrightText.text = Utl.Common.StringFormat("Copyright Example Studio Inc 2016 All Rights Reserved.");

            _supportLang = localDisk.SupportLanguge;
            // Title sprite variant 0 is used for KR, 1 for JP and 2 for every other language.
            if (_supportLang == T.Option.SupportLanguge.KR)
                _title.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__Title, 0));
            else if (_supportLang == T.Option.SupportLanguge.JP)
                _title.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__Title, 1));
            else
                _title.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__Title, 2));

            // JP gets its own font at size 19, and the listed languages get their font at size 17.
            // Any other language keeps the existing font at size 17.
            switch (_supportLang)
            {               
                case T.Option.SupportLanguge.JP:
                    {
                        Font font = R.Font.GetFont(_supportLang);
                        _loadingText.font = font;
                        _downloadText.font = font;
                        _loadingText.fontSize = 19;
                        _downloadText.fontSize = 19;
                        break;
                    }
                case T.Option.SupportLanguge.FR:
                case T.Option.SupportLanguge.DE:
                case T.Option.SupportLanguge.RU:
                case T.Option.SupportLanguge.ES:
                case T.Option.SupportLanguge.PT:
                    {
                        Font font = R.Font.GetFont(_supportLang);
                        _loadingText.font = font;
                        _downloadText.font = font;
                        _loadingText.fontSize = 17;
                        _downloadText.fontSize = 17;
                        break;
                    }
                default:
                    {
                        _loadingText.fontSize = 17;
                        _downloadText.fontSize = 17;
                        break;
                    }
            }
            // The character is set and the first progress frame is drawn before the first Update.
            ShowMainUnitFromDiskData();
            UpdateLoadingProcess();
        }
       
        IEnumerator Start()
        {
            // Waits one frame at a time until the start step reaches Step1_CreateDir, so no events
            // are handled before that step.
            while (Bs.Starter.GetStartStep() < Bs.StartStep.Step1_CreateDir)
                yield return null;

            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.ChangeLanguage>(e => { LanguageSetting(); })
                .Registe<E.PopupConfirm>(e =>
                {
                    // Only a confirmed additional-data download popup switches the panel to
                    // download mode.
                    if (e.ConfirmPopupType == E.ConfirmPopupType.AddtionalDataDownload && e.State == E.PopupConfirmState.Confirm)
                        SetDownloadMode(true);
                })
                .Registe<E.UpdateSceneStart>(e =>
                {
                    // The dropdown is built only for update-type events while the start step is
                    // exactly Step5_DBLoading.
                    if(e.IsUpdateType  && Bs.Starter.GetStartStep() == Bs.StartStep.Step5_DBLoading)
                    {
                        List<Dropdown.OptionData> options = new List<Dropdown.OptionData>();

                        int start = 1;
                        int end = 10;
                        int sortIndex = -1;

                        string[] countryNames = Enum.GetNames(typeof(T.Option.SupportLanguge));
                       
                        List<string> flagNames = new List<string>();
                        flagNames.AddRange(Enum.GetNames(typeof(T.Option.Country2)));

                        T.Option.Country country = T.Option.Country.Global;
                        Sprite flag = null;
                        Dropdown.OptionData data = null;
                        // Walks SupportLanguge values 1 to 9, skipping 0. A language is listed
                        // only if a Country2 name equals its enum name and a flag sprite exists;
                        // the Country2 position is cast to Country to pick the flag.
                        for (int i = start; i < end; ++i)
                        {                            
                            int find = flagNames.IndexOf(countryNames[i]);
                            if (find != -1)
                            {
                                country = (T.Option.Country)find;
                                flag = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UICountry__Flag, country));

                                if (flag != null)
                                {
                                    data = new Dropdown.OptionData(LangNames[i], flag);
                                    options.Add(data);                                    
                                }
                            }

                            // When i is the current language, the position of data, the option
                            // built most recently, is recorded so that the dropdown opens on it.
                            if(i == (int)_supportLang)
                                sortIndex = options.IndexOf(data);
                        }                       

                        _selectLang.options = options;
                        if (sortIndex != -1)
                            _selectLang.value = sortIndex;
                    }
                });

            _gameObjectEvents.EndRegiste();
        }

        public void SetVisible(bool rhs)
        {
            // The tip panel is always hidden afterwards, whichever visibility was requested.
            gameObject.SetActive(rhs);

            if (_tipPanel.gameObject.activeSelf)
                _tipPanel.gameObject.SetActive(false);
        }

        void Update()
        {
            if (_complete)
                TextAlpha();
            else
                UpdateLoadingProcess();
        }

        public void DisplayLoading()
        {
            // Acts only once loading is complete and the start step is
            // Step10_WaitLoadingPanelToInGame. One publisher value shows the tip panel, and the
            // others queue TouchLoadingPanel.
            if (Bs.Starter.GetStartStep() == Bs.StartStep.Step10_WaitLoadingPanelToInGame && _complete)
            {
                if (VV.App.Act.Publisher == VV.App.K.Publisher.Shark)
                {
                    _tipPanel.SetSprite();
                    _tipPanel.gameObject.SetActive(true);
                }
                else
                    Api.Events.AddEvent(E.TouchLoadingPanel.GetFromPool());
            }
        }

        public void ShowMainUnitFromDiskData()
        {

            // An invalid stored id resets both keys to the default unit with costume 0 and writes
            // them back.
            _unitId = Api.Disk.GetInt("Representation", 0);
            int costumeIndex = Api.Disk.GetInt("Costume", 0);

            if (Api.Unit.IsValidId(_unitId) == false)
            {
                _unitId = C.Unit.DefaultId;
                costumeIndex = 0;

                Api.Disk.SetInt("Representation", _unitId);
                Api.Disk.SetInt("Costume", costumeIndex);

            }

            T.Unit.Type unitType;
            int unitIndex;

            Api.Id.FromId(_unitId, out unitType, out unitIndex);

            // Units of type 마스터 skip the bundle checks. For other units, costume indices below 2
            // need the Guardian bundle, and higher indices need the bundle for their special
            // costume's season.
            if (unitType != T.Unit.Type.마스터)
            {
                VV.K.AssetBundleR.E bundleEnum = VV.K.AssetBundleR.E.None;

                if (costumeIndex < 2)
                { 
                    bundleEnum = VV.K.AssetBundleR.E.Guardian;
                }
                else
                {
                    T.Db.Guardian.Guardians data = DataBase.Instance.GuardiansValue;

                    T.Db.Guardian.SpecialCostume findCostume = data.GetSpecialCostume(unitType, unitIndex, costumeIndex);
                    if (findCostume != null)
                    {
                        int season = findCostume.Season;
                        // For one publisher value and 가디언 units, these guardian and costume pairs
                        // use fixed season values instead of the costume's own season.
                        if (VV.App.Act.Publisher == VV.App.K.Publisher.CalmeRix && unitType == T.Unit.Type.가디언)
                        {
                            switch ((T.Guardian.GuardianType)unitIndex)
                            {
                                case T.Guardian.GuardianType.엘라임:
                                case T.Guardian.GuardianType.실피드:                                
                                    if(costumeIndex == 4)
                                        season = 35;
                                    break;
                                case T.Guardian.GuardianType.나자르:
                                    if(costumeIndex == 2)
                                        season = 29;
                                    break;
                            }
                        }
                        bundleEnum = AssetBundleManager.GetSeasonBundleEnum(season);
                    }
                }

                // A missing costume entry or an unloaded bundle falls back to the default unit
                // with costume 0 and re-derives its type and index. The disk keys are left as they
                // were.
                bool restore = false;
                if(bundleEnum == VV.K.AssetBundleR.E.None)
                {
                    _unitId = C.Unit.DefaultId;
                    costumeIndex = 0;

                    restore = true;
                }
                else if(AssetBundleManager.IsLoadedBundle(bundleEnum) == false)
                {
                    _unitId = C.Unit.DefaultId;
                    costumeIndex = 0;

                    restore = true;                    
                }

                if (restore)
                {
                    Api.Id.FromId(_unitId, out unitType, out unitIndex);
                }
            }

            // The sprite is loaded synchronously into _charactor and then shared with
            // _charactorHit, so both show the same image.
            Utl.Resource.UnitLoadResource.LoadSync(Utl.Resource.UnitLoadResource.LoadType.MapUnit, unitType, unitIndex, costumeIndex, _charactor);
            _charactorHit.sprite = _charactor.sprite;

            _charactor.enabled = true;
            _charactorHit.enabled = true;
        }

        void UpdateLoadingProcess()
        {
            float speed = _sliderSpeed * Bs.Timer.DeltaTime(T.Timer.Type.Default);
            // Once the start step reaches Step5_DBLoading, _formatCount counts up to 3, and every
            // fourth frame _formatIndex advances, wrapping from 3 back to 1. The sequence is 0, 1,
            // 2, 3, 1, 2, 3, so format 0 appears only before the first wrap.
            if(Bs.Starter.GetStartStep() >= Bs.StartStep.Step5_DBLoading)
            {
                if(_formatCount < FormatLength - 1)
                {
                    ++_formatCount;
                }
                else
                {
                    ++_formatIndex;
                    if (_formatIndex >= FormatLength)
                        _formatIndex = 1;
                    _formatCount = 0;
                }
            }


            if (_downloadMode)
            {
                // The bar moves toward the download percent but never past it. It reaches exactly
                // 1 only when that percent is at least 1, which then ends download mode.
                _downloadBar.value += speed;
                _downloadBar.value = Mathf.Min(_downloadBar.value, AssetBundleManager.GetDowndLoadPercent());
                _downloadText.text = Utl.Common.StringFormat(LoadingFormat[_formatIndex], R.Lang.Text(T.Lang.UI.Common.데이터_다운로드중), (int)(_downloadBar.value * 100));

                if (_downloadBar.value == 1.0f)
                    SetDownloadMode(false);
            }
            else
            {
                // The same cap applies against GetCurrentPercent, and the percent shown is
                // truncated, so 0.999 shows 99. A value of exactly 1 calls LoadComplete, after
                // which Update stops calling this method.
                _loadingBar.value += speed;
                _loadingBar.value = Mathf.Min(_loadingBar.value, Bs.Starter.GetCurrentPercent());
                _loadingText.text = Utl.Common.StringFormat(LoadingFormat[_formatIndex], R.Lang.Text(T.Lang.UI.Common.루티에가_가방을_싸는_중), (int)(_loadingBar.value * 100));

                if (_loadingBar.value == 1.0f)
                    LoadComplete();
            }
        }

        void LanguageSetting()
        {
            T.Ld.Option current = S.LocalDisk.Instance.OptionValue;
            // Nothing changes when the stored language equals the one already applied.
            if (current.SupportLanguge != _supportLang)
            {
                _supportLang = current.SupportLanguge;
                // Unlike Awake, every language here gets a font from R.Font, including languages
                // in the default case; JP is sized 19 and all others 17.
                Font font = R.Font.GetFont(current.SupportLanguge);

                _loadingText.font = font;
                _downloadText.font = font;

                switch (_supportLang)
                {                   
                    case T.Option.SupportLanguge.JP:
                        _loadingText.fontSize = 19;
                        _downloadText.fontSize = 19;
                        break;
                    default:
                        _loadingText.fontSize = 17;
                        _downloadText.fontSize = 17;
                        break;
                }

                if (_supportLang == T.Option.SupportLanguge.KR)
                    _title.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__Title, 0));
                else if (_supportLang == T.Option.SupportLanguge.JP)
                    _title.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__Title, 1));
                else
                    _title.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__Title, 2));

                // Before Step10, both progress texts are redrawn with their current values. From
                // that step on, the loading text shows the same prompt that LoadComplete sets.
                if (Bs.Starter.GetStartStep() < Bs.StartStep.Step10_WaitLoadingPanelToInGame)
                {
                    _loadingText.text = Utl.Common.StringFormat(LoadingFormat[_formatIndex], R.Lang.Text(T.Lang.UI.Common.루티에가_가방을_싸는_중), (int)(_loadingBar.value * 100));
                    _downloadText.text = Utl.Common.StringFormat(LoadingFormat[_formatIndex], R.Lang.Text(T.Lang.UI.Common.데이터_다운로드중), (int)(_downloadBar.value * 100));
                }
                else
                    _loadingText.text = R.Lang.Text(T.Lang.UI.Common.화면을_터치해_주세요);

                if(_changeAccount != null)
                    _changeAccount.text = R.Lang.Text(T.Lang.UI.Common.계정_변경);
            }
        }      

        void SetDownloadMode(bool b)
        {
            // Entering download mode restarts the download bar from 0, and exactly one bar and its
            // text are visible at any time.
            _downloadMode = b;
            if (_downloadMode)
                _downloadBar.value = 0.0f;

            _downloadBar.gameObject.SetActive(_downloadMode);           
            _downloadText.enabled = _downloadMode;

            _loadingBar.gameObject.SetActive(!_downloadMode);       
            _loadingText.enabled = !_downloadMode;
        }

        public void SetReLogin()
        {
            // Returns the panel to its loading state: the text alpha is restored, the bar is shown
            // and download mode is left. Clearing _complete lets Update resume advancing the bar.
            LanguageSetting();
            _loadingText.color = C.Ui.Alpha1;
            _loadingBar.gameObject.SetActive(true);


            if (VV.App.Act.Publisher == VV.App.K.Publisher.Ludic)
                _loginBoard.SetActive(false);


            if (_downloadMode)
                SetDownloadMode(false);

            _complete = false;
        }

        public void SelectAccount()
        {
            Api.Events.AddEvent(E.LogOut.GetFromPool(true));
        }

        public void ChangeLanguage()
        {     
            // Dropdown position 0 maps to SupportLanguge value 1. This holds only if every
            // language from 1 to 9 received a dropdown entry.
            T.Option.SupportLanguge supportLang = (T.Option.SupportLanguge)(_selectLang.value + 1);
            // The option is stored, announced and saved only when R.Lang.Reset returns true.
            if (R.Lang.Reset(supportLang) == true)
            {
                S.LocalDisk.Instance.OptionValue.SupportLanguge = supportLang;
                Api.Events.AddEvent(E.ChangeLanguage.GetFromPool());
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

                S.LocalDisk.SaveOptionAtDisk();
            }
        }

        void LoadComplete()
        {
            if (VV.App.Act.Publisher == VV.App.K.Publisher.Ludic)
            {
                if (_changeAccount != null)
                    _changeAccount.text = R.Lang.Text(T.Lang.UI.Common.계정_변경);
                _loginBoard.SetActive(true);
            }

            _loadingBar.gameObject.SetActive(false);
            _loadingText.text = R.Lang.Text(T.Lang.UI.Common.화면을_터치해_주세요);
            // The start voice uses the unit currently shown in _unitId. The disk keys are then
            // overwritten with the main unit and its equipped costume, which
            // ShowMainUnitFromDiskData reads on the next launch.
            Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.Start, _unitId));
            int mainUnit = UserData.Instance.MasterValue.MainUnit;

            T.Unit.IUnit unit = Api.Unit.GetById(mainUnit);

            int costumeIndex = unit.EquipCostume();
            Api.Disk.SetInt("Representation", mainUnit);
            Api.Disk.SetInt("Costume", costumeIndex);

            _complete = true;
        }

        void TextAlpha()
        {
            Color loadingTextColor = _loadingText.color;

            // Uses the same cycle scheme as the arrows: time accumulates to _duration, then drops
            // by 2 on that frame. The alpha is 0.5 plus the value from Alpha, which receives 0.5
            // as a third argument.
            if (_time < _duration)
                _time += Bs.Timer.DeltaTime(T.Timer.Type.Default);
            else
                _time -= _duration;

            loadingTextColor.a = (0.5f + Bs.Game.F.Alpha(_time, _duration, 0.5f));
            _loadingText.color = loadingTextColor;
        }
    }
}
