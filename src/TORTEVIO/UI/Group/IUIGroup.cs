/*
 * Gives each screen group its Canvas setup, a table of controls indexed by key, and the hooks the
 * manager drives every frame. On Start the group registers itself with the manager under its
 * GroupIndex. Controls are then handed in through InitControl, which collects their animations
 * into one shared list and slots each control in by its key index. When the manager shows the
 * group, its canvas becomes a scaled screen overlay with a sorting order. When the manager hides
 * it, the canvas becomes world-space and is parked on a grid. The generic subclass maps slot
 * indexes to enum keys and reports button clicks and presses as those keys.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using TORTEVIO.UI.K;
using TORTEVIO.UI.Controls;
using TORTEVIO.UI.T;
using TORTEVIO.UI.Group.K;
using TORTEVIO.RData.T;

using TORTEVIO.UnityShare;

namespace TORTEVIO.UI.Group
{

    /// <summary>
    /// The RequireComponent attributes guarantee the Canvas, CanvasScaler and GraphicRaycaster that
    /// the lazy getters below fetch from this same object.
    /// </summary>
    [DisallowMultipleComponent]
    [RequireComponent(typeof(Canvas))]
    [RequireComponent(typeof(CanvasScaler))]
    [RequireComponent(typeof(GraphicRaycaster))]
    public abstract class IUIGroup : MonoBehaviour, IMakeEditorInitState
    {
        /// <summary>
        /// Slots indexed by each control's MyIndexAtKeys. VVUI_ControlInit_Inner fills them, and
        /// GetControl reads them.
        /// </summary>
        private IControl[] _controls;
        private Canvas _canvas;
        private CanvasScaler _canvasScaler;
        private RectTransform _rectTransform;

        //화면상의 객체 정렬을 다루는 매직 넘버
        private const int RowLine = 2000;
        /// <summary>
        /// These constants are used only by UndisplayGameScreen. Group indexes are laid out nine to
        /// a band: each step within a band moves the group 2000 along x, and each new band moves it
        /// 3000 down in y.
        /// </summary>
        private const int ColumnLine = -3000;
        private const int MaxRow = 9;

        /// <summary>
        /// The manager reads its show strategy, unshow strategy and sorting order from here on each
        /// state step.
        /// </summary>
        public UIGroupProperty Property;

        /// <summary>
        /// When these two fields are unassigned, DisplayGameScreen fills them by looking up objects
        /// by name. Every call forces their sorting orders to 10010 and 10020.
        /// </summary>
        public Canvas StageDoorCanvas;
        public Canvas ToastMessageCanvas; //객체 중 가장 위에 그림 MessageMgr

        /// <summary>
        /// The array is created on first access with GroupKeyLength slots. It stays null while
        /// GroupKeyLength is zero or negative.
        /// </summary>
        public IControl[] Controls
        {
            get
            {
                if (_controls == null && GroupKeyLength() > 0)
                {
                    _controls = new IControl[GroupKeyLength()];
                }

                return _controls;
            }
        }
        /// <summary>
        /// This getter, and the two below it, fetch their component once and then return the cached
        /// reference.
        /// </summary>
        public Canvas Canvas
        {
            get
            {
                if (_canvas == null)
                {
                    _canvas = GetComponent<Canvas>();
                }
                return _canvas;
            }
        }
        public CanvasScaler CanvasScaler
        {
            get
            {
                if (_canvasScaler == null)
                {
                    _canvasScaler = GetComponent<CanvasScaler>();
                }
                return _canvasScaler;
            }
        }

        public RectTransform RectTransform
        {
            get
            {
                if (_rectTransform == null)
                {
                    _rectTransform = GetComponent<RectTransform>();
                }

                return _rectTransform;
            }
        }

        /// <summary>
        /// Only SetState changes this value. The manager's VV_Update branches on it every frame.
        /// </summary>
        public State State { get; private set; }

        /// <summary>
        /// The manager advances PreShow to Show, or Unshowing to Unshow, only while this is true.
        /// The manual strategies leave it false until someone calls SetIsPreEnd(true).
        /// </summary>
        public bool IsPreEnd { get; private set; }

        public void SetIsPreEnd(bool rhs)
        {
            IsPreEnd = rhs;
        }

        protected virtual void MakeScrollKeysLength(ref int scrollKeysLength)
        {
            scrollKeysLength = -1;
        }

        /// <summary>
        /// Returns true only when an ancestor holds a ScrollControl and this object does not hold
        /// one itself. A ScrollControl object therefore counts as a normal control, and its
        /// descendants are skipped during registration.
        /// </summary>
        protected bool IsScrollChild(Transform trans)
        {
            bool isScrollChildTrans = true;
            if (trans.gameObject.GetComponent<ScrollControl>() != null)
            {
                isScrollChildTrans = false;
            }
            else if (trans.gameObject.GetComponentInParent<ScrollControl>() == null)
            {
                isScrollChildTrans = false;
            }
            return isScrollChildTrans;
        }

        public abstract int GroupKind();
        public abstract int GroupIndex();
        /// <summary>
        /// This length sizes the Controls array and the enum key arrays in the subclass.
        /// </summary>
        public abstract int GroupKeyLength();
        protected abstract void MakeGroupKeysLength(ref int groupKeysLength);

        public abstract string[] GroupKeysText { get; }

        public abstract int TextToGroupKeysIndex(Transform transform);
        public abstract System.Type GroupKeysType();
        protected abstract void OnButtonClick_Inner(SIButtonControl btn);
        protected abstract void OnButtonPressInner_Inner(SIButtonControl btn);

        protected abstract void VVUI_OnUpdate();
        protected abstract void VVUI_OnDisplay(TORTEVIO.UI.K.OnDisplay onDisplay);

        protected abstract void VVUI_ControlInit_Inner(ControlType type, IControl uiControl);

        /// <summary>
        /// A name that is not defined in the enum returns 0, so it lands on the same index as the
        /// enum's zero value. Enum.IsDefined is case-sensitive: if the enum has "Close", the name
        /// "close" gives 0.
        /// </summary>
        public static int InnerTextToKeysIndex(Type enumType, string name)
        {
            if (!System.Enum.IsDefined(enumType, name))
                return 0;


            int rv = (int)System.Enum.Parse(enumType, name);
            return rv;
        }

        /// <summary>
        /// Holds every non-null animation from every control passed to InitControl, in the order
        /// they were passed. PlayBasicAnimation filters this list by kind.
        /// </summary>
        private List<ControlAnimation> _controlAnimations = new List<ControlAnimation>();
        /// <summary>
        /// Takes an Animator from the control's object through GetOrAddComponent and swaps in this
        /// animation's controller. It then plays the state named after the controller's first clip,
        /// from normalized time 0, with layer -1. If the controller has no clips, the controller is
        /// assigned but nothing plays.
        /// </summary>
        private void InnerPlayAnimation(ControlAnimation controlAnimation)
        {
            if (controlAnimation == null)
                return;

            if (controlAnimation.AnimationKind == TORTEVIO.UI.K.Animation.None)
            {
                return;
            }
            else
            {
                if (controlAnimation.AnimationControl == null)
                    return;

                if (controlAnimation.Control == null)
                    return;

                Animator animation = controlAnimation.Control.GetOrAddComponent<Animator>();
                animation.runtimeAnimatorController = controlAnimation.AnimationControl;

                if (animation.runtimeAnimatorController.animationClips != null && animation.runtimeAnimatorController.animationClips.Length > 0)
                {
                    var anima = animation.runtimeAnimatorController.animationClips[0];
                    animation.Play(anima.name, -1, 0);
                }
            }
        }

        /// <summary>
        /// Maps the group phase to an animation kind: PreShow plays PreShow, Show plays Show, and
        /// Unshowing plays PreUnshow. Any other phase plays nothing. Every matching animation on
        /// every control starts in the same call.
        /// </summary>
        public void PlayBasicAnimation(GroupBasicAnimation animation)
        {
            for (int index = 0; index < _controlAnimations.Count; index++)
            {
                var aniaminont = _controlAnimations[index];
                if (aniaminont == null)
                    continue;

                if (animation == GroupBasicAnimation.PreShow && aniaminont.AnimationKind == TORTEVIO.UI.K.Animation.PreShow)
                {
                    this.InnerPlayAnimation(aniaminont);
                }
                else if (animation == GroupBasicAnimation.Show && aniaminont.AnimationKind == TORTEVIO.UI.K.Animation.Show)
                {
                    InnerPlayAnimation(aniaminont);
                }
                else if (animation == GroupBasicAnimation.Unshowing && aniaminont.AnimationKind == TORTEVIO.UI.K.Animation.PreUnshow)
                {
                    InnerPlayAnimation(aniaminont);
                }
            }
        }

        public void OccureOnDisplayEvent(OnDisplay display)
        {
            VVUI_OnDisplay(display);
        }

        /// <summary>
        /// Puts the canvas on screen and scales it against a 630x1120 reference resolution. It then
        /// sets this group's draw order and raises the two shared canvases above ordinary groups.
        /// </summary>
        public void DisplayGameScreen(int sortingOrder)
        {
            Canvas.renderMode = RenderMode.ScreenSpaceOverlay;
            CanvasScaler.uiScaleMode = CanvasScaler.ScaleMode.ScaleWithScreenSize;
            CanvasScaler.referenceResolution = new Vector2(630, 1120);

            // Only this one group kind ignores the sortingOrder argument. It takes 10041 when
            // G.IsLobbyOpen is true and 10001 otherwise, so in the first case it draws above both
            // shared canvases. The order is written only when it differs.
            if (GroupKind() == 1104219673)
            {
                if (G.IsLobbyOpen)
                {
                    if (Canvas.sortingOrder != 10041)
                        Canvas.sortingOrder = 10041;
                }
                else
                {
                    if (Canvas.sortingOrder != 10001)
                        Canvas.sortingOrder = 10001;
                }
            }
            else
            {
                if (Canvas.sortingOrder != sortingOrder)
                    Canvas.sortingOrder = sortingOrder;
            }

            // The name lookup repeats on every call while the field is still null. Once found, the
            // toast canvas at 10020 always draws above the stage door canvas at 10010.
            if (StageDoorCanvas == null)
            {
                GameObject obj = GameObject.Find("StageDoorCanvas");
                if (obj != null)
                {
                    StageDoorCanvas = obj.GetComponent<Canvas>();
                    StageDoorCanvas.sortingOrder = 10010;
                }
            }
            else
            {
                StageDoorCanvas.sortingOrder = 10010;
            }

            if (ToastMessageCanvas == null)
            {
                GameObject obj = GameObject.Find("ToastMessageCanvas");
                if (obj != null)
                {
                    ToastMessageCanvas = obj.GetComponent<Canvas>();
                    ToastMessageCanvas.sortingOrder = 10020;
                }
            }
            else
            {
                ToastMessageCanvas.sortingOrder = 10020;
            }
        }

        /// <summary>
        /// Takes the canvas off screen: world-space mode, order -1, unit scale, parked at a grid
        /// cell computed from GroupIndex.
        /// </summary>
        public void UndisplayGameScreen(bool forceUndisplayForEditorMode = false)
        {
            Canvas.renderMode = RenderMode.WorldSpace;
            Canvas.sortingOrder = -1;

            //본래의 사이즈로 돌아감
            RectTransform.localScale = Vector3.one;

            int groupKindIndex = GroupIndex();
            int row = groupKindIndex % MaxRow;
            int column = groupKindIndex / MaxRow;
            // Worked example: GroupIndex 20 gives row 2 and column 2, so x = 2000 + 4000 + 315 =
            // 6315 and y = -6000 + 560 = -5440. The offsets 315 and 560 are half of the 630x1120
            // reference size.
            float x = RowLine + (row * RowLine) + 315;
            float y = (column * ColumnLine) + 560;
            RectTransform.localPosition = new Vector2(x, y);
        }

        public bool IsDisplayGameScreen()
        {
            // A group counts as displayed exactly when DisplayGameScreen has set overlay mode, and
            // until UndisplayGameScreen switches it to world space.
            return Canvas.renderMode == RenderMode.ScreenSpaceOverlay;
        }

        /// <summary>
        /// When the state really changes, this removes the controller from the root child's
        /// Animator, so the manager's next completion check starts without leftover animation
        /// progress. Setting the same state again leaves the controller in place. This step is
        /// skipped when GetRootGameObject returns null.
        /// </summary>
        public void SetState(State rhs)
        {
            if (State != rhs)
            {
                GameObject rootGameObject = GetRootGameObject();
                Animator animator = rootGameObject != null ? rootGameObject.GetComponent<Animator>() : null;
                if (animator != null)
                {
                    animator.runtimeAnimatorController = null;
                }
            }

            State = rhs;
        }


        public Ty GetControl<Ty>(int index)
            where Ty : IControl
        {
            // The "as" cast returns null when the slot holds a control of another type. The index
            // must lie within Controls.
            Ty control = this.Controls[index] as Ty;

            return control;
        }

        /// <summary>
        /// Binds each non-null animation to its control and adds it to the shared list, then passes
        /// the control to subclass registration. Calling this twice for the same control adds its
        /// animations twice.
        /// </summary>
        public void InitControl(ControlType type, IControl control)
        {
            if (control.ControlAnimations != null)
            {
                for (int i = 0; i < control.ControlAnimations.Count; i++)
                {
                    var animation = control.ControlAnimations[i];
                    if (animation != null)
                    {
                        animation.SetControl(control);
                        _controlAnimations.Add(animation);
                    }
                }
            }

            VVUI_ControlInit_Inner(type, control);
        }



        public void OnButtonClick(SIButtonControl btn)
        {
            OnButtonClick_Inner(btn);
        }

        public void OnButtonPress(SIButtonControl btn)
        {
            OnButtonPressInner_Inner(btn);
        }

        public GameObject GetRootGameObject()
        {
            // The root counts only when the group has exactly one child. With zero children, or
            // two or more, this returns null.
            if (transform.childCount != 1)
                return null;

            return transform.GetChild(0).gameObject;
        }

        private void Update()
        {
            VVUI_OnUpdate();
        }

        //프리팹이 인스턴스화 되어 semi singleton 상태가 되면 호출됨.
        private void Start()
        {
            // A GroupIndex of 0 is treated as invalid: the group logs its name and never
            // registers, so the manager's table never holds it.
            if (GroupIndex() == 0)
            {
                Debug.Log($"{string.Format("{0}는 잘못된 UI Group 이름이다.", name)}{TORTEVIO.App.Act.StackText}");
                return;
            }

            // Registering stores the group in the manager's array at GroupIndex. A later group
            // with the same index replaces the earlier one.
            IUIVVMgr.GetMgr().RegisteGroup(GroupIndex(), this);
        }
    }

    public abstract class IUIGroup<TGroupKeys> : IUIGroup
        where TGroupKeys : struct
    {
        private TGroupKeys[] _groupKeyEnums;
        public TGroupKeys[] GroupKeyEnums
        {
            get
            {
                if (_groupKeyEnums == null || _groupKeyEnums.Length == 0)
                {
                    _groupKeyEnums = new TGroupKeys[GroupKeyLength()];
                    for (int index = 0; index < _groupKeyEnums.Length; index++)
                    {
                        // The boxed int is unboxed straight into TGroupKeys. This works only when
                        // TGroupKeys is an enum whose underlying type is int; any other struct
                        // throws InvalidCastException. With GroupKeyLength 3 the result is the
                        // enum values 0, 1 and 2.
                        _groupKeyEnums[index] = (TGroupKeys)(object)index;
                    }
                }

                return _groupKeyEnums;
            }
        }

        private string[] _groupKeyTexts;
        public override string[] GroupKeysText
        {
            get
            {
                // The cache is rebuilt when its length no longer matches the enum array. Values
                // with no named member print as plain digits, because Enum.ToString writes them
                // that way.
                if (_groupKeyTexts == null || _groupKeyTexts.Length != this.GroupKeyEnums.Length)
                {
                    _groupKeyTexts = new string[GroupKeyEnums.Length];

                    for (int index = 0; index < _groupKeyTexts.Length; index++)
                    {
                        _groupKeyTexts[index] = GroupKeyEnums[index].ToString();
                    }
                }

                return _groupKeyTexts;
            }
        }

        public override System.Type GroupKeysType()
        {
            return typeof(TGroupKeys);
        }

        public override int TextToGroupKeysIndex(Transform transform)
        {
            System.Type t = typeof(TGroupKeys);
            int index = IUIGroup.InnerTextToKeysIndex(t, transform.name);
            return index;
        }

        /// <summary>
        /// If the enum has a member named End, its numeric value becomes the key count: for { A, B,
        /// End } that is 2. Without End, the ref argument keeps whatever value the caller passed
        /// in.
        /// </summary>
        protected override void MakeGroupKeysLength(ref int groupKeysLength)
        {
            Type tt = typeof(TGroupKeys);
            if (System.Enum.IsDefined(tt, "End"))
            {
                object value = System.Enum.Parse(tt, "End", true);
                groupKeysLength = Convert.ToInt32(value);
            }
        }

        protected abstract void VVUI_OnControl(TGroupKeys kind, OnControl onControl);

        /// <summary>
        /// Skips controls that sit inside a scroll, places the rest by key index, then checks
        /// whether slots 1 and up are all filled. Slot 0 is never checked. The hook fires on every
        /// registration made while the slots are full, so it can fire more than once.
        /// </summary>
        protected override void VVUI_ControlInit_Inner(ControlType type, IControl uiControl)
        {
            if (IsScrollChild(uiControl.transform))
                return;

            Controls[uiControl.MyIndexAtKeys] = uiControl;

            bool needAfterInitialize = true;
            for (int index = 1; index < Controls.Length; index++)
            {
                var temp = Controls[index];
                if (temp == null)
                    needAfterInitialize = false;
            }

            //모든 버튼이 준비되었고 특정그룹은 순서가 필요하다: 그때 호출해준다
            if (needAfterInitialize == true)
            {
                VVUI_AfterAllControlInitForAutoGen();
            }
        }

        protected override void OnButtonClick_Inner(SIButtonControl btn)
        {
            // The button's slot index is turned back into its enum key before the subclass handler
            // sees it. Press events below do the same.
            VVUI_OnControl(GroupKeyEnums[btn.MyIndexAtKeys], OnControl.ClickButton);
        }

        protected override void OnButtonPressInner_Inner(SIButtonControl btn)
        {
            VVUI_OnControl(GroupKeyEnums[btn.MyIndexAtKeys], OnControl.PressBttton);
        }

        protected abstract void VVUI_AfterAllControlInitForAutoGen();
    }

}
