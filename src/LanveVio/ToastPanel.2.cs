/*
 * Keeps a fixed stack of ToastMessage slots where slot 0 holds the newest toast. Start chains
 * handlers for inventory, storage, cash, message-use, cut-in and developer-toast events. Each
 * handler that reacts first calls PushOldMessage, which shifts every toast down one slot. It then
 * writes its content and _type into slot 0 and calls SetValue to start it at full color. The
 * content in the last slot is overwritten by the shift, so the stack holds at most _toasts.Length
 * messages.
 */
using System.Collections;
using T;
using UnityEngine;
namespace LanveVio
{
    public class ToastPanel : MonoBehaviour
    {
        /// <summary>
        /// Assigned in the Inspector. Slot 0 is the newest toast, and higher indexes hold older
        /// ones.
        /// </summary>
        public ToastMessage[] _toasts;

        private T.GameObjectEvents _gameObjectEvents;
        /// <summary>
        /// Hold time in seconds for most toasts. Cut-in skill toasts use 1.5 instead.
        /// </summary>
        private float _defaultViewTime = 2f;

        IEnumerator Start()
        {
            _gameObjectEvents = new GameObjectEvents(this).Registe<E.UpdateInventory>(e =>
            {
                if (e.Kind == Storage.ChangeInventoryKind.AddItem)
                {
                    // Only magic stones gained from a boss or a mimic raise a toast. Other item
                    // additions are ignored.
                    if (e.AddKind == Storage.AddInventoryItemKind.GetMagicStoneByBoss ||
                        e.AddKind == Storage.AddInventoryItemKind.GetMagicStoneByMimic)
                    {
                        PushOldMessage();
                        _toasts[0]._type = ToastType.GetItem;
                        _toasts[0].MagicStoneId = e.ChangedItemId;
                        _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
                    }
                }
            }).Registe<E.UpdateStorageStatus>(e =>
            {
                if (e.Kind == Storage.UpdateStorageKind.ChangeRuby)
                {
                    // ChangeKind is a numeric code. The same code leads to different toasts
                    // depending on the storage kind: 11 gives GetDailyReward for ruby but
                    // AllSellEquip for gold, and 6 gives UsedMsg for ruby but GetTimeGold for
                    // gold.
                    if (e.ChangeKind == 11)
                    {
                        PushOldMessage();
                        _toasts[0]._type = ToastType.GetDailyReward;
                        // The daily reward template shows the current running day together with
                        // the ruby amount.
                        _toasts[0].Day = UI.G.RunningDay;
                        _toasts[0].Amount = e.ChangedAmount;
                        _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
                    }
                    else if (e.ChangeKind == 6)
                    {
                        PushOldMessage();
                        _toasts[0]._type = ToastType.UsedMsg;
                        _toasts[0].MsgType = Server.Msg.루비;
                        // Reuses the message-use toast with MsgType 루비. The ruby amount goes into
                        // Day because that template prints Day as its count.
                        _toasts[0].Day = (int)e.ChangedAmount;
                        _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
                    }
                }
                else if (e.Kind == Storage.UpdateStorageKind.ChangeGold)
                {
                    if (e.ChangeKind == 6)
                    {
                        PushOldMessage();
                        _toasts[0]._type = ToastType.GetTimeGold;
                        _toasts[0].Amount = e.ChangedAmount;
                        _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
                    }
                    else if (e.ChangeKind == 10)
                    {
                        PushOldMessage();
                        _toasts[0]._type = ToastType.ShootingStarReward;
                        _toasts[0].Amount = e.ChangedAmount;
                        _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
                    }
                    else if (e.ChangeKind == 11)
                    {
                        PushOldMessage();
                        _toasts[0]._type = ToastType.AllSellEquip;
                        _toasts[0].Amount = e.ChangedAmount;
                        _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
                    }
                }
            }).Registe<E.UpdateCash>(e =>
            {
                if (e.Category == Cash.Category.Guardian)
                {
                    if (e.Type == Cash.Type.Guardian_Open)
                    {
                        PushOldMessage();
                        _toasts[0]._type = ToastType.GetGuardian;
                        // Only the guardian type is passed. The GType setter looks up the guardian
                        // data, which the rank-up text reads for the rank.
                        _toasts[0].GType = e.GuardianType;
                        _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
                    }
                    else if (e.Type == Cash.Type.Guardian_RankUp)
                    {
                        PushOldMessage();
                        _toasts[0]._type = ToastType.RankUpGuardian;
                        _toasts[0].GType = e.GuardianType;
                        _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
                    }
                }
            }).Registe<E.UsedMsg>(e =>
            {
                PushOldMessage();
                _toasts[0]._type = ToastType.UsedMsg;
                _toasts[0].MsgType = e.Kind;
                _toasts[0].Day = e.Count;
                _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
            }).Registe<E.PlayCutIn>(e =>
            {
                PushOldMessage();
                _toasts[0]._type = ToastType.SkillActive;
                _toasts[0].SkillType = e.Type;
                // Cut-in skill toasts hold for 1.5 seconds instead of the default.
                _toasts[0].SetValue(0, 1.5f, C.Ui.Alpha1);
            }).Registe<E.DevToast>(e =>
            {
                PushOldMessage();
                _toasts[0]._type = e.ToastType;
                // Dev_Saved reads the data kind. Every other developer toast type shows the raw
                // message.
                if (e.ToastType == ToastType.Dev_Saved)
                {
                    _toasts[0].UserDataType = e.Type;
                }
                else
                {
                    _toasts[0].DevMessage = e.Message;
                }
                _toasts[0].SetValue(0, _defaultViewTime, C.Ui.Alpha1);
            });

            // The handlers above are registered on the chain before this wait; EndRegiste runs
            // after three seconds.
            yield return Wait.Seconds(3);
            _gameObjectEvents.EndRegiste();
        }

        /// <summary>
        /// Shifts each toast down one slot. It runs backwards so that every slot copies from its
        /// neighbor before that neighbor is overwritten. Going forwards would spread slot 0's
        /// content into every slot. Time, AppearTime and Color are copied too, so a shifted toast
        /// keeps its elapsed time and current fade. A slot with fewer than two entries only
        /// reactivates slot 0.
        /// </summary>
        void PushOldMessage()
        {
            for (int i = _toasts.Length - 1; i > 0; --i)
            {
                // Reactivates the slot even if it was hidden. A copy whose alpha is already at or
                // below zero hides itself again once Time reaches AppearTime.
                _toasts[i].gameObject.SetActive(true);
                _toasts[i]._type = _toasts[i - 1]._type;
                _toasts[i].GType = _toasts[i - 1].GType;
                _toasts[i].MagicStoneId = _toasts[i - 1].MagicStoneId;
                _toasts[i].Day = _toasts[i - 1].Day;
                _toasts[i].Amount = _toasts[i - 1].Amount;
                _toasts[i].UserDataType = _toasts[i - 1].UserDataType;
                _toasts[i].MsgType = _toasts[i - 1].MsgType;
                _toasts[i].DevMessage = _toasts[i - 1].DevMessage;
                // Copies go through the property setters, so the guardian, stone and skill records
                // are looked up again from the copied keys.
                _toasts[i].SkillType = _toasts[i - 1].SkillType;
                // Called last so the copied text is built from all the fields set above.
                _toasts[i].SetValue(_toasts[i - 1].Time, _toasts[i - 1].AppearTime, _toasts[i - 1].Color);
            }

            _toasts[0].gameObject.SetActive(true);
        }
    }
}
