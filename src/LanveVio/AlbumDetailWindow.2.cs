/*
 * Shows the album detail window for the focused unit id: either a player servant, looked up by id
 * along with its costume, or an enemy read from the map database. OpenWinodw loads that unit,
 * fills the text at once and starts a coroutine that loads the large image and the icons. Clicking
 * the image swaps in a hit image, and Update swaps back after _hitViewTime seconds; servants also
 * swap a matching shadow image. Closing hides all four images.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using T;
using Utl;
using S;
using Api;
using Melvania.Game;
using UI;

namespace LanveVio
{
    public class AlbumDetailWindow : PopupWindow
    {
        public Image _charactor;
        public Image _hitImage;
        public Image _shadowImage;
        public Image _shadowHitImage;
        public Image _icon;
        public Image _frame;
        public Image _race;
        public Text _nameText;
        public Text _detail;
        public Text _rank;
        public Text _rankText;
        public Text _fakeText;
        public Text _storyText;

        private int _costumeIndex;

        /// <summary>
        /// Set only for servants, while _unitInfo is set only for other album types; each method
        /// picks one by the album type.
        /// </summary>
        private T.Unit.IUnit _unit;
        private Api.Unit.Info _unitInfo;
        private bool _interactable;

        private float _time;
        /// <summary>
        /// Seconds the hit image stays before the normal image returns.
        /// </summary>
        private float _hitViewTime = 0.3f;

        protected override void Update()
        {
            base.Update();

            HitImage();
        }

        void HitImage()
        {
            if (_hitImage.enabled)
            {
                // The timer resets only after the swap back, so a second click while the hit image
                // shows doesn't extend it; with deltas of 0.25 s, the swap back comes on the third
                // Update.
                if (_time < _hitViewTime)
                {
                    _time += Melvania.Timer.DeltaTime(Timer.Type.Default);
                }
                else
                {
                    _charactor.enabled = true;
                    _hitImage.enabled = false;

                    if (G.FocusAlbumType == AlbumType.Servant)
                    {
                        _shadowImage.enabled = true;
                        _shadowHitImage.enabled = false;
                    }

                    _time = 0;
                }
            }
        }

        public void ImageClick()
        {
            _charactor.enabled = false;
            _hitImage.enabled = true;

            if (G.FocusAlbumType == AlbumType.Servant)
            {
                _shadowImage.enabled = false;
                _shadowHitImage.enabled = true;
            }
        }

        IEnumerator SetSprite()
        {
            // For non-servant units, the race stays None and the image loads with costume 0.
            T.Unit.Type unitType = T.Unit.Type.None;
            int unitIndex = 0;
            T.Unit.Race unitRace = T.Unit.Race.None;
            int costumeIndex = _costumeIndex;
            if (G.FocusAlbumType == AlbumType.Servant)
            {
                unitType = _unit.UnitType();
                unitIndex = _unit.UnitIndex();
                unitRace = _unit.UnitRace();
            }
            else
            {
                unitType = _unitInfo.UnitType;
                unitIndex = _unitInfo.UnitIndex;
                costumeIndex = 0;
            }

            F.SetAlbumIcons(unitType, unitIndex, unitRace, _costumeIndex, _icon, _frame, _race);
            yield return Resource.UnitLoadResource.Load(Resource.UnitLoadResource.LoadType.UILargeUnit, unitType, unitIndex, costumeIndex, _charactor, _hitImage, _shadowImage);
            // The shadow hit sprite is copied from _hitImage only after the load returns.
            if (G.FocusAlbumType == AlbumType.Servant)
            {
                _shadowHitImage.sprite = _hitImage.sprite;
            }
        }

        void SetCostumeText()
        {
            bool isGuardian = (G.FocusAlbumType == AlbumType.Guardian);
            // The extra text object is visible only for Guardian albums.
            _fakeText.gameObject.SetActive(isGuardian);

            T.Unit.Type unitType = T.Unit.Type.None;
            int unitIndex = 0;
            if (G.FocusAlbumType == AlbumType.Servant)
            {
                unitType = _unit.UnitType();
                unitIndex = _unit.UnitIndex();
            }
            else
            {
                unitType = _unitInfo.UnitType;
                unitIndex = _unitInfo.UnitIndex;
            }

            string rank = string.Empty;
            string name = string.Empty;
            string detail = string.Empty;
            string fakeText = string.Empty;
            F.SetAlbumDetail(unitType, unitIndex, _costumeIndex, ref rank, ref name, ref detail, ref fakeText);

            // Both text fields show the extra text.
            _fakeText.text = fakeText;
            _storyText.text = fakeText;
            _rank.text = rank;
            _nameText.text = name;
            _detail.text = detail;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            _interactable = false;

            if (G.FocusAlbumType == AlbumType.Servant)
            {
                _unit = Api.Unit.GetById(G.FocusUnitId);
                _costumeIndex = G.FocusCostume;
            }
            else
            {
                var enemyData = DataBase.Map.Enemy(G.FocusUnitId);
                _unitInfo = Api.Unit.EnemyDbToUnitInfo(enemyData);
                // The 중간_보스_하이 unit type uses costume 1; every other enemy type uses costume 0.
                switch (_unitInfo.UnitType)
                {
                    case T.Unit.Type.중간_보스_하이:
                        _costumeIndex = 1;
                        break;
                    default:
                        _costumeIndex = 0;
                        break;
                }
            }

            // The rank label appears only for the KR, JP and TW language options.
            switch (LocalDisk.Instance.OptionValue.SupportLanguge)
            {
                case Option.SupportLanguge.KR:
                case Option.SupportLanguge.JP:
                case Option.SupportLanguge.TW:
                    _rankText.enabled = true;
                    _rankText.text = R.Lang.Text(Lang.UI.Common.등급);
                    break;
                default:
                    _rankText.enabled = false;
                    break;
            }

            // Text is filled at once, while the sprites arrive later through the coroutine.
            SetCostumeText();
            StartCoroutine(SetSprite());
        }

        public override void CloseThisWindow()
        {
            // All four images are hidden, including a hit swap still in progress, before the base
            // close runs.
            _charactor.enabled = false;
            _hitImage.enabled = false;
            _shadowImage.enabled = false;
            _shadowHitImage.enabled = false;

            base.CloseThisWindow();
        }
    }
}
