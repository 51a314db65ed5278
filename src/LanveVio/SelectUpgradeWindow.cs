/*
 * Shows the choices for upgrading the focused item, driven by UI.G.FocusItemUpgradeType. These are
 * magic stone options, costume upgrades paid with runes or star dust plus ruby, and normal or
 * special awakening by gauge or another momentum. On each open it fills labels, icons and costs,
 * enables only the options the player can afford and shows one of two layouts. A click on an
 * enabled option sends the matching request event and closes the window; a click on a disabled one
 * only sends a DisableButton click event.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class SelectUpgradeWindow : PopupWindow
    {
        public GameObject[] _objects;

        public Button[] _btns;
        public Image[] _materialIcons;
        public Image[] _priceIcons;
        public Text[] _texts;

        private SpriteState[] _enableStates;
        private SpriteState[] _disableStates;

        /// <summary>
        /// Affordability per button, set by SetButtonEnable and read by SelectUpgradeBtn(int). It
        /// is only reset in Start, so it keeps its last values until an open sets them again.
        /// </summary>
        private bool[] _interactables;

        private int _length;

        /// <summary>
        /// Label pattern with the option name and a coloured action word, used for the magic stone
        /// texts.
        /// </summary>
        private const string Format = "[ {0} : <color=#E0DD00FF>{1}</color> ]";
        protected override void Start()
        {
            // SetButtonImage and SetButtonEnable loop over or are bounded by _length, so Start
            // sets it and _interactables up from the button count.
            _length = _btns.Length;
            _interactables = new bool[_length];
            for (int i = 0; i < _length; ++i)
            {
                _interactables[i] = false;
            }
            base.Start();
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            UI.ItemUpgradeType type = UI.G.FocusItemUpgradeType;
            switch (type)
            {
                case UI.ItemUpgradeType.MagicStone:

                    string param = R.Lang.Text(T.Lang.UI.Common.마석);
                    // Magic stone only sets the two labels; its selection goes through the string
                    // overload of SelectUpgradeBtn, which checks no affordability flag.
                    _texts[0].text = Utl.Common.StringFormat(Format,
                        param,
                        R.Lang.Text(T.Lang.UI.Common.강화));

                    _texts[1].text = Utl.Common.StringFormat(Format,
                        param,
                        R.Lang.Text(T.Lang.UI.Common.각인));

                    break;
                case UI.ItemUpgradeType.Costume:
                    string needCount = R.Lang.Text(T.Lang.UI.CostumeState.필요_개수);
                    // Both price labels show 100 formatted with group separators.
                    string value = (100).ToString("n0");

                    _texts[2].text = R.Lang.Text(T.SubId.LangMessage.Name, 61);
                    _texts[3].text = R.Lang.Text(T.SubId.LangMessage.Name, 80);

                    _texts[4].text = Utl.Common.StringFormat(needCount, 1);
                    _texts[5].text = Utl.Common.StringFormat(needCount, 500);

                    _texts[6].text = value;
                    _texts[7].text = value;

                    T.Ud.Server server = UserData.Instance.ServerValue;
                    bool isEnablePrice1 = (server.Rune >= 1);
                    bool isEnablePrice2 = (server.StarDust >= 500);
                    // Ruby gates both options: without it each button is disabled, and with it
                    // option 0 needs at least 1 rune and option 1 at least 500 star dust. Example:
                    // 3 runes, 200 star dust and enough ruby enable only button 0.
                    bool hasRubyNeeded = Api.Query.Storage.GetGameData().CanChangeRuby(-100);

                    SetButtonEnable((hasRubyNeeded == false) ? false : isEnablePrice1, 0);
                    SetButtonEnable((hasRubyNeeded == false) ? false : isEnablePrice2, 1);
                    SetMaterialIcons();
                    SetPriceIcons();

                    break;
                case UI.ItemUpgradeType.NormalAwaken:
                case UI.ItemUpgradeType.SpecialAwaken:

                    // The two awaken kinds share one layout; only the gauge label, the gauge that
                    // is read and the momentum cost differ.
                    if (UI.G.FocusItemUpgradeType == UI.ItemUpgradeType.NormalAwaken)
                    {
                        _texts[2].text = R.Lang.Text(T.Lang.UI.Common.각성_게이지);
                    }
                    else
                    {
                        _texts[2].text = R.Lang.Text(T.Lang.UI.Common.소환_게이지);
                    }

                    _texts[3].text = R.Lang.Text(T.SubId.LangMessage.Name, 43);

                    _texts[4].text = string.Empty;
                    _texts[5].text = string.Empty;

                    server = UserData.Instance.ServerValue;

                    bool enableGage = false;
                    string gage = string.Empty;

                    int amount = 0;
                    if (UI.G.FocusItemUpgradeType == UI.ItemUpgradeType.NormalAwaken)
                    {
                        enableGage = server.AwakenGage >= 50000;
                        // The gauge label always reads 100% whatever the current value; the button
                        // is enabled only when the gauge reaches 50000.
                        gage = string.Format("{0}%", 100);

                        amount = 20;
                    }
                    else
                    {
                        enableGage = server.SummonGage >= 50000;
                        gage = string.Format("{0}%", 100);

                        amount = 40;
                    }
                    // Example: 30 another momentum enables button 1 for a normal awaken (cost 20)
                    // but not for a special awaken (cost 40).
                    bool enableMomentum = server.AnotherMomentum >= amount;

                    _texts[6].text = gage;
                    _texts[7].text = amount.ToString("n0");

                    SetButtonEnable(enableGage, 0);
                    SetButtonEnable(enableMomentum, 1);
                    SetMaterialIcons();
                    SetPriceIcons();

                    break;
            }

            SetView();
        }

        private void SetView()
        {
            // Layout 0 is for magic stones and every other type uses layout 1; all other objects
            // are hidden.
            int index = (UI.G.FocusItemUpgradeType == UI.ItemUpgradeType.MagicStone) ? 0 : 1;

            for (int i = 0, length = _objects.Length; i < length; ++i)
            {
                _objects[i].SetActive(i == index);
            }
        }

        private void SetMaterialIcons()
        {
            // Needs two icon slots; magic stones fall through the switch, leaving the icons as
            // they were.
            if (_materialIcons.Length < 2)
                return;

            int id = 0;
            switch (UI.G.FocusItemUpgradeType)
            {
                case UI.ItemUpgradeType.Costume:
                    id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, 4);
                    _materialIcons[0].sprite = R.UI.Sprite(id);
                    id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, 5);
                    _materialIcons[1].sprite = R.UI.Sprite(id);
                    break;
                case UI.ItemUpgradeType.NormalAwaken:
                    id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, 8);
                    _materialIcons[0].sprite = R.UI.Sprite(id);
                    id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, 9);
                    _materialIcons[1].sprite = R.UI.Sprite(id);
                    break;
                case UI.ItemUpgradeType.SpecialAwaken:
                    id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, 2);
                    _materialIcons[0].sprite = R.UI.Sprite(id);
                    id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconResult, 9);
                    _materialIcons[1].sprite = R.UI.Sprite(id);
                    break;
            }
        }

        private void SetPriceIcons()
        {
            if (_priceIcons.Length < 2)
                return;

            int id = 0;
            switch (UI.G.FocusItemUpgradeType)
            {
                case UI.ItemUpgradeType.Costume:
                    id = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0);
                    // Costume fills every price slot with the ruby icon; the awaken cases use a
                    // type-specific first icon and a shared second one.
                    for (int i = 0; i < _priceIcons.Length; ++i)
                    {
                        _priceIcons[i].sprite = R.UI.Sprite(id);
                    }
                    break;
                case UI.ItemUpgradeType.NormalAwaken:
                    id = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__IconAwake, 1);
                    _priceIcons[0].sprite = R.UI.Sprite(id);
                    id = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__IconAwake, 3);
                    _priceIcons[1].sprite = R.UI.Sprite(id);
                    break;
                case UI.ItemUpgradeType.SpecialAwaken:
                    id = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__IconAwake, 2);
                    _priceIcons[0].sprite = R.UI.Sprite(id);
                    id = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__IconAwake, 3);
                    _priceIcons[1].sprite = R.UI.Sprite(id);
                    break;
            }
        }

        protected override void SetButtonImage()
        {
            _disableStates = new SpriteState[2];
            _enableStates = new SpriteState[2];

            // Slot 0 holds the use button states and slot 1 the awaken ones; SetButtonEnable picks
            // between them per upgrade type.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonUse,
                0, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonAwake,
                1, _disableStates, _enableStates);

            for (int i = 0; i < _length; ++i)
            {
                // Every button starts in the enabled use state until an open calls
                // SetButtonEnable.
                _btns[i].image.sprite = _enableStates[0].highlightedSprite;
                _btns[i].spriteState = _enableStates[0];
            }
        }

        private void SetButtonEnable(bool enable, int index)
        {
            // Indexes outside the button range are ignored.
            if (index < 0 || index >= _length)
                return;

            int imageIndex = 0;
            switch (UI.G.FocusItemUpgradeType)
            {
                case UI.ItemUpgradeType.Costume:
                    imageIndex = 0;
                    break;
                case UI.ItemUpgradeType.NormalAwaken:
                case UI.ItemUpgradeType.SpecialAwaken:
                    imageIndex = 1;
                    break;
            }

            _interactables[index] = enable;
            if (_interactables[index] == true)
            {
                _btns[index].image.sprite = _enableStates[imageIndex].highlightedSprite;
                _btns[index].spriteState = _enableStates[imageIndex];
            }
            else
            {
                _btns[index].image.sprite = _disableStates[imageIndex].highlightedSprite;
                _btns[index].spriteState = _disableStates[imageIndex];
            }
        }

        public void SelectUpgradeBtn(string type)
        {
            if (UI.G.FocusItemUpgradeType == UI.ItemUpgradeType.MagicStone)
            {
                // Enum.Parse throws ArgumentException if type is not a MagicStoneUpgradeType name;
                // for other upgrade types the call does nothing.
                UI.MagicStoneUpgradeType magicType = (UI.MagicStoneUpgradeType)Enum.Parse(typeof(UI.MagicStoneUpgradeType), type);
                Api.Events.AddEvent(E.SelectMagicStoneUpgrade.GetFromPool(magicType));
                CloseBtn();
            }
        }

        public void SelectUpgradeBtn(int index)
        {
            // An unaffordable option only sends a DisableButton click event and keeps the window
            // open.
            if (_interactables[index] == false)
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                return;
            }

            UI.ItemUpgradeType type = UI.G.FocusItemUpgradeType;
            switch (type)
            {
                case UI.ItemUpgradeType.Costume:
                    T.Unit.IUnit unit = Api.Unit.GetById(UI.G.FocusUnitId);
                    // The button index goes straight into the costume upgrade event, so buttons 0
                    // and 1 map to the two costume options shown.
                    Api.Events.AddEvent(E.UpgradeCostume.GetFromPool((T.Guardian.GuardianType)unit.UnitIndex(), UI.G.FocusCostume, index));
                    break;
                case UI.ItemUpgradeType.NormalAwaken:
                    // The button index is cast to UI.AwakenType, so the button order must follow
                    // that enum.
                    UI.AwakenType awakenType = (UI.AwakenType)index;
                    Api.Events.AddEvent(E.RankUpGuardianRequest.GetFromPool(T.Guardian.GuardianType.선택안함, awakenType));
                    break;
                case UI.ItemUpgradeType.SpecialAwaken:
                    UI.AwakenType specialAwakenType = (UI.AwakenType)index;

                    // Gage requests the awaken by summon gauge, and any other type uses another
                    // momentum; both target UI.G.FocusSummonGuardian.
                    if (specialAwakenType == UI.AwakenType.UseGage)
                    {
                        Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(
                            E.RequestGuardianUpgrade.RequestKind.SpecialGuardianAwakenBySummonGage,
                            UI.G.FocusSummonGuardian,
                            0
                        ));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(
                            E.RequestGuardianUpgrade.RequestKind.SpecialGuardianAwakenByAnotherMomentum,
                            UI.G.FocusSummonGuardian,
                            0
                        ));
                    }
                    break;
            }
            CloseBtn();
        }
    }
}
