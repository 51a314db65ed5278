/*
 * Plays a cut-in animation that shows one party member's large portrait over a background chosen
 * by skill type, then signals when it is done. Awake sets up five-slot caches of guardian type,
 * costume index and sprite. Portraits are loaded into those caches when the scene reaches the
 * in-game loading step, when a party slot changes, and when a party member's costume changes;
 * every load goes through the shared _tempImage. A PlaySkillStoneCutIn event copies the cached
 * sprite into the unit and shadow images, swaps the background for the skill type and fires the
 * animator trigger. Update then watches the animator and sends "SkillStoneCutInEnd" once per play.
 */
namespace MainUI
{
    #region using

    using System;
    using System.Collections;
    using UnityEngine;
    using UnityEngine.UI;

    #endregion using

    public class SkillStoneCutIn : MonoBehaviour
    {
        public Image _background;
        public Image _bgImage;
        public Image _ShadowImage;
        public Image _unitImage;
        /// <summary>
        /// Every portrait is loaded into this image and its sprite is copied into _sprites right
        /// after the load, so it only ever holds the latest portrait.
        /// </summary>
        public Image _tempImage;
        /// <summary>
        /// Index 0 is used when the cut-in leaves 공격A for another skill type, and index 1 when it
        /// returns to 공격A.
        /// </summary>
        public Sprite[] _bgSprites;

        /// <summary>
        /// Normalized time of the CutIn state at which the end signal is sent while the clip is
        /// still playing; 0.5 is halfway through the clip's first loop.
        /// </summary>
        private const float SendTime = 0.5f;

        private T.GameObjectEvents _gameObjectEvents;
        private Animator _animator;
        private Transform _moveObject;
        private bool _isDiff = false;
        /// <summary>
        /// _isPlaying holds the last observed CutIn state, _check lets Update poll only while a
        /// cut-in is pending, and _sendSignal is armed on entering CutIn and cleared once the
        /// signal goes out.
        /// </summary>
        private bool _isState = false;
        private bool _isPlaying = false;
        private bool _check = false;
        private bool _sendSignal = false;
        private const string ObjectName = "MoveObject";
        private const string ValueName = "Active";
        private const string StateName = "CutIn";
        /// <summary>
        /// Starts as 공격A, so the first cut-in of that type keeps the background exactly as it is in
        /// the prefab.
        /// </summary>
        private T.SkillStorage.SkillType _skillType = T.SkillStorage.SkillType.공격A;
        private T.Guardian.GuardianType[] _gTypes;
        private int[] _costumeIndexs;
        private Sprite[] _sprites;

        private void Awake()
        {
            _animator = GetComponent<Animator>();
            _isDiff = false;
            _isPlaying = false;
            _check = false;
            _sendSignal = false;
            _skillType = T.SkillStorage.SkillType.공격A;
            _moveObject = transform.Find(ObjectName);
            // Five party slots. 선택안함 and -1 mark a slot whose portrait has not been loaded yet.
            _gTypes = new T.Guardian.GuardianType[5];
            _costumeIndexs = new int[5];
            _sprites = new Sprite[5];

            for (int i = 0; i < 5; ++i)
            {
                _gTypes[i] = T.Guardian.GuardianType.선택안함;
                _costumeIndexs[i] = -1;
            }
        }

        /// <summary>
        /// Start runs as a coroutine, so EndRegiste is only called three seconds after the handlers
        /// are chained.
        /// </summary>
        private IEnumerator Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0)
                .Registe<E.UpdateSceneStart>(
                (E.UpdateSceneStart e) =>
                {
                    if (e.IsUpdateType)
                    {
                        // All portraits are loaded only at the step where the loading panel hands
                        // over to the game. ResetTrigger first clears any pending Active trigger
                        // so a stale trigger cannot start the cut-in.
                        if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                        {
                            _animator.ResetTrigger(ValueName);
                            StartCoroutine(
                                SetAllUnitSprite());
                        }
                    }
                })
                .Registe<E.UpdateCash>(
                (E.UpdateCash e) =>
                {
                    if (e.Category == T.Cash.Category.SkillStorage)
                    {
                        if (e.Type == T.Cash.Type.SkillStorage_ChangePartyMember)
                        {
                            T.Ud.SkillStorage ud = UserData.Instance.SkillStorageValue;
                            int pIndex = e.PartyIndex;
                            // An empty slot returns early and keeps whatever portrait was cached
                            // for that index.
                            T.Guardian.GuardianType gType = ud.GetPartyMember(pIndex);
                            if (gType == T.Guardian.GuardianType.선택안함)
                            {
                                return;
                            }
                            Telranor.Guardian.Guardian g = Api.Query.Guardian.GetGameData(gType);
                            // A slot that was never loaded always loads. Otherwise the load runs
                            // only when the guardian type in the slot has changed; a costume
                            // change alone is handled by the Guardian branch below.
                            if (_gTypes[pIndex] == T.Guardian.GuardianType.선택안함)
                            {
                                StartCoroutine(SetUnitSprite(g, pIndex));
                            }
                            else
                            {
                                _isDiff = false;
                                Utl.Common.IsDifference((int)gType, (int)_gTypes[pIndex], ref _isDiff);
                                if (_isDiff)
                                {
                                    StartCoroutine(SetUnitSprite(g, pIndex));
                                }
                            }
                        }
                    }
                    else if (e.Category == T.Cash.Category.Guardian)
                    {
                        if(e.Type == T.Cash.Type.Guardian_ChangeEquipCostume)
                        {
                            T.Ud.SkillStorage ud = UserData.Instance.SkillStorageValue;
                            T.Guardian.GuardianType cGType = T.Guardian.GuardianType.선택안함;
                            T.Guardian.GuardianType gType;
                            int pIndex = -1;
                            // Finds the first party slot that holds the guardian whose costume
                            // changed. If that guardian is not in the party, cGType stays 선택안함 and
                            // the early return keeps pIndex at -1 from being used as an index.
                            for(int i = 0; i < 5; ++i)
                            {
                                gType = ud.GetPartyMember(i);
                                if(gType == e.GuardianType)
                                {
                                    cGType = gType;
                                    pIndex = i;
                                    break;
                                }
                            }
                            if (cGType == T.Guardian.GuardianType.선택안함)
                            {
                                return;
                            }
                            Telranor.Guardian.Guardian g = Api.Query.Guardian.GetGameData(cGType);
                            StartCoroutine(SetUnitSprite(g, pIndex));
                        }
                    }
                })
                .Registe<E.UpdateStageStatus>(
                (E.UpdateStageStatus e) =>
                {
                    T.Map.Stage.RemakeStageKind sType = e.RemakeStageKind;

                    switch (sType)
                    {
                        // Any raid transition hides the moving object, so SetActive has to
                        // re-enable it for the next cut-in.
                        case T.Map.Stage.RemakeStageKind.AcceptRaid:
                        case T.Map.Stage.RemakeStageKind.GiveUpRaid:
                        case T.Map.Stage.RemakeStageKind.EndRaid:
                        case T.Map.Stage.RemakeStageKind.ClearRaid:
                        case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                        case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                        case T.Map.Stage.RemakeStageKind.EndServantRaid:
                        case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                            {
                                _moveObject.gameObject.SetActive(false);
                            }
                            break;
                    }
                })
                .Registe<E.PlaySkillStoneCutIn>(
                (E.PlaySkillStoneCutIn e) =>
                {
                    // The sprite and background are set before the trigger fires, so the animation
                    // starts with the right images.
                    SetUnitImage(e.PartyIndex);
                    SetSkilType(e.Type);
                    SetActive();
                });

            yield return Wait.Seconds(3.0f);

            _gameObjectEvents.EndRegiste();
        }

        private void Update()
        {
            if (_check)
            {
                CheckAnimationState();
            }
        }

        private void SetUnitImage(int partyIndex)
        {
            _unitImage.sprite = _sprites[partyIndex];
            _ShadowImage.sprite = _sprites[partyIndex];
        }

        /// <summary>
        /// Does anything only when the skill type changes. The background swap depends on crossing
        /// the 공격A boundary: leaving 공격A shows _bgImage with _bgSprites[0], and returning to it
        /// hides _bgImage and uses _bgSprites[1]. Moving between two other types only replaces the
        /// _bgImage sprite.
        /// </summary>
        private void SetSkilType(T.SkillStorage.SkillType type)
        {
            _isDiff = false;
            Utl.Common.IsDifference((int)_skillType, (int)type, ref _isDiff);
            if (_isDiff)
            {
                T.SkillStorage.SkillType prveType = _skillType;
                _skillType = type;
                int spriteIndex = (int)_skillType;

                if (_skillType == T.SkillStorage.SkillType.공격A)
                {
                    if(prveType > T.SkillStorage.SkillType.공격A)
                    {
                        _bgImage.gameObject.SetActive(false);
                        _background.sprite = _bgSprites[1];
                    }
                }
                else
                {
                    // Enum values above 2 are shifted down by two before the sprite id is built.
                    // For example, value 3 uses index 1 and value 4 uses index 2, so they share
                    // the sprites of values 1 and 2.
                    if(spriteIndex > 2)
                    {
                        spriteIndex -= 2;
                    }
                    _bgImage.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__Skill, spriteIndex));
                    if (prveType == T.SkillStorage.SkillType.공격A)
                    {
                        _bgImage.gameObject.SetActive(true);
                        _background.sprite = _bgSprites[0];
                    }
                }
            }
        }

        /// <summary>
        /// Each slot's load is awaited before the next one starts, because all loads write through
        /// the single _tempImage and the copied sprite must match its slot.
        /// </summary>
        private IEnumerator SetAllUnitSprite()
        {
            T.Ud.SkillStorage skillStorageUd = UserData.Instance.SkillStorageValue;
            T.Guardian.GuardianType gType = T.Guardian.GuardianType.선택안함;
            Telranor.Guardian.Guardian unit = null;
            for (int i = 0; i < 5; ++i)
            {
                gType = skillStorageUd.GetPartyMember(i);
                if (gType == T.Guardian.GuardianType.선택안함 ||
                    gType == T.Guardian.GuardianType.End)
                {
                    // 편성중인 가디언이 없음
                    continue;
                }
                unit = S.GameSystem.Guardian.Instance.GetGameData(gType);
                if (unit != null)
                {
                    yield return StartCoroutine(
                        SetUnitSprite(unit, i));
                }
            }
        }

        /// <summary>
        /// Once the load completes, the slot records the guardian type that the SkillStorage
        /// handler compares against, the equipped costume, and the sprite now on _tempImage.
        /// </summary>
        private IEnumerator SetUnitSprite(Telranor.Guardian.Guardian unit, int index)
        {
            yield return Utl.Resource.UnitLoadResource.Load(
                Utl.Resource.UnitLoadResource.LoadType.UILargeUnit,
                unit.UnitType(),
                unit.UnitIndex(),
                unit.EquipCostume(),
                _tempImage);
            _gTypes[index] = unit.Type;
            _costumeIndexs[index] = unit.EquipCostume();
            _sprites[index] = _tempImage.sprite;
        }

        /// <summary>
        /// Setting _check starts per-frame polling in Update. The moving object is reactivated in
        /// case a raid transition hid it.
        /// </summary>
        private void SetActive()
        {
            _animator.SetTrigger(ValueName);
            _check = true;
            if (!_moveObject.gameObject.activeSelf)
            {
                _moveObject.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Watches entry into and exit from the CutIn state on layer 0. Entering arms _sendSignal.
        /// The signal is sent when normalized time reaches SendTime, or on exit if that point was
        /// never reached, for example when the state is left at 0.3. After exit, polling stops.
        /// </summary>
        private void CheckAnimationState()
        {
            _isDiff = false;
            _isState = _animator.GetCurrentAnimatorStateInfo(0).IsName(StateName);
            Utl.Common.IsDifference(_isPlaying, _isState, ref _isDiff);
            if (_isDiff)
            {
                _isPlaying = _isState;
                if (_isPlaying)
                {
                    _sendSignal = true;
                }
                else
                {
                    if (_sendSignal)
                    {
                        Api.Process.SendSignal("SkillStoneCutInEnd");
                        _sendSignal = false;
                    }
                    _check = false;
                }
            }

            // This early send clears _sendSignal, so the exit branch above does not send the
            // signal a second time.
            if (_isPlaying && _sendSignal)
            {
                if (_animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= SendTime)
                {
                    Api.Process.SendSignal("SkillStoneCutInEnd");
                    _sendSignal = false;
                }
            }
        }
    }
}
