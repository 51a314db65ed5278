/*
 * A result popup that animates the raid result over about one second after opening. OpenWinodw
 * reads the stored damage and decides clear or fail against the boss HP, then fills the tap
 * summary and shows the clear or fail image. Update then drives the number animation until it
 * writes the exact final value and stops.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class RaidResultWindow : PopupWindow
    {
        public Text _resultText;
        public Text _tapCount;
        public Image[] _imageTexts;

        bool _clear = false;
        bool _resultInited = false;

        long _damage = 0;
        float _clearTime = 0.0f;

        /// <summary>
        /// Elapsed seconds of the animation, which also serves as the Lerp weight from 0 to 1.
        /// </summary>
        float _time = 0.0f;

        protected override void Update()
        {
            base.Update();
            if(_resultInited)
            {
                // Damage counts up from 0 with thousands separators; a clear time counts down from
                // 99.99 with two decimals. For example, a damage of 1,000,000 at _time 0.5 shows
                // "500,000".
                if(_time < 1.0f)
                {
                    if (_clear)
                    {
                        _resultText.text = Mathf.Lerp(99.99f, _clearTime, _time).ToString("F2");
                    }
                    else
                    {
                        _resultText.text = ((long)Mathf.Lerp(0.0f, _damage, _time)).ToString("n0");
                    }
                    _time += Time.deltaTime;
                }
                else
                {
                    // Once a second has passed, the exact value replaces the interpolated one and
                    // the animation turns itself off.
                    if (_clear)
                    {
                        _resultText.text = _clearTime.ToString("F2");
                    }
                    else
                    {
                        _resultText.text = _damage.ToString("n0");
                    }
                    _resultInited = false;
                }
            }
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            _damage = UserData.Instance.MasterValue.RaidDamage;
            // The raid counts as cleared when the damage reaches or exceeds its boss HP: a season
            // raid's, or the servant raid's for every other raid, as S.Master records the clear.
            _clear = _damage >= (UI.G.FocusRaidType == T.Server.RaidType.SeasonRaid ? DataBase.Instance.CommonValue.RaidBossHP : DataBase.Instance.CommonValue.ServantRaidBossHP);
            var tapCount = S.Master.RaidTapCount;
            if (_clear)
            {
                _clearTime = UserData.Instance.MasterValue.RaidClearTime;
                // A cleared raid always reports 1000 taps instead of the stored count.
                tapCount = 1000;
            }

            if(UI.G.FocusRaidType == T.Server.RaidType.SeasonRaid)
            {
                _tapCount.text = Utl.Common.StringFormat("[ {0} : <color=#E0DD00FF>{1}</color> ]", R.Lang.Text(T.SubId.LangAchievement.Mission, 1), tapCount);
            }
            else
            {
                _tapCount.text = Utl.Common.StringFormat("[ NORMAL : <color=#E0DD00FF>{0}</color>, CRITICAL : <color=#E0DD00FF>{1}</color>, MAXCOMBO : <color=#E0DD00FF>{3}</color> ]", G.ServantRaid.NormalCount, G.ServantRaid.CriticalCount, G.ServantRaid.MissCount, G.ServantRaid.MaxCombo);
            }

            ImageTextsView();

            // Resetting _time before setting the flag restarts the animation from its start on
            // every opening.
            _time = 0.0f;
            _resultInited = true;
        }

        void ImageTextsView()
        {
            // Needs at least two images: index 0 is shown on a clear and index 1 on a fail.
            if (_imageTexts.Length < 2)
                return;

            _imageTexts[0].enabled = _clear;
            _imageTexts[1].enabled = !_clear;
        }

        public override void CloseThisWindow()
        {
            // Stops the animation so a closed window does not keep writing text.
            _resultInited = false;

            base.CloseThisWindow();
        }
    }
}
