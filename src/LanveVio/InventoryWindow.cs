/*
 * Shows the player's currency and item amounts and the inventory slot usage in a popup. Start
 * picks which of two objects is visible based on the publisher. SetEventRegiste keeps the slot
 * text and two amount texts current while the window exists. OpenWinodw fills every amount text
 * from the user data in one pass. Each text's index in _bienesTexts must match its position in the
 * values array built in OpenWinodw, because the event handlers write slots 7 and 14 directly.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    using U = UserData;
    using T = T;
    using E = E;
    using UI = UI;
    using R = R;
    using S = S;
    using C = C;
    using Bs = Melvania;
    using Gd = Telranor;
    using VV = TORTEVIO;

    public class InventoryWindow : PopupWindow
    {
        public GameObject _amethystObejct;
        public GameObject _anotherObejct;

        public Text _slotText;
        public Text[] _bienesTexts;

        protected override void Start()
        {
            bool b1 = false;
            bool b2 = false;
            // Exactly one of the two objects ends up active: one publisher value shows
            // _anotherObejct, and every other publisher shows _amethystObejct.
            if (VV.App.Act.Publisher == VV.App.K.Publisher.Shark)
            {
                b1 = false;
                b2 = true;
            }
            else
            {
                b1 = true;
                b2 = false;
            }
            _amethystObejct.SetActive(b1);
            _anotherObejct.SetActive(b2);


            base.Start();
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<E.UpdateInventory>(e => SetSlotText())
                .Registe<E.UpdateStageStatus>(e =>
                {
                    // Only a finished stage of the Clear kind refreshes an amount, and only slot
                    // 14, which holds GuardianSoul in OpenWinodw's list; unfinished updates return
                    // at once.
                    if (e.IsFinish == false)
                        return;                    

                    if(e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear)
                    {
                        T.Ud.Server server = UserData.Instance.ServerValue;
                        _bienesTexts[14].text = Utl.Common.StringFormat(AmountFormat, server.GuardianSoul);
                    }
                })
                .Registe<E.UpdateStorageStatus>(e => 
                {
                    // Only a fruit change touches the texts, and only slot 7, which is the Fruit
                    // position in OpenWinodw's list.
                    if (e.Kind == T.Storage.UpdateStorageKind.ChangeFruit)
                    {
                        T.Ud.Storage storage = UserData.Instance.StorageValue;
                        _bienesTexts[7].text = Utl.Common.StringFormat(AmountFormat, storage.Fruit);
                    }
                });

            base.SetEventRegiste();
        }

        void SetSlotText()
        {
            Gd.Storage.Storage storage = S.Storage.Instance.GameData;
            int size = Bs.Ask.Storage.GetCurrentInventorySize(storage.Ud);
            // Renders as "[ used / size ]", so 12 items in a 50-slot inventory gives "[ 12 / 50
            // ]".
            _slotText.text = Utl.Common.StringFormat(SlotFormat, storage.InventoryCount, size);
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            SetSlotText();

            U userData = U.Instance;
            T.Ud.Storage storageValue = userData.StorageValue;
            T.Ud.Server serverValue = userData.ServerValue;
            T.Ud.Reprint reprintValue = userData.ReprintValue;

            int i = 0;
            // Position 0 is always 0, and ViewInfo ignores index 0. Positions 1 to 18 line up with
            // the _bienesTexts entries of the same index.
            int[] values = new int[]
            {
                0,
                storageValue.GetAllRuby(),
                serverValue.MemoryPiece,
                serverValue.Sapphire,
                serverValue.StarDust,
                serverValue.MiniGameMoney,
                serverValue.Reinforcement,
                storageValue.Fruit,
                serverValue.ServantPotion,
                serverValue.TranscendenceStone,
                Bs.Ask.User.GetBaldrPotion(serverValue),
                serverValue.Rune,
                Bs.Ask.User.GetAncientRuneCount(serverValue),
                Bs.Ask.User.GetSourceOfLife(serverValue),
                serverValue.GuardianSoul,
                serverValue.SealedCrystal,
                serverValue.CostumePiece,
                reprintValue.ReprintMoney,
                serverValue.AnotherMomentum
            };


            for (i = 0; i < _bienesTexts.Length; ++i)
            {
                // Only the first min(_bienesTexts.Length, values.Length) texts are written; any
                // extra texts keep whatever they showed before.
                if (i < values.Length)
                    _bienesTexts[i].text = Utl.Common.StringFormat(AmountFormat, values[i]);
            }
        }

        const string SlotFormat = "[ {0} / {1} ]";
        /// <summary>
        /// n0 adds group separators and no decimals, so 12345 shows as 12,345 under a culture that
        /// uses commas. A small gap and a coloured PCS suffix follow the number.
        /// </summary>
        const string AmountFormat = "{0:n0}<color=#E0DD00FF><size=\"7\"> </size>PCS</color>";

        string _activation = null;
        string _unActivation = null;

        string _ready = null;
        string _complete = null;

        public void ViewInfo(int index)
        {
            // Index 0 matches the always-zero entry and opens nothing. The focus values are set
            // before the popup request is queued.
            if (index == 0)
                return;

            UI.G.FocusInfoType = UI.InformationType.Inventory;
            UI.G.FocusBienesType = (T.Storage.BienesType)index;

            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InfomationWindow, E.PopupUIRequest.OpenType.AddPopup));
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }
    }
}
