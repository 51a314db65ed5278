/*
 * Shows one of another player's crew slots: portrait, frame, race, scale badge, rebirth grade
 * icon, name, level, weapon level and grade, and DPS. SetData draws the icons from the CrewDetail,
 * and SetGuardianMenu fills the texts from the same stored detail, so it must run after SetData. A
 * null detail and a unit id that Api.Unit.GetById does not resolve both get the unknown icon, a
 * Normal frame, hidden grade and scale, and "NONE" and "-" texts. Race and scale sprites are
 * cached in _race and _gScale and reassigned only when those values change.
 */
using System;
using Telranor;
using T.Db;
using UnityEngine;
using UnityEngine.UI;
using Utl;
using Melvania;
using SubId = T.SubId;

namespace LanveVio
{
    public class UserDetailCrewItem : MainUI.MenuWindowItem
    {
        public Text _wpLevelText;
        public Text _dpsText;
        public Image _wpGradeIcon;
        public Image _frame;
        public Image _grade;
        public Image _unitRace;
        public Image _scale;
        /// <summary>
        /// Placeholder text used for the name and DPS label when the slot has no unit.
        /// </summary>
        private static string _none = "NONE";
        private static string _dps = "DPS";
        private T.Ranking.CrewDetail _data;
        private T.Unit.Race _race;
        /// <summary>
        /// Last scale whose badge was drawn. The empty paths in SetData reset it to None.
        /// </summary>
        private T.Guardian.Scale _gScale;

        public UserDetailCrewItem()
        {

        } 

        public bool Interactable
        {
            get { return _interactable; }
            set { _interactable = value; }
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void SetNameText()
        {
            if (_data == null)
            {
                _nameText.text = _none;
                return;
            }
            var iunit = Api.Unit.GetById(_data.UnitId);
            if (iunit == null)
            {
                _nameText.text = _none;
                return;
            }
            _nameText.text = R.Lang.Text(SubId.LangGuardian.Name, iunit.UnitIndex());
        }

        public override void EndSetting()
        {
            _setting = true;
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
        }

        protected override void SetLevelText()
        {

            if (_data == null)
            {
                _levelText.text = "-";
                return;
            }
            
            var iunit = Api.Unit.GetById(_data.UnitId);
            if (iunit == null)
            {
                _levelText.text = "-";
                return;
            }

            _levelText.text = GetCrewLevel().ToString();
        }

        /// <summary>
        /// Level packs two values: the remainder below 100000 is the level and the quotient is the
        /// scale. For example, 300045 gives level 45 and scale value 3.
        /// </summary>
        private int GetCrewLevel()
        {
            if (_data == null) return 0;
            var level = _data.Level % 100000;
            return level;
        }

        private T.Guardian.Scale GetCrewScale()
        {
            T.Guardian.Scale scale = T.Guardian.Scale.None;
            if (_data == null) return scale;
            // Integer division keeps only the upper part, so any level below 100000 yields scale
            // value 0.
            scale = (T.Guardian.Scale) (_data.Level / 100000);
            return scale;
        }

        protected override void SetButtonImage()
        {
            // do nothing
        }
        
        protected override void SetButtonEnable()
        {
            // do nothing
        }

        public void SetGuardianMenu()
        {
            SetMenu();
            if (_data == null)
            {
                _dpsText.text = _none;
                _wpLevelText.text = "-";
                // An empty slot falls back to the Normal grade sprite for the weapon and hides the
                // info text.
                _wpGradeIcon.sprite =
                    R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__ItemGrade,
                        (int) T.Guardian.Grade.Normal));
                _infoText.enabled = false;
                return;
            }
            var iunit = Api.Unit.GetById(_data.UnitId);
            if (iunit == null)
            {
                _dpsText.text = _none;
                _infoText.enabled = false;
                _wpLevelText.text = "-";
                _wpGradeIcon.sprite =
                    R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__ItemGrade,
                        (int) T.Guardian.Grade.Normal));
                return;
            }
            
            _infoText.enabled = true;
            _dpsText.text = _dps;
            // The weapon level text comes from EquipIdToLevel on WpLevel, and the weapon grade
            // icon is derived from that same WpLevel value.
            var level = Api.Id.EquipIdToLevel(_data.WpLevel);
            _wpLevelText.text = level.ToString();
            _wpGradeIcon.sprite = R.UI.Sprite(Melvania.Game.F.ItemGradeSpriteId(_data.WpLevel));
            // The info text carries the DPS number with group separators, next to the "DPS" label.
            _infoText.text = _data.DPS.ToString("n0");
        }

        public void SetData(T.Ranking.CrewDetail data)
        {
            _data = data;
            if (_data == null)
            {
                _image.sprite = 
                    R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__IconUnknown, 0));
                Resource.Icon.SetFrame(T.Guardian.Grade.Normal, _frame);
                _grade.enabled = false;
                _race = T.Unit.Race.None;
                _unitRace.sprite = 
                    R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconRaceC,
                        (int)_race));
                _gScale = T.Guardian.Scale.None;
                _scale.enabled = false;
            }
            else
            {
                var iunit = Api.Unit.GetById(_data.UnitId);
                if (iunit == null)
                {
                    _image.sprite =
                        R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__IconUnknown, 0));
                    Resource.Icon.SetFrame(T.Guardian.Grade.Normal, _frame);
                    _grade.enabled = false;
                    _race = T.Unit.Race.None;
                    _unitRace.sprite = 
                        R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconRaceC,
                        (int)_race));
                    _gScale = T.Guardian.Scale.None;
                    _scale.enabled = false;
                }
                else if (iunit.UnitType() == T.Unit.Type.가디언)
                {
                    Resource.Icon.SetFrame(_data.Grade, _frame);
                    // The portrait id combines the unit index, cast as a guardian type, with the
                    // equipped costume.
                    _image.sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian, 
                        (T.Guardian.GuardianType)iunit.UnitIndex(), _data.EquipCostume, false));
                    
                    _isDiff = false;
                    Common.IsDifference((int)_race, (int)iunit.UnitRace(), ref _isDiff);
                    if (_isDiff)
                    {
                        _race = iunit.UnitRace();
                        _unitRace.sprite = 
                            R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__IconRaceC,
                            (int)_race));    
                    }

                    _isDiff = false;
                    Common.IsDifference((int) _gScale, (int) GetCrewScale(), ref _isDiff);
                    if (_isDiff)
                    {
                        _gScale = GetCrewScale();
                        // The badge is hidden for scale 0 and shown for any higher scale. Its
                        // sprite index is 5, or 15 from Myth upward.
                        _scale.enabled = _gScale > 0;
                        int scaleIndex = 5;
                        if (_gScale >= T.Guardian.Scale.Myth)
                        {
                            scaleIndex += 10;
                        }

                        _scale.sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__GradeHero,
                                scaleIndex));
                    }

                    // A rebirth level below 1 hides the grade icon.
                    if(_data.RebirthLevel < 1)
                    {
                        _grade.enabled = false;
                    }
                    else
                    {
                        _grade.enabled = true;
                        // The grade picks the sprite family, and any grade not listed keeps the
                        // Normal family.
                        var spriteType = SubId.GetSpriteAtMainUI.UIPanelList__GradeNormal;
                        switch (_data.Grade)
                        {
                            case T.Guardian.Grade.Silver:
                                spriteType = SubId.GetSpriteAtMainUI.UIPanelList__GradeSilver;
                                break;
                            case T.Guardian.Grade.Gold:
                                spriteType = SubId.GetSpriteAtMainUI.UIPanelList__GradeGold;
                                break;
                            case T.Guardian.Grade.Platinum:
                                spriteType = SubId.GetSpriteAtMainUI.UIPanelList__GradePlatinum;
                                break;
                        }

                        // Each further 100 rebirth levels adds one step, capped at 10. For grades
                        // other than Platinum, rebirth 1 to 100 gives 1 and rebirth 250 gives
                        // 249/100+1 = 3.
                        var gradeCount = 1;
                        if (_data.Grade == T.Guardian.Grade.Platinum)
                        {
                            // Platinum counts from 1001: rebirth 1250 gives 249/100+1 = 3, and
                            // rebirth 2500 would give 15 and is capped at 10. Rebirth 1000 or less
                            // hides the icon.
                            if (_data.RebirthLevel > 1000)
                            {
                                gradeCount = (_data.RebirthLevel - 1001) / 100 + 1;
                                if (gradeCount > 10)
                                {
                                    gradeCount = 10;
                                }
                            }
                            else
                            {
                                _grade.enabled = false;
                            }
                        }
                        else if (_data.RebirthLevel > 0)
                        {
                            gradeCount = (_data.RebirthLevel - 1) / 100 + 1;
                            if (gradeCount > 10)
                            {
                                gradeCount = 10;
                            }
                        }

                        _grade.sprite = R.UI.Sprite(Api.Id.ToId(spriteType, gradeCount));
                    }
                }
            }
            // The item is non-interactive after every SetData; the Interactable property can
            // change that afterwards.
            _interactable = false;
        }
    }
}
