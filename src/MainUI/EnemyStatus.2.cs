/*
 * Shows the current enemy's name, HP digits and HP bar, driven entirely by game events. Area
 * updates reset HP to the new maximum and set the name, the timer and the hidden-HP view. Enemy
 * status updates change the current HP, and a finished raid clears the display. SetHPBar redraws
 * the per-digit texts and the bar from _hp and _maxHP, and it skips toggling any digit slot whose
 * cached enabled state already matches.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class EnemyStatus : MonoBehaviour
    {
        public Text _nameText;
        public Text _unknown; //알 수 없음으로 표기가 필요한 상태에는 이것을 enable 한다

        public Text[] _hpTexts;
        public Text[] _hpDots;
        public Slider _hpBar;

        public GameObject _timer;
        public GameObject _hpTextObject;

        T.GameObjectEvents _gameObjectEvents;

        long _hp;
        long _maxHP;
        int _hpLength;
        int[] _hpNums;
        bool[] _textsEnabled;
        bool _hasFirst;
        bool _isDeath;

        void Start()
        {
            // The slot count comes from the inspector array, and _textsEnabled starts as a copy of
            // each text's enabled flag so that later toggles can be skipped when nothing changes.
            _hpLength = _hpTexts.Length;
            _hpNums = new int[_hpLength];
            _textsEnabled = new bool[_hpLength];
            for (int index = 0; index < _hpLength; ++index)
                _textsEnabled[index] = _hpTexts[index].enabled;

            _gameObjectEvents = new T.GameObjectEvents(this).
                Registe<E.UpdateEnemyStatus>(e =>
                {
                    bool isDiff = false;
                    Utl.Common.IsDifference(_hp, e.Hp, ref isDiff);
                    // HP is stored on every event, but the display is redrawn only when the value
                    // changed.
                    _hp = e.Hp;
                    if (isDiff)
                        SetHPBar();
                }).Registe<E.UpdateStageStatus>(e =>
                {
                    if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid && e.IsFinish)
                    {
                        _nameText.text = string.Empty;
                        _hp = 0;
                        SetHPBar();
                    }
                }).Registe<E.UpdateAreaStatus>(e =>
                {
                    // The timer is turned on for a raid move or for areas numbered at or above
                    // 10000000. This handler never turns it off.
                    if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptRaid)
                        _timer.SetActive(true);
                    else if (e.CurrentArea >= 10000000)
                        _timer.SetActive(true);

                    bool isDiff = false;
                    // When this holds, the unknown label replaces the HP digits, but the HP bar is
                    // still updated.
                    bool isDeath = Api.Cash.Map.사신_적용 && e.CurrentArea < 10000000 && !Api.Query.Raid.IsRaidMode;
                    Utl.Common.IsDifference(_isDeath, isDeath, ref isDiff);
                    if (isDiff)
                    {
                        _isDeath = isDeath;
                        _unknown.enabled = _isDeath;
                        _hpTextObject.SetActive(!_isDeath);
                    }

                    isDiff = false;
                    Utl.Common.IsDifference(_nameText.text, e.EnemyName, ref isDiff);
                    if (isDiff)
                        _nameText.text = e.EnemyName;

                    // Each area update sets HP back to full, so the enemy in a new area starts at
                    // its maximum.
                    _maxHP = e.MaxEnemyHP;
                    Utl.Common.IsDifference(_hp, _maxHP, ref isDiff);
                    _hp = _maxHP;
                    if (isDiff)
                        SetHPBar(); // HP바 및 hp보스 텍스트 갱신
                }).Registe<E.ChangeEnemyName>(e =>
                {
                    bool isDiff = false;
                    Utl.Common.IsDifference(_nameText.text, e.Name, ref isDiff);
                    if (isDiff)
                        _nameText.text = e.Name;
                });

            _gameObjectEvents.EndRegiste();
        }

        void SetHPTextsEnabled(bool b, int index, ref bool isDiff)
        {
            Utl.Common.IsDifference(_textsEnabled[index], b, ref isDiff);
            if (isDiff)
            {
                _textsEnabled[index] = b;
                _hpTexts[index].enabled = b;
                _hpDots[index].enabled = b;
            }
        }

        void SetHPBar()
        {
            _hasFirst = false;
            bool isDiff = false;
            // Slots are walked from the last one down to slot 0. Leading zero slots stay hidden
            // until the first nonzero value, which uses FirstHPInts, and every later slot uses
            // HPInts. Slot 0 is always shown, so zero HP still displays one value. Example with
            // four slots holding 0,0,5,0 from last to first: slots 3 and 2 are hidden, slot 1
            // shows FirstHPInts[5] and slot 0 shows HPInts[0].
            for (int index = (_hpLength - 1); index >= 0; --index)
            {
                // isDiff is cleared for each slot, so each toggle decision depends only on that
                // slot's own cached state.
                isDiff = false;
                _hpNums[index] = Utl.Number.HpIndexNumber(_hp, index);
                if (_hasFirst)
                {
                    SetHPTextsEnabled(true, index, ref isDiff);
                    _hpTexts[index].text = Utl.Number.HPInts[_hpNums[index]];
                }
                else
                {
                    if (_hpNums[index] > 0)
                    {
                        SetHPTextsEnabled(true, index, ref isDiff);
                        _hpTexts[index].text = Utl.Number.FirstHPInts[_hpNums[index]];
                        _hasFirst = true;
                    }
                    else
                    {
                        if (index == 0)
                        {
                            SetHPTextsEnabled(true, index, ref isDiff);
                            _hpTexts[index].text = Utl.Number.FirstHPInts[_hpNums[index]];
                        }
                        else
                            SetHPTextsEnabled(false, index, ref isDiff);
                    }
                }
            }

            _hpBar.value = (float)(_hp / (double)_maxHP);
        }
    }
}
