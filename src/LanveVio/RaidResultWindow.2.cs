/*
 * Shows a raid result when the window opens. It reads the stored raid damage and treats damage at
 * or above the boss HP as a clear. Update then animates the shown number over about one second. A
 * clear counts the clear time down from 99.99 toward the stored time; otherwise the damage counts
 * up from zero. Two _imageTexts entries form a clear/fail pair toggled by the same flag.
 */
namespace LanveVio
{
    using UnityEngine;
    using UnityEngine.UI;
    using T;

    public class RaidResultWindow : PopupWindow
    {
        #region Editor Fields

        public Text _resultText;

        public Image[] _imageTexts;

        #endregion // Editor Fields


        #region Private Fields

        private bool _clear = false;

        private bool _resultInited = false;

        private long _damage = 0L;

        private float _clearTime = 0.0f;

        /// <summary>
        /// Seconds since the window opened, used directly as the Lerp factor, so the animation
        /// lasts one second.
        /// </summary>
        private float _time = 0.0f;

        #endregion // Private Fields


        #region Overrides

        protected override void Update()
        {
            base.Update();

            if (this._resultInited == true)
            {
                if (this._time < 1.0f)
                {
                    if (this._clear == true)
                    {
                        // Example: with _clearTime 40.01 and _time 0.5 this shows 70.00, halfway
                        // down from 99.99.
                        this._resultText.text = Mathf.Lerp(99.99f, this._clearTime, this._time).ToString("F2");
                    }
                    else
                    {
                        this._resultText.text = ((long)Mathf.Lerp(0.0f, this._damage, this._time)).ToString("n0");
                    }

                    this._time += Time.deltaTime;
                }
                else
                {
                    // After one second the exact stored value is written, because the last
                    // animated frame rarely lands on _time 1. Clearing _resultInited then stops
                    // further updates.
                    if (this._clear == true)
                    {
                        this._resultText.text = this._clearTime.ToString("F2");
                    }
                    else
                    {
                        this._resultText.text = this._damage.ToString("n0");
                    }

                    this._resultInited = false;
                }
            }
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            this._damage = UserData.Instance.MasterValue.RaidDamage;

            // Damage reaching the boss's full HP counts as a clear; any lower value shows the
            // damage number instead.
            this._clear = (this._damage >= DataBase.Instance.CommonValue.RaidBossHP ? true : false);

            if (this._clear == true)
            {
                this._clearTime = UserData.Instance.MasterValue.RaidClearTime;
            }

            this.ImageTextsView();

            // Resetting _time restarts the count from its start value each time the window opens.
            this._time = 0.0f;

            this._resultInited = true;
        }

        public override void CloseThisWindow()
        {
            // Stops the animation before the base close hides the window.
            this._resultInited = false;

            base.CloseThisWindow();
        }

        #endregion // Overrides


        #region Private Methods

        private void ImageTextsView()
        {
            // Index 0 is shown for a clear and index 1 otherwise; with fewer than two images, none
            // are changed.
            if (this._imageTexts.Length < 2)
            {
                return;
            }

            this._imageTexts[0].enabled = this._clear;
            this._imageTexts[1].enabled = !this._clear;
        }

        #endregion // Private Methods
    }
}
