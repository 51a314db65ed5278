/*
 * Shows two purchase offers in one popup: the next gold storage level and the next secret gold box
 * size. OpenWinodw fills every label from the storage game data and from the size and price
 * tables. It then sets both buttons from the storage's upgrade checks, keeping the results in
 * _interactable and _secretInteractable, which Upgrade and SecretUpgrade read on click. The four
 * sprite states are loaded in SetButtonImage, and the Set...ButtonState methods only swap between
 * those stored states. An UpdateStorageStatus event of kind ChangeGold refreshes only the gold
 * storage button.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class GoldStorageUpgradeWindow : PopupWindow
    {
        public Text _message;
        public Text _beforeMaxGold;
        public Text _afterMaxGold;
        public Text _upgradePrice;
        public Text _increaseMaxGold;

        public Text _secretMessage;
        public Text _secretBeforeMaxGold;
        public Text _secretAfterMaxGold;
        public Text _secretUpgradePrice;
        public Text _warning;
        public Button _upgradeBtn;
        public Button _secretUpgradeBtn;

        /// <summary>
        /// Last result of the gold storage upgrade check; Upgrade reads it, so a click while it is
        /// false only adds the click event.
        /// </summary>
        private bool _interactable;
        private bool _secretInteractable;
        /// <summary>
        /// Filled by SetButtonImage; SetButtonState switches the gold storage button between this
        /// set and _disableState.
        /// </summary>
        private SpriteState _enableState;
        private SpriteState _disableState;
        private SpriteState _secretEnableState;
        private SpriteState _secretDisableState;

        private T.GameObjectEvents _events;


        protected override void Start()
        {
            base.Start();


            // Only ChangeGold events recheck the gold storage button; the secret box button and
            // all labels keep what OpenWinodw last wrote.
            _events = new T.GameObjectEvents(this)
                .Registe<E.UpdateStorageStatus>((e) =>
                {
                    if(e.Kind == T.Storage.UpdateStorageKind.ChangeGold)
                    {
                        Telranor.Storage.Storage storage = Api.Query.Storage.GetGameData();
                        SetButtonState(storage.CanUpgrageGlodStorage());
                    }                    
                });
            _events.EndRegiste();
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();


            string maxText = R.Lang.Text(T.Lang.UI.Common.최고_레벨);


            Telranor.Storage.Storage storage = Api.Query.Storage.GetGameData();
            List<T.Db.Storage.GoldStorage> datas = storage.Db.GoldStorage;
            int currLevel = storage.Ud.GoldStorageLevel;
            int nextLevel = currLevel + 1;
            // Clamped so datas[nextLevel] stays in range: with 5 rows and currLevel 4, nextLevel 5
            // becomes 4, so the message and the after label use the last row again.
            nextLevel = nextLevel >= datas.Count ? datas.Count - 1 : nextLevel;

            //메세지
            _message.text = string.Format(R.Lang.Text(T.Lang.UI.Common.골드_저장소를_업그레이드_하시겠습니까), datas[nextLevel].CanUpgradeMasterLevel);

            //최대 크기변화
            int currMaxGold = storage.MaxStorageGold(currLevel);
            int nextMaxGold = storage.MaxStorageGold(nextLevel);
            _beforeMaxGold.text = string.Format("{0:n0}", currMaxGold);
            _afterMaxGold.text = string.Format("{0:n0}", nextMaxGold);
            int count = datas.Count;
            // Max level is detected from the unclamped currLevel + 1, so with 5 rows level 4 shows
            // maxText; otherwise level 2 shows datas[2].UpgradePrice as the cost to reach level 3,
            // and the increase is the difference of the two MaxStorageGold values.
            if (currLevel + 1 >= count)
            {
                _upgradePrice.text = maxText;                
                _increaseMaxGold.text = R.Lang.Text(T.Lang.UI.AlertMessage.이미_최대_크기입니다);
            }
            else
            {
                int upgradePrice = datas[currLevel].UpgradePrice;
                _upgradePrice.text = string.Format("{0:n0}", upgradePrice);
                _increaseMaxGold.text = string.Format(R.Lang.Text(T.Lang.UI.Common.골드_보관함이_증가합니다), nextMaxGold - currMaxGold);
            }

            // The button state comes from CanUpgrageGlodStorage, not from the max-level check
            // above.
            SetButtonState(storage.CanUpgrageGlodStorage());

            //비밀금고
            int currentSecretStorage = Melvania.Ask.Storage.GetSecretGoldBoxLevel(storage.Ud);            
            int nextSecretSecretStorageLevel = currentSecretStorage + 1;
            // Past the last size this clamps to the last index, so at max the "after"
            // label shows the current size.
            nextSecretSecretStorageLevel = nextSecretSecretStorageLevel >= C.Storage.SecretGoldBoxSizes.Length ? C.Storage.SecretGoldBoxSizes.Length - 1 : nextSecretSecretStorageLevel;

            _secretMessage.text = R.Lang.Text(T.Lang.UI.Common.비밀_금고를_구매_하시겠습니까);
            // Indexes SecretGoldBoxSizes directly with the current level, so that level must be
            // below the table length.
            _secretBeforeMaxGold.text = string.Format("{0:n0}", C.Storage.SecretGoldBoxSizes[currentSecretStorage]);
            _secretAfterMaxGold.text = string.Format("{0:n0}", C.Storage.SecretGoldBoxSizes[nextSecretSecretStorageLevel]);
            _warning.text = R.Lang.Text(T.Lang.UI.Common.골드_충전에_영향을_미치지_않습니다);

            // Max detection here uses the price table's length, separate from the sizes table;
            // with 3 prices, level 1 shows SecretGoldBoxPrices[1] and level 2 shows maxText.
            int count2 = C.Storage.SecretGoldBoxPrices.Length;
            if (currentSecretStorage + 1 >= count2)
            {
                _secretUpgradePrice.text = maxText;
            }
            else
            {
                int upgradePrice = C.Storage.SecretGoldBoxPrices[currentSecretStorage];
                _secretUpgradePrice.text = string.Format("{0:n0}", upgradePrice);
            }            
            SetSecretButtonState(storage.CanUpgrageSecretGoldBox());
        }

        /// <summary>
        /// Stores the flag for Upgrade and sets both the resting sprite and the sprite-state set;
        /// Button.interactable is not touched, so clicks still reach Upgrade, which checks the
        /// flag.
        /// </summary>
        private void SetButtonState(bool enable)
        {
            _interactable = enable;
            if (_interactable)
            {
                _upgradeBtn.image.sprite = _enableState.highlightedSprite;
                _upgradeBtn.spriteState = _enableState;
            }
            else
            {
                _upgradeBtn.image.sprite = _disableState.highlightedSprite;
                _upgradeBtn.spriteState = _disableState;
            }
        }

        /// <summary>
        /// Same pattern as SetButtonState for the secret box button, storing the flag that
        /// SecretUpgrade reads.
        /// </summary>
        private void SetSecretButtonState(bool enable)
        {
            _secretInteractable = enable;
            if(_secretInteractable)
            {
                _secretUpgradeBtn.image.sprite = _secretEnableState.highlightedSprite;
                _secretUpgradeBtn.spriteState = _secretEnableState;
            }
            else
            {
                _secretUpgradeBtn.image.sprite = _secretDisableState.highlightedSprite;
                _secretUpgradeBtn.spriteState = _secretDisableState;
            }
        }

        /// <summary>
        /// Loads both sprite pairs and gives each button its disabled look until a
        /// Set...ButtonState call applies the real state.
        /// </summary>
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
            _upgradeBtn.image.sprite = _disableState.highlightedSprite;
            _upgradeBtn.spriteState = _disableState;

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _secretDisableState, ref _secretEnableState);
            _secretUpgradeBtn.image.sprite = _secretDisableState.highlightedSprite;
            _secretUpgradeBtn.spriteState = _secretDisableState;
        }


        //골드저장소
        public void Upgrade()
        {
            // The click event is added in both cases, with its type telling them apart; only when
            // enabled does the upgrade run on the storage game data and the window close.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable)
            {
                Api.Query.Storage.GetGameData().UpgrageGoldStorage();
                CloseBtn();
            }
        }

        //비밀금고
        public void SecretUpgrade()
        {
            // Unlike Upgrade, this buys nothing directly: it only requests the
            // UpgradeSecretGoldBox confirmation popup and leaves the window open.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_secretInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_secretInteractable)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UpgradeSecretGoldBox));
            }
        }
    }
}
