/*
 * Shows the focused item's grade, name, stats and icon from the shared UI.G focus state, then
 * plays an open-box animation that reveals it. OpenWinodw chooses the box sprite from the
 * inventory type and add kind, calls SetInfo, and decides whether the box or the item view shows
 * first. BoxClick fires the Animator trigger once per opening. Update then polls the animator each
 * frame through CheckAnimationState until the OpenBox state ends, which swaps to the item view and
 * raises effect events. The _inited, _animCheck and _isPlaying flags order these steps.
 */
using UnityEngine;
using UnityEngine.UI;
using Tx = T;
using D = DataBase;
using Bs = Melvania;
using Gd = Telranor;
using UI;

namespace LanveVio
{
    public class GetItemWindow : PopupWindow
    {
        public GameObject _view;
        public GameObject _anim;

        public Image _engrave;
        public Image _frame;
        public Image _icon;
        public Image _box;

        public Text _rank;
        public Text _info;

        /// <summary>
        /// Copied from G.FocusEquipId on each open; SetInfo decodes it differently per inventory
        /// type.
        /// </summary>
        private int _weaponID = 0;

        private Animator _animator;
        private AnimatorStateInfo _aniStateInfo;
        /// <summary>
        /// Used both as the Animator trigger name in BoxClick and as the state name checked in
        /// CheckAnimationState.
        /// </summary>
        private const string _valueName = "OpenBox";
        bool _animCheck = false;
        bool _isPlaying = false;
        bool _inited = false;

        void Awake()
        {
            // The Animator is taken from this window's own GameObject.
            _animator = GetComponent<Animator>();
            _animCheck = false;
            _isPlaying = false;
        }

        protected override void Update()
        {
            base.Update();
            // Polling runs only between BoxClick and the end of the OpenBox state.
            if (_animCheck)
            {
                CheckAnimationState();
            }
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            _weaponID = G.FocusEquipId;
            // -1 means no grade matched, and then the box sprite stays as it was. An unmatched add
            // kind inside the three stone branches leaves -1, while every other inventory type,
            // Message included, uses 3.
            var equipGrade = -1;
            switch (G.FocusInventory)
            {
                case Gd.Storage.InventoryType.MagicStone:
                    switch (G.FocusAddEquipKind)
                    {
                        case Tx.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2: equipGrade = 3; break;
                        case Tx.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3: equipGrade = 5; break;
                    }
                    break;
                case Gd.Storage.InventoryType.SealedStone:
                    switch (G.FocusAddSealedEquipKind)
                    {
                        case Tx.Storage.AddSealedInventoryItemKind.MakeNormalSealedStone:
                        case Tx.Storage.AddSealedInventoryItemKind.GetMagicStoneBySealedBox_Grade1:
                            equipGrade = 6; break;
                        case Tx.Storage.AddSealedInventoryItemKind.MakeRareSealedStone:
                        case Tx.Storage.AddSealedInventoryItemKind.GetMagicStoneBySealedBox_Grade2:
                            equipGrade = 7; break;
                    }
                    break;
                case Gd.Storage.InventoryType.SkillStone:
                    switch (G.FocusAddSkillEquipKind)
                    {
                        case Tx.SkillStorage.AddInventoryItemKind.MakeNormalSkillStone:
                        case Tx.SkillStorage.AddInventoryItemKind.GetSkillStoneBySkillBox_Grade1:
                            equipGrade = 6; break;
                        case Tx.SkillStorage.AddInventoryItemKind.MakeRareSkillStone:
                        case Tx.SkillStorage.AddInventoryItemKind.GetSkillStoneBySkillBox_Grade2:
                            equipGrade = 7; break;
                    }
                    break;
                default: equipGrade = 3; break;
            }

            if (equipGrade != -1)
                _box.sprite = R.UI.Sprite(Api.Id.ToId(Tx.SubId.GetSpriteAtLanveVio.UIPanelList__ItemEffect, equipGrade));

            // Text and icon are filled before the view is chosen, so the item is ready whichever
            // side shows first.
            SetInfo();
            if(G.FocusInventory == Gd.Storage.InventoryType.SkillStone)
            {
                // A normally made skill stone skips the box: its open event is raised and the item
                // view shows at once. Every other case starts on the box.
                if (G.FocusAddSkillEquipKind == Tx.SkillStorage.AddInventoryItemKind.MakeNormalSkillStone)
                {
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxOpen));
                    SetView(false);
                }
                else
                    SetView(true);
            }
            else
                SetView(true);
            // Set even when the box was skipped; it allows exactly one BoxClick per opening.
            _inited = true;
        }

        public override void CloseThisWindow()
        {
            base.CloseThisWindow();
            // Leaves the window on the box side after closing.
            SetView(true);
        }

        public void BoxClick()
        {
            // Clearing _inited makes later clicks do nothing until the next OpenWinodw.
            if (_inited == false) return;
            _inited = false;
            _animCheck = true;
            // Resetting _isPlaying means the first polled frame inside OpenBox counts as the
            // start.
            _isPlaying = false;
            _animator.SetTrigger(_valueName);
        }

        /// <summary>
        /// true shows the box animation object and hides the item view, and false does the reverse,
        /// so exactly one of them is active.
        /// </summary>
        void SetView(bool b)
        {
            _anim.SetActive(b);
            _view.SetActive(!b);
        }

        void SetInfo()
        {
            switch (G.FocusInventory) {
                case Gd.Storage.InventoryType.MagicStone:{
                    Tx.Db.Equipment.Equipment _value = Api.Query.Equip.PureMagicStone(_weaponID);
                    // The rank line is the localized grade of the equip type followed by a fixed
                    // label; the info line is "[ label Level / label Value ]".
                    _rank.text = Utl.Common.StringFormat("{0} {1}",
                        R.Lang.Text(Tx.SubId.LangEquip.Grade, (int)_value.EquipType),
                        R.Lang.Text(Tx.Lang.UI.Common.마석));

                    _info.text = Utl.Common.StringFormat("[ {0} {1} / {2} {3} ]", 
                        R.Lang.Text(Tx.Lang.UI.Common.레벨), _value.Level,
                        R.Lang.Text(Tx.Lang.UI.Common.마력), _value.Value);
                }    break;

                case Gd.Storage.InventoryType.SealedStone: {
                    Tx.Guardian.GuardianSkillType gType;
                    int level;
                    bool normalGrade;
                    Api.Id.FromId(_weaponID, out gType, out level, out normalGrade);
                    _rank.text = string.Format("{0} : {1}",
                        R.Lang.Text(Tx.Lang.UI.Common.봉인석),
                        R.Lang.Text(Tx.SubId.LangGuardian.SkillName,(int)gType));
                    Tx.Db.Guardian.GuardianSkillDatas guardianSkill = D.Instance.GuardiansValue.GetSkillInfo(gType);
                    // The shown value is the skill's max value × 0.1 × level; for example, max 50
                    // at level 3 gives 15, which goes into the skill's localized detail template.
                    double valueTotal = guardianSkill.GetMaxValue() * 0.1 * level;
                    string format = R.Lang.Text(Tx.SubId.LangGuardian.SkillDetail, (int)gType);
                    _info.text = Utl.Common.StringFormat("[ {0} ]", Utl.Common.StringFormat(format,valueTotal));
                }   break;

                case Gd.Storage.InventoryType.SkillStone:{
                    Tx.SkillStorage.SkillType skillType;
                    int skillLevel;
                    bool normalGrade;
                    Api.Id.FromId(_weaponID, out skillType, out skillLevel, out normalGrade);
                    _rank.text = string.Format("{0} : {1}",
                        R.Lang.Text(Tx.Lang.UI.Common.스킬석),
                        R.Lang.Text(Tx.SubId.LangSkillStone.Title, (int)skillType));
                    // The stone's value comes from its type and level and fills the localized
                    // explain template for that skill type.
                    var skillValue = Bs.Ask.Equip.SkillStoneValue(skillType, skillLevel);
                    string format = R.Lang.Text(Tx.SubId.LangSkillStone.Explain, (int)skillType);
                    _info.text = Utl.Common.StringFormat("[ {0} ]", Utl.Common.StringFormat(format, skillValue));
                }    break;

                default:{
                    switch (G.GachaItem)
                    {
                        // A costume shows its album name from the second out value and always a
                        // count of 1.
                        case Tx.Server.Msg.가디언_코스튬:
                            var guardianCostume = Bs.Ask.Msg.MsgTypeAndMsgCountToGuardianCostumeResult(G.GachaItem, G.GachaCount);
                            string t1 = null, t2 = null, t3 = null, t4 = null;
                            Bs.Game.F.SetAlbumDetail(guardianCostume.UnitType, guardianCostume.UnitIndex, guardianCostume.CostumeIndex, ref t1, ref t2, ref t3, ref t4);
                            _rank.text = t2;
                            _info.text = Utl.Common.StringFormat(R.Lang.Text(Tx.Lang.UI.Common.개수), 1);
                            break;
                        case Tx.Server.Msg.가디언_레벨:
                            var guardianLevel = Bs.Ask.Msg.MsgTypeAndMsgCountToGuardianLevelResult(G.GachaItem, G.GachaCount);
                            _rank.text = R.Lang.Text(Tx.SubId.LangGuardian.Name, (int)guardianLevel.GuardianType);
                            // The info line for a level item is always the grade 1 text, whatever
                            // G.GachaCount holds.
                            _info.text = Utl.Common.StringFormat("[ {0} {1} {2} ]", R.Lang.Text(Tx.Lang.UI.Common.각성), R.Lang.Text(Tx.Lang.UI.Common.등급), R.Lang.Text(Tx.SubId.LangGuardian.Grade, 1));
                            break;
                        default:
                            _rank.text = R.Lang.Text(Tx.SubId.LangMessage.Name, (int)G.GachaItem);
                            _info.text = Utl.Common.StringFormat(R.Lang.Text(Tx.Lang.UI.Common.개수), G.GachaCount);
                            break;
                    }
                    // The message icon is set first. For the three gacha open types below, the
                    // frame is then replaced with the gacha result frame.
                    Utl.Resource.Icon.Storage.SetMessageIcon(G.GachaItem, G.GachaCount, _icon, _frame);
                    _engrave.enabled = false;
                    switch (G.FocusGacha)
                    {
                        case Tx.PlayLog.OpenGacha.OpenType.시즌_코스튬_가챠:
                        case Tx.PlayLog.OpenGacha.OpenType.스페셜_가디언_가챠:
                        case Tx.PlayLog.OpenGacha.OpenType.이벤트_가챠:
                            Bs.Game.F.SetGachaResultFrame(G.GachaItem, G.GachaCount,_icon,_frame);
                            break;
                    }
                }   break;
            }
            // Every inventory type except Message ends with the equipment icon call. It runs after
            // that type's branch above, so it sets the final icon, frame and engrave.
            if (G.FocusInventory != Gd.Storage.InventoryType.Message)
                Utl.Resource.Icon.Equip.SetIcon(G.FocusInventory, _weaponID, _icon, _frame, _engrave,null);
            // Resized only once the final sprite is known.
            _icon.SetNativeSize();
        }

        /// <summary>
        /// Detects edges: it acts only when whether layer 0 is in the OpenBox state differs from
        /// _isPlaying. Entering the state raises the box effect. Leaving it raises the open event,
        /// shows the item view and stops polling. Frames before the animator enters the state
        /// change nothing, because BoxClick cleared _isPlaying.
        /// </summary>
        private void CheckAnimationState()
        {
            bool isDif = false;
            _aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);
            bool state = _aniStateInfo.IsName(_valueName);
            Utl.Common.IsDifference(_isPlaying,state, ref isDif);
            if(isDif)
            {
                _isPlaying = state;
                if(_isPlaying)
                {
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxEffect));
                }
                else
                {
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxOpen));
                    SetView(false);
                    _animCheck = false;
                    // The conversion event is raised only for that publisher, for the Message
                    // inventory, and when G.GachaConvertItem is not 미등록; it carries the gacha item
                    // and its count.
                    if (
                            TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark &&
                            G.FocusInventory == Gd.Storage.InventoryType.Message &&
                            G.GachaConvertItem != T.Server.Msg.미등록
                        )
                    {
                        Api.Events.AddEvent(E.ConvertGacha.GetFromPool(G.GachaItem, G.GachaCount));
                    }
                }
            }
        }
    }
}
