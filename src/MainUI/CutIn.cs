/*
 * Plays the skill cut-in: a background, a speech balloon and a large portrait of the unit tied to
 * the skill kind. Portraits are cached per skill kind in three parallel arrays. SetUnitSprite
 * fills them through the shared _tempImage; they are preloaded when in-game loading reaches step
 * 10 and refreshed by costume, crew and main-unit events. A PlayCutIn event picks the portrait and
 * sprites, raises the Animator's Active flag and puts the game timer into PlayingCutInAnim. Update
 * then polls the Animator until the CutIn state has been entered and left, restores the timer
 * state and sends the CutInEnd signal.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

namespace MainUI
{
    public class CutIn : MonoBehaviour
    {
        #region Public Variables

        public Image _bgImage = null;
        public Image _unitImage = null;
        public Image _tempImage = null;
        public Image _balloon = null;

        #endregion Public Variables

        #region Private Variables

        private T.GameObjectEvents _gameObjectEvents = null;
        private Animator _animator = null;
        /// <summary>
        /// Whether the Animator was in the CutIn state at the last poll; _isDiff and _isState are
        /// per-poll scratch values.
        /// </summary>
        private bool _isPlaying = false;
        private bool _isDiff = false;
        private bool _isState = false;
        /// <summary>
        /// Mirrors the Animator's Active bool so it is written only on change.
        /// </summary>
        private bool _active = false;
        /// <summary>
        /// Keeps polling in Update on from activation until the cut-in has ended.
        /// </summary>
        private bool _check = false;
        private const string ValueName = "Active";
        private const string StateName = "CutIn";
        /// <summary>
        /// Timer state saved at activation and restored when the cut-in ends.
        /// </summary>
        private T.Timer.State _beforeState = T.Timer.State.Default;
        private T.Master.SkillKind _skillType = T.Master.SkillKind.None;
        /// <summary>
        /// Indexed by skill kind; slots 3 to 5 hold guardian crew slots 0 to 2, and -1 marks a slot
        /// never loaded.
        /// </summary>
        private int[] _unitIds = null;
        private int[] _costumeIndexs = null;
        private Sprite[] _sprites = null;

        #endregion Private Variables

        #region Unity Functions

        private void Awake()
        {
            _animator = GetComponent<Animator>();
            _isDiff = false;
            _isPlaying = false;
            _active = false;
            _check = false;
            _beforeState = T.Timer.State.Default;
            _skillType = T.Master.SkillKind.None;

            int max = 6;
            _unitIds = new int[max];
            _costumeIndexs = new int[max];
            _sprites = new Sprite[max];

            for (int i = 0; i < max; i++)
            {
                _unitIds[i] = -1;
                _costumeIndexs[i] = -1;
            }
        }

        /// <summary>
        /// All handlers are chained onto one T.GameObjectEvents, and EndRegiste is called on it
        /// three seconds later.
        /// </summary>
        private IEnumerator Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.UpdateSceneStart>(e =>
            {
                if (e.IsUpdateType == true)
                {
                    // Preloads every portrait once the start sequence reaches the wait for the
                    // in-game loading panel; for one publisher value the balloon is also hidden.
                    if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                    {
                        StartCoroutine(SetAllUnitSprite());

                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                        {
                            _balloon.gameObject.SetActive(false);
                        }
                    }
                }
            })
            .Registe<E.UpdateCash>(e =>
            {
                if (e.Category == T.Cash.Category.Master)
                {
                    if (e.Type == T.Cash.Type.Master_ChangeEquipCostume)
                    {
                        T.Unit.IUnit unit = S.Master.Instance.GameData;
                        StartCoroutine(SetUnitSprite(unit, (int)T.Master.SkillKind.StrikeAttack));
                    }
                    else if (e.Type == T.Cash.Type.Master_GuardianCrewInfo)
                    {
                        T.Ud.Master valueInfo = UserData.Instance.MasterValue;
                        int max = 3;

                        // Walks the three crew slots, skips empty ones and reloads the first slot
                        // that was never loaded or whose cached unit's index no longer matches the
                        // crew type. The break means one event refreshes at most one slot; if only
                        // crew slot 1 changed, slot 0 matches and slot 1 is reloaded into index 4.
                        for (int i = 0; i < max; i++)
                        {
                            T.Guardian.GuardianType type = valueInfo.GetGuardianCrew(i);

                            if (type == T.Guardian.GuardianType.선택안함)
                            {
                                continue;
                            }

                            int index = i + 3;
                            Telranor.Guardian.Guardian guardian = S.GameSystem.Guardian.Instance.GetGameData(type);

                            if (_unitIds[index] == -1)
                            {
                                StartCoroutine(SetUnitSprite(guardian, 3 + i));
                                break;
                            }
                            else
                            {
                                T.Unit.IUnit unitInNum = Api.Unit.GetById(_unitIds[index]);

                                if (unitInNum.UnitIndex() != (int)type)
                                {
                                    StartCoroutine(SetUnitSprite(guardian, 3 + i));
                                    break;
                                }

                            }
                        }
                    }
                }
                else if (e.Category == T.Cash.Category.Guardian)
                {
                    if (e.Type == T.Cash.Type.Guardian_ChangeEquipCostume)
                    {
                        T.Ud.Master valueInfo = UserData.Instance.MasterValue;
                        T.Guardian.GuardianType type = T.Guardian.GuardianType.선택안함;
                        int removeIndex = -1;

                        // Finds the crew slot that holds the guardian whose costume changed; a
                        // guardian outside the crew is ignored.
                        for (int i = 0; i < 3; i++)
                        {
                            T.Guardian.GuardianType vType = valueInfo.GetGuardianCrew(i);

                            if (vType == e.GuardianType)
                            {
                                type = vType;
                                removeIndex = i;
                                break; ;
                            }
                        }

                        if (type == T.Guardian.GuardianType.선택안함)
                        {
                            return;
                        }

                        Telranor.Guardian.Guardian guardian = S.GameSystem.Guardian.Instance.GetGameData(type);
                        StartCoroutine(SetUnitSprite(guardian, 3 + removeIndex));
                    }
                }
            })
            .Registe<E.ChangeMainUnit>(e =>
            {
                T.Unit.IUnit unit = Api.Unit.GetById(e.MainUnitId);
                int index = (int)T.Master.SkillKind.CountinuousAttack;
                bool diff = false;

                // The main unit's portrait is reloaded when its unit id differs from the cached
                // one, or, for the same unit, when its equipped costume differs.
                Utl.Common.IsDifference(_unitIds[index], e.MainUnitId, ref diff);

                if (diff == true)
                {
                    StartCoroutine(SetUnitSprite(unit, index));
                }
                else
                {
                    Utl.Common.IsDifference(_costumeIndexs[index], unit.EquipCostume(), ref diff);

                    if (diff == true)
                    {
                        StartCoroutine(SetUnitSprite(unit, index));
                    }
                }
            })
            .Registe<E.PlayCutIn>(e =>
            {
                // The portrait is set first, then the balloon and background, then activation, so
                // the animation starts with the new images in place unless a portrait is still
                // loading.
                SetUnitImage(e.Type);
                SetSkilType(e.Type);
                SetActive(true);
            });

            yield return Wait.Seconds(3f);

            _gameObjectEvents.EndRegiste();

            yield break;
        }

        private void Update()
        {
            if (_check == true)
            {
                CheckAnimationState();
            }
        }

        #endregion Unity Functions

        #region Private Functions

        // 스킬 유형에 따른 유닛 프리팹 이미지 설정
        private void SetUnitImage(T.Master.SkillKind type)
        {
            // Guardian skills use crew slot (int)type - 3; if that slot is empty, the master's
            // StrikeAttack portrait is shown instead.
            if (type == T.Master.SkillKind.CriticalBuff ||
                type == T.Master.SkillKind.GuardanPowerUpBuff ||
                type == T.Master.SkillKind.TapDamageUp)
            {
                T.Ud.Master master = UserData.Instance.MasterValue;
                int guardianIndex = (int)type - 3;
                T.Guardian.GuardianType gd = master.GetGuardianCrew(guardianIndex);

                if (gd == T.Guardian.GuardianType.선택안함)
                {
                    SetUnitImage(T.Master.SkillKind.StrikeAttack);
                    return;
                }
            }

            int index = (int)type;

            // A missing cache entry is loaded with change set, so the portrait appears once the
            // load finishes; otherwise the cached sprite is shown at once.
            if (_sprites[index] == null)
            {
                StartCoroutine(SetImage(type, true));
            }
            else
            {
                _unitImage.sprite = _sprites[index];
            }
        }

        // 스킬 유형 설정
        private void SetSkilType(T.Master.SkillKind type)
        {
            bool diff = false;
            // Balloon and background are reloaded only when the skill kind changes; a kind with
            // value 2 uses balloon sprite 12 and background sprite 2.
            Utl.Common.IsDifference((int)_skillType, (int)type, ref diff);

            if (diff == true)
            {
                _skillType = type;
                _balloon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__MasterSkill, 10 + (int)type));
                _bgImage.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__CutInBg, (int)type));
            }
        }

        // 유닛 이미지 설정
        private IEnumerator SetImage(T.Master.SkillKind type, bool change)
        {
            T.Unit.IUnit unit = null;

            switch (type)
            {
                case T.Master.SkillKind.StrikeAttack:
                    unit = S.Master.Instance.GameData;
                    break;

                case T.Master.SkillKind.CountinuousAttack:
                    unit = Api.Unit.GetById(UserData.Instance.MasterValue.MainUnit);
                    break;

                case T.Master.SkillKind.CriticalBuff:
                case T.Master.SkillKind.GuardanPowerUpBuff:
                case T.Master.SkillKind.TapDamageUp:
                    {
                        T.Ud.Master master = UserData.Instance.MasterValue;
                        T.Guardian.GuardianType gd = T.Guardian.GuardianType.선택안함;

                        switch (type)
                        {
                            case T.Master.SkillKind.CriticalBuff:
                                gd = (T.Guardian.GuardianType)master.GetGuardianCrew(0);
                                break;
                            case T.Master.SkillKind.GuardanPowerUpBuff:
                                gd = (T.Guardian.GuardianType)master.GetGuardianCrew(1);
                                break;
                            case T.Master.SkillKind.TapDamageUp:
                                gd = (T.Guardian.GuardianType)master.GetGuardianCrew(2);
                                break;
                        }

                        if (gd != T.Guardian.GuardianType.선택안함)
                        {
                            unit = S.GameSystem.Guardian.Instance.GetGameData(gd);
                        }
                    }
                    break;
            }

            // With no unit, as for an empty crew slot, one frame passes and the cache slot keeps
            // its old values.
            if (unit == null)
            {
                yield return null;
            }
            else
            {
                yield return SetUnitSprite(unit, (int)type, change);
            }
        }

        private IEnumerator SetAllUnitSprite()
        {
            int start = (int)T.Master.SkillKind.StrikeAttack;
            int end = (int)T.Master.SkillKind.End;

            // Each load finishes before the next starts, so every read of _tempImage.sprite
            // follows its own load.
            for (int i = start; i < end; i++)
            {
                T.Master.SkillKind type = (T.Master.SkillKind)i;
                yield return SetImage(type, false);
            }
        }

        private IEnumerator SetUnitSprite(T.Unit.IUnit unit, int index, bool change = false)
        {
            // The large portrait is loaded into the scratch _tempImage, and then its sprite, unit
            // id and costume are copied into the cache slot.
            yield return Utl.Resource.UnitLoadResource.Load(
            Utl.Resource.UnitLoadResource.LoadType.UILargeUnit,
            unit.UnitType(), unit.UnitIndex(),
            unit.EquipCostume(),
            _tempImage);

            _unitIds[index] = unit.UnitId();
            _costumeIndexs[index] = unit.EquipCostume();
            _sprites[index] = _tempImage.sprite;
            
            if(change == true)
            {
                _unitImage.sprite = _sprites[index];
            }

            yield break;
        }

        // 캇인 활성화 값 설정
        private void SetActive(bool b)
        {
            bool diff = false;
            // Acts only on a change. Turning on saves the current timer state, switches to
            // PlayingCutInAnim and starts polling. Turning off only lowers the Animator flag;
            // CheckAnimationState restores the timer.
            Utl.Common.IsDifference(_active, b, ref diff);

            if (diff == true)
            {
                _active = b;
                _animator.SetBool(ValueName, _active);

                if (_active == true)
                {
                    _beforeState = Melvania.Timer.GetState();
                    Melvania.Timer.SetState(T.Timer.State.PlayingCutInAnim);
                    _check = true;
                }
            }
        }

        // 에니메이션 상태 체크 및 설정
        private void CheckAnimationState()
        {
            _isDiff = false;
            // Only layer 0 is checked, and only changes of the in-CutIn flag matter.
            _isState = _animator.GetCurrentAnimatorStateInfo(0).IsName(StateName);

            Utl.Common.IsDifference(_isPlaying, _isState, ref _isDiff);

            if (_isDiff == true)
            {
                _isPlaying = _isState;

                // On entering CutIn, the Active flag is lowered right away; on leaving it, the
                // saved timer state comes back, CutInEnd is sent and polling stops.
                if (_isPlaying == true)
                {
                    SetActive(false);
                }
                else
                {
                    T.Timer.State state = Melvania.Timer.GetState();

                    // If the timer is still in PlayingCutInAnim and the saved state was Default,
                    // it goes back to Default; in every other case the saved state is set.
                    if (state == T.Timer.State.PlayingCutInAnim && _beforeState == T.Timer.State.Default)
                    {
                        Melvania.Timer.SetState(T.Timer.State.Default);
                    }
                    else
                    {
                        Melvania.Timer.SetState(_beforeState);
                    }
                    
                    Api.Process.SendSignal("CutInEnd");
                    _check = false;
                }
            }
        }

        #endregion Private Functions
    }
}
