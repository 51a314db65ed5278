/*
 * Plays a skill cut-in animation on request and holds the game timer in a cut-in state while it
 * runs. A PlayCutIn event loads the main unit portrait and the skill's background sprite, sets the
 * animator's Active flag, saves the current timer state and switches the timer to
 * PlayingCutInAnim. From then on, Update polls the animator: entering the CutIn state clears
 * Active, and leaving it restores the saved timer state and sends the CutInEnd signal. The _check
 * flag turns polling on only between the request and the end of the animation.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class CutIn : MonoBehaviour
    {
        public Image _bgImage;
        public Image _unitImage;

        T.GameObjectEvents _gameObjectEvents;
        Animator _animator;

        bool _isPlaying;
        bool _isDiff;
        bool _isState;
        bool _active;
        bool _check;

        T.Timer.State _beforeState;
        T.Master.SkillKind _skillType;
        int _mainUnitId;

        readonly string _valueName = "Active";
        readonly string _stateName = "CutIn";

        void Awake()
        {
            _animator = GetComponent<Animator>();
            _isDiff = false;
            _isPlaying = false;
            _active = false;
            _check = false;
            _beforeState = T.Timer.State.Default;
            _skillType = T.Master.SkillKind.None;
            // -1 and None mark that nothing has loaded yet, so the first request with a real unit
            // id or a non-None skill kind always loads its sprite. A first request with kind None
            // loads no background.
            _mainUnitId = -1;
        }

        IEnumerator Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.PlayCutIn>(e =>
            {
                SetMainUnit(UserData.Instance.MasterValue.MainUnit);
                SetSkilType(e.Type);
                SetActive(true);
            }).Registe<E.ChangeMainUnit>(e =>
            {
                var mainUnit = Api.Unit.GetById(e.MainUnitId);
                // This path loads the new unit's sprite without updating _mainUnitId, so the next
                // PlayCutIn compares against the older id and may load the sprite again.
                StartCoroutine(SetUnitSprite(mainUnit));
            });

            // The handlers are registered at once, but EndRegiste runs only after this
            // three-second wait.
            yield return Wait.Seconds(3f);

            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            if (_check)
                CheckAnimationState();
        }

        void SetSkilType(T.Master.SkillKind type)
        {
            var isDiff = false;
            Utl.Common.IsDifference((int)_skillType, (int)type, ref isDiff);
            if (isDiff)
            {
                _skillType = type;
                _bgImage.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__CutInBg, (int)type));
            }
        }

        void SetMainUnit(int unitId)
        {
            var isDiff = false;
            Utl.Common.IsDifference(_mainUnitId, unitId, ref isDiff);
            if (isDiff)
            {
                _mainUnitId = unitId;
                var unit = Api.Unit.GetById(_mainUnitId);
                StartCoroutine(SetUnitSprite(unit));
            }
        }

        IEnumerator SetUnitSprite(T.Unit.IUnit unit)
        {
            yield return Utl.Resource.UnitLoadResource.Load(Utl.Resource.UnitLoadResource.LoadType.UILargeUnit, unit.UnitType(), unit.UnitIndex(), unit.EquipCostume(), _unitImage);
        }

        void SetActive(bool b)
        {
            var isDiff = false;
            Utl.Common.IsDifference(_active, b, ref isDiff);
            if (isDiff)
            {
                _active = b;
                _animator.SetBool(_valueName, _active);
                // Only a false-to-true change saves the timer state, so a repeated PlayCutIn while
                // Active is still set does nothing here.
                if (_active)
                {
                    _beforeState = Melvania.Timer.GetState();
                    Melvania.Timer.SetState(T.Timer.State.PlayingCutInAnim);
                    _check = true;
                }
            }
        }

        void CheckAnimationState()
        {
            _isDiff = false;
            _isState = _animator.GetCurrentAnimatorStateInfo(0).IsName(_stateName);

            Utl.Common.IsDifference(_isPlaying, _isState, ref _isDiff);
            if (_isDiff)
            {
                _isPlaying = _isState;
                // Active is cleared as soon as the CutIn state is seen, which lets a later
                // PlayCutIn set it again.
                if (_isPlaying)
                    SetActive(false);
                else
                {
                    // Leaving CutIn restores the timer to the state saved when the cut-in began,
                    // then announces the end and stops polling.
                    var state = Melvania.Timer.GetState();
                    if (state == T.Timer.State.PlayingCutInAnim && _beforeState == T.Timer.State.Default)
                        Melvania.Timer.SetState(T.Timer.State.Default);
                    else
                        Melvania.Timer.SetState(_beforeState);

                    Api.Process.SendSignal(nameof(MainUI.CutIn) + "End");
                    _check = false;
                }
            }
        }
    }
}
