/*
 * Menu row that levels up every eligible guardian at once. After setup, its button state is
 * recomputed by CanAllLevelUp whenever a guardian level-up, init, hire or skill-up cash update
 * arrives. That recomputation also refreshes the total level and total cost texts and stores how
 * many guardians would level. ButtonClick sends that stored count in an all-guardian level-up
 * request, so the request reflects the last recomputation.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class GuardianAllLevelUpItem : MenuWindowItem
    {
        T.GameObjectEvents _gameObjectEvents;
        int _levelUpCount;

        protected override void Awake()
        {
            base.Awake();

            _langSetting = false;
            // The price text starts as 0, and CanAllLevelUp compares against the parsed text to
            // decide whether to rewrite it.
            _priceText.text = "0";
        }
        protected override void Start()
        {
            base.Start();
            _image.sprite = R.UI.Sprite(Utl.Resource.Icon.Master.GetSkillId(T.Master.SkillKind.TapDamageUp));

            EndSetting();

            _gameObjectEvents = new T.GameObjectEvents(this).
                Registe<E.UpdateCash>(e =>
                {
                    if (_setting && e.Category == T.Cash.Category.Guardian)
                    {
                        if (e.Type == T.Cash.Type.Guardian_LevelUp || e.Type == T.Cash.Type.Guardian_Init || e.Type == T.Cash.Type.Guardian_Hire || e.Type == T.Cash.Type.Guardian_SkillUp)
                            SetButtonEnable();
                    }
                });

            _gameObjectEvents.EndRegiste();
        }

        public override void SetNameText() { _nameText.text = R.Lang.Text(T.Lang.UI.GuideExplain.가디언); }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetInfoText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.SuccessEnableButton : ButtonClickType.FailDisableButton));

            if (!_interactable)
                return;
            Api.Events.AddEvent(E.AllGuardianLevelUpRequest.GetFromPool(_levelUpCount));
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetInfoText();
        }

        protected override void SetInfoText() { _infoText.text = R.Lang.Text(T.Lang.UI.Common.가디언_전체_레벨업); }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
            
            _button.spriteState = _disableState; 
            _button.image.sprite = _disableState.highlightedSprite;
        }

        protected override void SetButtonEnable() { SetButtonState(CanAllLevelUp()); }

        bool CanAllLevelUp()
        {
            var result = false;
            var costSum = 0;
            var levelSum = 0;
            // Guardian types 1 through 30 are checked, since lastIndex is exclusive.
            var startIndex = 1;
            var lastIndex = 31;
            _levelUpCount = 0;

            Telranor.Guardian.Guardian guardian;
            for (var index = startIndex; index < lastIndex; ++index)
            {
                guardian = Api.Query.Guardian.GetGuardianGameData((T.Guardian.GuardianType)index);
                if (guardian == null)
                    continue;

                if (!guardian.IsOpen)
                    continue;

                if (guardian.Level < 1)
                    continue;

                // The level total counts every open guardian at level 1 or higher, including those
                // skipped below for being at a skill level or at max level.
                levelSum += guardian.Level;

                if (guardian.IsSkillLevel(guardian.Level))
                    continue;

                if (Telranor.Guardian.Guardian.IsMaxLevel(guardian.Level))
                    continue;

                // Each remaining guardian adds the price of one level at its current level.
                // Example: two open guardians at levels 5 and 10, with the second at a skill
                // level, give levelSum 15, _levelUpCount 1, and the first guardian's single-level
                // price as the cost.
                ++_levelUpCount;
                result = true;
                costSum += (int)guardian.Price(guardian.Level, 1);
            }

            var isDiff = false;
            // The texts are written with n0 grouping, so totals of 1,000 or more don't parse back.
            // In that case _price becomes -1 and the text is rewritten.
            if (!int.TryParse(_priceText.text, out _price))
                _price = -1;

            Utl.Common.IsDifference(_price, costSum, ref isDiff);
            if (isDiff)
            {
                _price = costSum;
                _priceText.text = _price.ToString("n0");
            }

            isDiff = false;
            if (!int.TryParse(_levelText.text, out _level))
                _level = -1;

            Utl.Common.IsDifference(_level, levelSum, ref isDiff);
            if (isDiff)
            {
                _level = levelSum;
                _levelText.text = _level.ToString("n0");
            }

            // Affordability is checked only when at least one guardian can level, and if storage
            // data is missing the result stays true.
            if (result)
            {
                var storage = Api.Query.Storage.GetGameData();

                if (storage != null)
                    result = Api.Query.Storage.GetGameData().CanChangeGold(-costSum);
            }

            return result;
        }
    }
}
