/*
 * Keeps registered groups by index and drives a list of groups being shown through a state
 * sequence, one check per group each frame. ShowGroup queues a group in Init. VV_Update moves each
 * entry through PreShow, Show, ReadyToUnshow, Unshowing, Unshow and Destory, calling the group's
 * display, animation and event methods on the way. A CloseGroupRequest event starts the hiding
 * half. Separately, typed argument buffers record each AddExternCall value along with a
 * kind-and-slot record, and AddFromGroupHeader marks where in those records a group's next call
 * begins. League properties are kept one per league kind and rebuilt whenever they fall out of
 * order.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;

using static TORTEVIO.Event.T.UI;
using TORTEVIO.Hash;
using TORTEVIO.RData.T;
using TORTEVIO.UnityShare;
using TORTEVIO.UI.K;
using TORTEVIO.UI.Group;
using TORTEVIO.UI.Group.K;

namespace TORTEVIO.UI
{
    public abstract class IUIVVMgr : IIVVMgrBehaviourTemplete<IUIVVMgr>
    {
        public UILeagueProperty[] LeagueProperties;

        protected IUIVVMgr() { }

        /// <summary>
        /// Counts of used slots. The lists behind them are padded ahead, so these counters, not
        /// List.Count, mark how much holds real data. This class only ever increments them.
        /// </summary>
        protected int[] _addFromGroupHeaderIndexes;
        protected int _addFromGroupDataInfoIndex;
        protected int _addBoolExternCallIndex;
        protected int _adduIntExternCallIndex;
        protected int _addIntExternCallIndex;
        protected int _addFloatExternCallIndex;
        protected int _addDoubleExternCallIndex;
        protected int _addStringExternCallIndex;

        /// <summary>
        /// FromGroupCallKind is cast through byte when added, so kinds above 255 wrap: 300 is
        /// stored as 44. FromGroupDataInfoIndex is the position that the next argument record will
        /// take.
        /// </summary>
        protected struct FromGroupHeader
        {
            public readonly UInt16 FromGroupCallKind;
            public readonly UInt16 FromGroupDataInfoIndex;

            public FromGroupHeader(UInt16 fromGroupCallKind, UInt16 fromGroupDataInfoIndex)
            {
                this.FromGroupCallKind = fromGroupCallKind;
                this.FromGroupDataInfoIndex = fromGroupDataInfoIndex;
            }
        }

        /// <summary>
        /// The member order fixes the numbers stored in TypeKind: Bool is 0, UInt 1, Int 2, Float
        /// 3, Double 4 and String 5.
        /// </summary>
        private enum FromGroupKind
        {
            Bool,
            UInt,
            Int,
            Float,
            Double,
            String
        }

        /// <summary>
        /// Points at one stored argument: which typed list holds it, and its slot in that list.
        /// Both fields are Int16, so slots above 32767 wrap when cast.
        /// </summary>
        protected struct FromGroupDataInfo
        {
            public readonly Int16 TypeKind;
            public readonly Int16 Index;

            public FromGroupDataInfo(Int16 typeKind, Int16 index)
            {
                this.TypeKind = typeKind;
                this.Index = index;
            }
        }


        protected List<FromGroupHeader>[] _fromGroupHeaders;
        /// <summary>
        /// groupIndex must fall in the GroupBegin to GroupEnd-1 range, because only those lists are
        /// created in VV_Awake. On overflow the list grows by about half again. Example: count 0 on
        /// an empty list gives 1.5, so the loop adds 2 entries; count 2 with Count 2 gives 2.5, so
        /// it adds 3 and Count becomes 5.
        /// </summary>
        public void AddFromGroupHeader(int groupIndex, int fromGroupCallKind)
        {
            List<FromGroupHeader> colhions = _fromGroupHeaders[groupIndex];

            int count = _addFromGroupHeaderIndexes[groupIndex];
            if (count >= colhions.Count)
            {
                double length = (count + 1) * 1.5 - colhions.Count;
                for (int rv = 0; rv < length; rv++)
                {
                    colhions.Add(new FromGroupHeader());
                }
            }

            colhions[count] = new FromGroupHeader((byte)fromGroupCallKind, (UInt16)_addFromGroupDataInfoIndex);
            _addFromGroupHeaderIndexes[groupIndex]++;
        }

        /// <summary>
        /// A single record list shared by all groups, in call order. Example: a header, then
        /// AddExternCall(5), then AddExternCall("a") gives a header pointing at record 0, record 0
        /// = (Int, 0), and record 1 = (String, 0).
        /// </summary>
        protected List<FromGroupDataInfo> _fromGroupDataInfo = new List<FromGroupDataInfo>();
        private void AddFromGroupDataInfo(FromGroupKind kind, int index)
        {
            if (_addFromGroupDataInfoIndex >= _fromGroupDataInfo.Count)
            {
                double length = (_addFromGroupDataInfoIndex + 1) * 1.5 - _fromGroupDataInfo.Count;
                for (int rv = 0; rv < length; rv++)
                {
                    _fromGroupDataInfo.Add(new FromGroupDataInfo());
                }
            }

            _fromGroupDataInfo[_addFromGroupDataInfoIndex] = new FromGroupDataInfo((Int16)kind, (Int16)index);
            _addFromGroupDataInfoIndex++;
        }

        protected System.Collections.Generic.List<bool> _boolExternCall = new System.Collections.Generic.List<bool>();
        /// <summary>
        /// Every overload follows the same pattern. It pads its own list with the same growth rule
        /// as the headers, writes the value at its counter, adds a record pointing to that slot,
        /// and then advances the counter. The record must be added before the increment so that it
        /// stores the slot just written.
        /// </summary>
        public void AddExternCall(bool val)
        {
            if (_addBoolExternCallIndex >= _boolExternCall.Count)
            {
                double length = (_addBoolExternCallIndex + 1) * 1.5 - _boolExternCall.Count;
                for (int rv = 0; rv < length; rv++)
                {
                    _boolExternCall.Add(false);
                }
            }

            _boolExternCall[_addBoolExternCallIndex] = val;
            AddFromGroupDataInfo(FromGroupKind.Bool, _addBoolExternCallIndex);
            _addBoolExternCallIndex++;
        }

        protected System.Collections.Generic.List<uint> _uintExternCall = new System.Collections.Generic.List<uint>();
        public void AddExternCall(uint val)
        {
            if (_adduIntExternCallIndex >= _uintExternCall.Count)
            {
                double length = (_adduIntExternCallIndex + 1) * 1.5 - _uintExternCall.Count;
                for (int rv = 0; rv < length; rv++)
                {
                    _uintExternCall.Add(0);
                }
            }

            _uintExternCall[_adduIntExternCallIndex] = val;
            AddFromGroupDataInfo(FromGroupKind.UInt, _adduIntExternCallIndex);
            _adduIntExternCallIndex++;
        }

        protected System.Collections.Generic.List<int> _intExternCall = new System.Collections.Generic.List<int>();
        public void AddExternCall(int val)
        {
            if (_addIntExternCallIndex >= _intExternCall.Count)
            {
                double length = (_addIntExternCallIndex + 1) * 1.5 - _intExternCall.Count;
                for (int rv = 0; rv < length; rv++)
                {
                    _intExternCall.Add(0);
                }
            }

            _intExternCall[_addIntExternCallIndex] = val;
            AddFromGroupDataInfo(FromGroupKind.Int, _addIntExternCallIndex);
            _addIntExternCallIndex++;
        }

        protected System.Collections.Generic.List<float> _floatExternCall = new System.Collections.Generic.List<float>();
        public void AddExternCall(float val)
        {
            if (_addFloatExternCallIndex >= _floatExternCall.Count)
            {
                double length = (_addFloatExternCallIndex + 1) * 1.5 - _floatExternCall.Count;
                for (int rv = 0; rv < length; rv++)
                {
                    _floatExternCall.Add(0);
                }
            }

            _floatExternCall[_addFloatExternCallIndex] = val;
            AddFromGroupDataInfo(FromGroupKind.Float, _addFloatExternCallIndex);
            _addFloatExternCallIndex++;
        }

        protected System.Collections.Generic.List<double> _doubleExternCall = new System.Collections.Generic.List<double>();
        public void AddExternCall(double val)
        {
            if (_addDoubleExternCallIndex >= _doubleExternCall.Count)
            {
                double length = (_addDoubleExternCallIndex + 1) * 1.5 - _doubleExternCall.Count;
                for (int rv = 0; rv < length; rv++)
                {
                    _doubleExternCall.Add(0);
                }
            }

            _doubleExternCall[_addDoubleExternCallIndex] = val;
            AddFromGroupDataInfo(FromGroupKind.Double, _addDoubleExternCallIndex);
            _addDoubleExternCallIndex++;
        }

        protected System.Collections.Generic.List<string> _stringExternCall = new System.Collections.Generic.List<string>();
        public void AddExternCall(string val)
        {
            if (_addStringExternCallIndex >= _stringExternCall.Count)
            {
                double length = (_addStringExternCallIndex + 1) * 1.5 - _stringExternCall.Count;
                for (int rv = 0; rv < length; rv++)
                {
                    // Padding slots for strings start as null. Padding for the other overloads
                    // starts as false or 0.
                    _stringExternCall.Add(null);
                }
            }

            _stringExternCall[_addStringExternCallIndex] = val;
            AddFromGroupDataInfo(FromGroupKind.String, _addStringExternCallIndex);
            _addStringExternCallIndex++;
        }

        /// <summary>
        /// The cached manager is looked up at most until a lookup succeeds.
        /// </summary>
        public static IUIVVMgr s_uiVVMgr;
        protected abstract IUIVVMgr GetInstance();

        public static IUIVVMgr GetMgr()
        {
            // While the UI scene is not loaded, this returns null without caching anything. If not
            // exactly one manager component is found, it logs the count and returns null, and the
            // next call searches again. The cached value is whatever that component's GetInstance
            // returns.
            if (s_uiVVMgr == null)
            {
                UnityEngine.SceneManagement.Scene scene = App.Act.FindScene(TORTEVIO.Scene.K.MainScene.UI);
                if (scene.isLoaded == false)
                    return null;

                List<IUIVVMgr> objs = Unity.Hierarchy.F.GetComponentsAtLoadedScene<IUIVVMgr>();
                if (objs.Count == 1)
                {
                    s_uiVVMgr = objs[0].GetInstance();
                }
                else
                {
                    Debug.LogErrorFormat("현재 씬에서 UIVVMgr 개수가 {0}개 이다", objs.Count);
                }
            }

            return s_uiVVMgr;
        }

        protected abstract void VVMgr_Update();

        /// <summary>
        /// Sized by Enum.Group.End. RegisteGroup writes directly into it, so its index must be
        /// below that size.
        /// </summary>
        protected TORTEVIO.UI.Group.IUIGroup[] _groups = new TORTEVIO.UI.Group.IUIGroup[Enum.Group.End];

        public void RegisteGroup(int groupIndex, TORTEVIO.UI.Group.IUIGroup group)
        {
            _groups[groupIndex] = group;
        }

        /// <summary>
        /// Entries stay in this list from ShowGroup until they reach Destory. Showing a group that
        /// is already listed adds a second entry and resets the group to Init.
        /// </summary>
        public List<ShowGroupInfo> _showGroupsInfo = new List<ShowGroupInfo>();

        /// <summary>
        /// Rebuilds the array so that position i holds the league of kind i. Each slot reuses the
        /// first backup entry of matching kind, or creates a new entry. Example: a backup of [B, A]
        /// for leagues A, B becomes [A, B], and an absent kind gets a fresh property.
        /// </summary>
        protected void InitWhenInvalid()
        {
            if (IsValidLeagueProperties() == false)
            {
                UILeagueProperty[] backup = LeagueProperties;

                LeagueProperties = new UILeagueProperty[Enum.League.End];

                for (int index = 0; index < LeagueProperties.Length; index++)
                {
                    if (backup != null)
                    {
                        var val = Array.Find(backup,
                            (v) =>
                            {
                                return v.Kind == Enum.League.GetByIndex(index);
                            });
                        LeagueProperties[index] = val;
                    }

                    if (LeagueProperties[index] == null || LeagueProperties[index].Kind != Enum.League.GetByIndex(index))
                    {
                        LeagueProperties[index] = new UILeagueProperty();
                        LeagueProperties[index].SetKind(Enum.League.GetByIndex(index));
                    }
                }
            }
        }

        public virtual void RegisteGroupExternFunction(string groupName, string funcName, Delegate del)
        {

        }

        public virtual void UnRegisteGroupExternFunction(string groupName)
        {

        }

        private void MakeValidIfNot<T>(ref T[] value, T defaultValue)
        {
            // Any wrong length, including null, resizes the array and overwrites every slot with
            // defaultValue, existing entries included.
            if (value == null || value.Length != Enum.Group.End)
            {
                Array.Resize(ref value, Enum.Group.End);
                for (int index = 0; index < value.Length; index++)
                {
                    value[index] = defaultValue;
                }
            }
        }

        private bool IsValidLeagueProperties()
        {
            if (LeagueProperties == null || LeagueProperties.Length != Enum.League.End)
                return false;

            for (int i = 0; i < LeagueProperties.Length; i++)
            {
                // The array counts as valid only if its length matches and every slot's Kind
                // equals its own position's league.
                if (LeagueProperties[i].Kind != Enum.League.GetByIndex(i))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Unity calls OnValidate in the editor after loading or after inspector edits, so the
        /// league array is realigned before play.
        /// </summary>
        private void OnValidate()
        {
            InitWhenInvalid();
        }

        public void ShowGroup(TORTEVIO.UI.K.Group group)
        {
            // The group is found by its enum name across all loaded scenes. If no object has that
            // name, nothing is queued.
            GameObject obj = TORTEVIO.Unity.Hierarchy.F.FindGameObjectByNameAtLoadedScenes(group.ToString());
            if (obj == null)
                return;

            ShowGroupInfo addGroup = new ShowGroupInfo()
            {
                Group = obj.GetComponent<TORTEVIO.UI.Group.IUIGroup>(),
            };
            // This only marks the group and queues it. The canvas setup and events happen in later
            // VV_Update frames.
            addGroup.Group.SetState(State.Init);
            AddGroupToReadyForShow(addGroup);
        }

        private bool AddGroupToReadyForShow(ShowGroupInfo groupState)
        {
            this._showGroupsInfo.Add(groupState);
            return true;
        }

        protected override void VV_Start()
        {
            InitWhenInvalid();

            VVMgr_Start();
        }

        protected override void VV_Update()
        {
            bool isExistDestory = false;
            for (int index = 0; index < _showGroupsInfo.Count; index++)
            {
                ShowGroupInfo state = _showGroupsInfo[index];
                IUIGroup theUIGroup = state.Group;

                if (theUIGroup == null)
                    continue;

                // SkipPrevisible ends pre-show at once without displaying; its canvas appears only
                // when it reaches Show. ShowAtPrevisibleState displays now and ends pre-show
                // immediately. ShowManualy displays now but waits for an external
                // SetIsPreEnd(true). Any other strategy changes only the state.
                if (theUIGroup.State == State.Init)
                {
                    GroupShowStrategy mode = theUIGroup.Property.GroupShowStrategy;

                    theUIGroup.SetState(State.PreShow);
                    if (mode == TORTEVIO.UI.K.GroupShowStrategy.SkipPrevisible)
                    {
                        theUIGroup.SetIsPreEnd(true);
                    }
                    else if (mode == GroupShowStrategy.ShowAtPrevisibleState)
                    {
                        theUIGroup.OccureOnDisplayEvent(OnDisplay.PreVisible);
                        theUIGroup.SetIsPreEnd(true);
                        theUIGroup.DisplayGameScreen(theUIGroup.Property.SortingOrder);
                        theUIGroup.PlayBasicAnimation(GroupBasicAnimation.PreShow);
                    }
                    else if (mode == GroupShowStrategy.ShowManualy)
                    {
                        theUIGroup.OccureOnDisplayEvent(OnDisplay.PreVisible);
                        theUIGroup.SetIsPreEnd(false);
                        theUIGroup.DisplayGameScreen(theUIGroup.Property.SortingOrder);
                        theUIGroup.PlayBasicAnimation(GroupBasicAnimation.PreShow);
                    }
                }
                else if (theUIGroup.State == State.PreShow)
                {
                    GroupShowStrategy mode = theUIGroup.Property.GroupShowStrategy;

                    if (theUIGroup.IsPreEnd == true)
                    {
                        // A root child with no Animator counts as finished. With an Animator, the
                        // group waits until the current state on layer 0 reaches normalized time
                        // 1; at 0.5 it keeps waiting.
                        bool isPreendByAnimalStateInfo = false;

                        GameObject rootGameObj = theUIGroup.GetRootGameObject();
                        Animator animation = rootGameObj != null ? rootGameObj.GetComponent<Animator>() : null;
                        if (animation == null)
                        {
                            isPreendByAnimalStateInfo = true;
                        }
                        else
                        {
                            var info = animation.GetCurrentAnimatorStateInfo(0);
                            if (info.normalizedTime >= 1.0f)
                            {
                                isPreendByAnimalStateInfo = true;
                            }
                        }

                        if (isPreendByAnimalStateInfo)
                        {
                            theUIGroup.SetState(State.Show);
                            theUIGroup.OccureOnDisplayEvent(OnDisplay.Visible);
                            theUIGroup.PlayBasicAnimation(GroupBasicAnimation.Show);

                            if (mode == GroupShowStrategy.SkipPrevisible)
                            {
                                theUIGroup.DisplayGameScreen(theUIGroup.Property.SortingOrder);
                            }
                        }
                    }
                }
                else if (theUIGroup.State == State.ReadyToUnshow)
                {
                    GroupUnshowStrategy mode = theUIGroup.Property.GroupUnshowStrategy;
                    // CloseGroupRequest has already reset IsPreEnd to false, so UnshowManualy
                    // keeps waiting and UnshowAutomatic is released here. PreUnshow animations
                    // start in the same frame.
                    if (mode == GroupUnshowStrategy.UnshowAutomatic)
                    {
                        theUIGroup.SetIsPreEnd(true);
                    }
                    else if (mode == GroupUnshowStrategy.UnshowManualy)
                    {
                        theUIGroup.SetIsPreEnd(false);
                    }

                    theUIGroup.SetState(State.Unshowing);
                    theUIGroup.PlayBasicAnimation(GroupBasicAnimation.Unshowing);
                }
                else if (theUIGroup.State == State.Unshowing)
                {
                    // Unlike the PreShow check, this one also treats an Animator with no
                    // controller as finished. Entering Unshowing through SetState has just cleared
                    // the root's controller, so the group finishes next frame unless a controller
                    // was put back on the root.
                    if (theUIGroup.IsPreEnd == true)
                    {
                        bool notAnimation = false;
                        GameObject rootGameObj = theUIGroup.GetRootGameObject();
                        Animator animation = rootGameObj != null ? rootGameObj.GetComponent<Animator>() : null;
                        if (animation == null || animation.runtimeAnimatorController == null)
                        {
                            notAnimation = true;
                        }
                        else
                        {
                            var info = animation.GetCurrentAnimatorStateInfo(0);
                            if (info.normalizedTime >= 1.0f)
                            {
                                notAnimation = true;
                            }
                        }

                        if (notAnimation)
                        {
                            theUIGroup.SetState(State.Unshow);
                            theUIGroup.OccureOnDisplayEvent(OnDisplay.Invisible);
                        }
                    }
                }
                else if (theUIGroup.State == State.Unshow)
                {
                    // The group is moved off screen here. Cleanup is left to the following frame's
                    // Destory step.
                    theUIGroup.UndisplayGameScreen();
                    theUIGroup.SetState(State.Destory);
                }
                else if (theUIGroup.State == State.Destory)
                {
                    isExistDestory = true;
                    // The entry is blanked rather than removed, so the indexes in this loop stay
                    // stable. The Group null check at the loop top skips blanked entries, and the
                    // RemoveAll below then drops every entry whose Group reads null.
                    _showGroupsInfo[index] = default(ShowGroupInfo);
                }
            }

            if (isExistDestory)
            {
                _showGroupsInfo.RemoveAll((v) =>
                {
                    return v.Group == null;
                });
            }

            // The subclass per-frame hook runs after every queued group has taken its step for
            // this frame.
            VVMgr_Update();
        }


        protected override void VV_OnEventRegiste()
        {
            this.RegisteEvent(new Action<SimpleRequest>((e) =>
            {
                if (e.Request == Hash.Act.Compute16(111, "Open_AddCoin", 0, 0))
                {
                }
            }), 0);

            // Only groups in PreShow or Show respond; groups already hiding, or never shown,
            // ignore the request. Every list entry that refers to the same group is switched.
            this.RegisteEvent(new Action<CloseGroupRequest>((e) =>
            {
                if (e.UIGroup == null)
                    return;

                for (int index = 0; index < this._showGroupsInfo.Count; index++)
                {
                    var val = this._showGroupsInfo[index];
                    if (val.Group == e.UIGroup)
                    {
                        if (val.Group.State == State.PreShow || val.Group.State == State.Show)
                        {
                            val.Group.SetIsPreEnd(false);
                            val.Group.SetState(State.ReadyToUnshow);
                        }
                    }
                }
            }), 0);
        }

        /// <summary>
        /// Both arrays have GroupEnd slots, but lists are created only from GroupBegin on. Header
        /// slots below GroupBegin stay null.
        /// </summary>
        protected override void VV_Awake()
        {
            int begin = GroupBegin();
            int end = GroupEnd();

            _fromGroupHeaders = new List<FromGroupHeader>[end];
            _addFromGroupHeaderIndexes = new int[end];

            for (int index = begin; index < end; index++)
            {
                _fromGroupHeaders[index] = new List<FromGroupHeader>();
                _addFromGroupHeaderIndexes[index] = 0;
            }
        }

        protected override void VV_Validate()
        {
        }

        protected override void VV_MakeEditorInitState()
        {
        }

        protected virtual void VVMgr_Start()
        {
        }

        public abstract int GroupBegin();
        public abstract int GroupEnd();
    }

}
