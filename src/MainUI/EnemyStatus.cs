/*
 * Keeps the enemy panel in step with game events: the name, a row of HP digit slots with an
 * optional grade label, the HP bar, a timer object and a replacement text that is shown instead of
 * the digits. Each handler registered in Start writes new values into fields and then calls
 * SetHPBar or SetNameTextWidth, which redraw from those fields. Every write is guarded by a change
 * check against cached state, so the Text, GameObject and RectTransform calls happen only when
 * something differs. Start must run before any event arrives, because it sizes the caches that the
 * redraws index into.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Melvania.Game;

namespace MainUI
{
    public class EnemyStatus : MonoBehaviour
    {
        public Text _nameText;

        public Text _unknown;

        /// <summary>
        /// Digit slots, walked from the highest index down. Index 0 is always shown, and _hpDots
        /// needs an entry at every index used here because each slot toggles its dot along with its
        /// digit.
        /// </summary>
        public Text[] _hpTexts;

        public Text[] _hpDots;

        public Text _hpGrade;

        public Slider _hpBar;

        /// <summary>
        /// Only ever switched on in this class; nothing here hides it again.
        /// </summary>
        public GameObject _timer;

        public GameObject _hpTextObject;

        /// <summary>
        /// Starts at -1 so the first SetHPBar always writes the grade label, since a computed grade
        /// never matches it.
        /// </summary>
        int _grade = -1;

        int _lengthHp = -1;

        /// <summary>
        /// Starts at -1 so the first SetNameTextWidth always resizes the name rect.
        /// </summary>
        int _nameTextWidth = -1;

        /// <summary>
        /// Name widths used for KR, indexed by the highest non-zero slot of max HP: the more slots
        /// the HP uses, the narrower the name.
        /// </summary>
        readonly int[] HpTextWidths = { 285, 247, 210, 171, 133 };

        readonly int[] HpGradeTextWidths = { 271, 233, 195, 157, 120 };

        long _hp;

        long _maxHP;

        /// <summary>
        /// Working copy of _hp that GetGameValueGrade may reduce through ref, so _hp stays exact
        /// for the bar ratio.
        /// </summary>
        long _culValue;

        int _hpLength;

        int[] _hpNums;

        /// <summary>
        /// Mirrors each slot's enabled state so that SetHPTextsEnabled can skip writes that change
        /// nothing.
        /// </summary>
        bool[] _textsEnabled;

        bool _hpGradeEnabled;

        bool _hasFirst;

        bool _isDeath;

        T.GameObjectEvents _gameObjectEvents;

        void Start()
        {
            // The caches are sized from the inspector array, so _hpTexts must be assigned before
            // Start.
            _hpLength = _hpTexts.Length;
            _hpNums = new int[_hpLength];
            _textsEnabled = new bool[_hpLength];
            for (int i = 0; i < _hpLength; i++)
            {
                _textsEnabled[i] = _hpTexts[i].enabled;
            }
            _hpGradeEnabled = _hpGrade.gameObject.activeSelf;

            _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateEnemyStatus>(e =>
            {
                bool diff = false;
                // The digits and bar are redrawn only when the new HP differs from the cached one.
                Utl.Common.IsDifference(_hp, e.Hp, ref diff);
                _hp = e.Hp;
                if (diff)
                    SetHPBar();
            }).Registe<E.ProduceAnimState>(e =>
            {
                if (e.State == E.ProduceAnimState.Type.DoorClose)
                {
                    // Closing the door, a warning, or a finished raid or warp clears the name and
                    // draws an empty bar.
                    _nameText.text = string.Empty;
                    _hp = 0;
                    SetHPBar();
                }
            }).Registe<E.PlayWarning>(e =>
            {
                _nameText.text = string.Empty;
                _hp = 0;
                SetHPBar();
            }).Registe<E.UpdateStageStatus>(e =>
            {
                if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid ||
                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid ||
                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Warp)
                {
                    if (e.IsFinish)
                    {
                        _nameText.text = string.Empty;
                        _hp = 0;
                        SetHPBar();
                    }
                }
            }).Registe<E.UpdateAreaStatus>(e =>
            {
                if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptRaid ||
                    e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptServantRaid ||
                    e.MoveAreaKind == T.Map.Stage.MoveAreaKind.Warp)
                {
                    // Raid, servant-raid and warp moves show the timer. A reprint move shows it
                    // only when ReprintArea is at least 10000000, and any other move only when
                    // CurrentArea is.
                    _timer.SetActive(true);
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.NextAreaReprint)
                {
                    if (Api.Query.Stage.ReprintArea >= 10000000)
                        _timer.SetActive(true);
                }
                else if (e.CurrentArea >= 10000000)
                {
                    _timer.SetActive(true);
                }
                bool diffR = false;
                // The flag is set only when 사신_적용 holds, the area is below 10000000 and the stage
                // is none of raid, warp or servant raid. While it is set, _unknown replaces the HP
                // digits.
                bool isDeath = (bool)Api.Cash.Map.사신_적용 && e.CurrentArea < 10000000 && !Api.Query.Stage.IsRaidStage && !Api.Query.Stage.IsWarpStage && !Api.Query.Stage.IsServantRaidStage;
                Utl.Common.IsDifference(_isDeath, isDeath, ref diffR);
                if (diffR)
                {
                    _isDeath = isDeath;
                    _unknown.enabled = _isDeath;
                    _hpTextObject.SetActive(!_isDeath);
                }
                bool diffName = false;
                Utl.Common.IsDifference(_nameText.text, e.EnemyName, ref diffName);
                if (diffName)
                {
                    _nameText.text = e.EnemyName;
                }
                // A new area means a new enemy at full health: max HP is stored, the name width is
                // refitted, and HP is reset to max before the redraw.
                bool diffMax = false;
                Utl.Common.IsDifference(_maxHP, e.MaxEnemyHP, ref diffMax);
                _maxHP = e.MaxEnemyHP;

                SetNameTextWidth();
                Utl.Common.IsDifference(_hp, _maxHP, ref diffName);
                _hp = _maxHP;
                if (diffName || diffMax)
                    SetHPBar();
            }).Registe<E.ChangeEnemyName>(e =>
            {
                bool diff = false;
                Utl.Common.IsDifference(_nameText.text, e.Name, ref diff);
                if (diff)
                {
                    _nameText.text = e.Name;
                }
            });
            _gameObjectEvents.EndRegiste();
        }

        void SetNameTextWidth()
        {
            int setIndex = 0;
            int number = 0;
            // Finds the highest slot index whose HpIndexNumber for max HP is non-zero; it stays 0
            // if none is.
            for (int i = (_hpLength - 1); i >= 0; i--)
            {
                number = Utl.Number.HpIndexNumber(_maxHP, i);
                if (number > 0)
                {
                    setIndex = i;
                    break;
                }
            }
            int draw = 0;
            if (S.LocalDisk.Instance.OptionValue.SupportLanguge == T.Option.SupportLanguge.KR)
            {
                // Clamped so that an HP row with more than five slots still takes the narrowest
                // width. For example, index 6 becomes 4, which gives 133.
                if (setIndex >= HpTextWidths.Length)
                    setIndex = HpTextWidths.Length - 1;
                draw = HpTextWidths[setIndex];
            }
            else
            {
                // Outside KR the name always takes the second grade width, 233, whatever the HP
                // length.
                draw = HpGradeTextWidths[1];
            }
            bool diffRT = false;
            Utl.Common.IsDifference(_nameTextWidth, draw, ref diffRT);
            if (diffRT)
            {
                _nameTextWidth = draw;
                _nameText.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _nameTextWidth);
            }
        }

        void SetHPTextsEnabled(bool b, int index, ref bool isDiff)
        {
            // isDiff must be false on entry; SetHPBar resets it before each slot.
            Utl.Common.IsDifference(_textsEnabled[index], b, ref isDiff);
            if (isDiff == true)
            {
                _textsEnabled[index] = b;
                _hpTexts[index].enabled = b;
                _hpDots[index].enabled = b;
            }
        }

        void SetHPBar()
        {
            // _hasFirst is reset on every redraw so that leading-slot detection starts fresh.
            _hasFirst = false;
            bool diff = false;

            _culValue = _hp;
            int grade = 0;
            // Outside KR the value is shortened by a grade and the grade label shows the suffix.
            // In KR the grade stays 0 and the full value is drawn.
            if (S.LocalDisk.Instance.OptionValue.SupportLanguge != T.Option.SupportLanguge.KR)
            {
                _lengthHp = _culValue != 0 ? Utl.Number.NumberLength(_culValue) : 1;
                grade = Melvania.Game.F.GetGameValueGrade(ref _culValue, ref _lengthHp);
            }
            Utl.Common.IsDifference(_grade, grade, ref diff);
            if (diff)
            {
                _hpGrade.text = C.Ui.GameValueGrade[grade];
                _grade = grade;
            }
            diff = false;
            // The grade label object is active only while the grade is above 0.
            Utl.Common.IsDifference(_hpGradeEnabled, _grade > 0, ref diff);
            if (diff)
            {
                _hpGradeEnabled = _grade > 0;
                _hpGrade.gameObject.SetActive(_hpGradeEnabled);
            }
            // Example: if slots 4 and 3 give 0 and slot 2 gives 3, slots 4 and 3 are hidden, slot
            // 2 uses FirstHPInts and slots 1 and 0 use HPInts.
            for (int i = (_hpLength - 1); i >= 0; i--)
            {
                diff = false;
                _hpNums[i] = Utl.Number.HpIndexNumber(_culValue, i);
                if (_hasFirst == true)
                {
                    SetHPTextsEnabled(true, i, ref diff);
                    _hpTexts[i].text = Utl.Number.HPInts[_hpNums[i]];
                }
                else
                {
                    if (_hpNums[i] > 0)
                    {
                        SetHPTextsEnabled(true, i, ref diff);
                        _hpTexts[i].text = Utl.Number.FirstHPInts[_hpNums[i]];
                        _hasFirst = true;
                    }
                    else if (i == 0)
                    {
                        // Slot 0 is shown even when every slot is 0, so zero HP still draws one
                        // digit.
                        SetHPTextsEnabled(true, i, ref diff);
                        _hpTexts[i].text = Utl.Number.FirstHPInts[_hpNums[i]];
                    }
                    else
                    {
                        SetHPTextsEnabled(false, i, ref diff);
                    }
                }
            }
            // The bar uses the unreduced _hp against _maxHP, so the grade scaling never affects
            // its fill.
            _hpBar.value = _maxHP != 0 ? (float)((double)_hp / (double)_maxHP) : 0f;
        }
    }
}
