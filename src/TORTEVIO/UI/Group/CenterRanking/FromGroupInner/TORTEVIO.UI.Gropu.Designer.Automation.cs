/*
 * Holds generated manager plumbing and the tutorial overlay group. UIVVMgr_AutoGen passes extern
 * delegates to per-group entries chosen by group name, and the two payload structs pair with the
 * CalledFromCenterRanking overloads. For Tutorial, ReadyTurorial picks a step and resets
 * ReadingIndex. Each later ReadingTextOrDestoryTutorial call then starts the ReadText coroutine
 * for the next line, until ReadingIndex reaches R.Lang.TextLength and the overlay hides. ReadText
 * types the line, waits for a tap, then advances ReadingIndex and clears IsReadingText, which
 * gates the next call. On each update VVUI_OnUpdate records double taps for ReadText and re-runs
 * FocusTarget, which sizes the shapes from the follower that SetFocusFollowrAndFocusTarget placed.
 */
using System;
using System.Collections;
using UnityEngine;

namespace TORTEVIO.UI.Group.CenterRanking.FromGroupInner
{
    /// <summary>
    /// Payload for the four-value CalledFromCenterRanking overload; its fields are readonly and set
    /// only by the constructor.
    /// </summary>
    public struct MgrCalTest1
    {
        public readonly bool Val1;
        public readonly bool Val2;
        public readonly int Val3;
        public readonly string Val4;

        public MgrCalTest1(bool val1, bool val2, int val3, string val4)
        {
            Val1 = val1;
            Val2 = val2;
            Val3 = val3;
            Val4 = val4;
        }
    }

    /// <summary>
    /// Single-flag payload whose distinct type selects the second CalledFromCenterRanking overload.
    /// </summary>
    public struct MgrCallTest2
    {
        public readonly bool Val1;

        public MgrCallTest2(bool val1)
        {
            Val1 = val1;
        }
    }
}

namespace TORTEVIO.UI.Group.CenterRanking
{
    /// <summary>
    /// Static entry points whose parameter lists match the two payload structs field for field.
    /// </summary>
    public sealed class CallToMgr
    {
        public CallToMgr()
        {
        }

        public static void MgrCalTest1(bool val1, bool val2, int val3, string val4)
        {
        }
        
        public static void MgrCallTest2(bool val1)
        {
        }
    }
}

namespace TORTEVIO.UI
{
    /// <summary>
    /// Base for the interface manager: a derived class implements one CalledFromCenterRanking
    /// overload per payload struct, while the group range and extern-function registration come
    /// from here.
    /// </summary>
    public abstract class UIVVMgr_AutoGen : IUIVVMgr
    {
        protected abstract void CalledFromCenterRanking(Group.CenterRanking.FromGroupInner.MgrCalTest1 param);
        protected abstract void CalledFromCenterRanking(Group.CenterRanking.FromGroupInner.MgrCallTest2 param);

        protected UIVVMgr_AutoGen()
        {
        }

        /// <summary>
        /// Converts the group to an index into the per-group arrays; the loop is bounded by the
        /// count stored in _addFromGroupHeaderIndexes for that group, not by the list's own length.
        /// </summary>
        protected void CallExtern(K.Group group)
        {
            var group_Index = Enum.Group.EnumToIndex(group);
            var fromGroup_List = _fromGroupHeaders[group_Index];
            var length = _addFromGroupHeaderIndexes[group_Index];
            for (var index = 0; index < length; index += 1)
            {
                var fromGroup = fromGroup_List[index];
            }
        }

        /// <summary>
        /// GroupBegin and GroupEnd report the group range exactly as Enum.Group defines it.
        /// </summary>
        public override int GroupBegin()
        {
            return Enum.Group.Begin;
        }

        public override int GroupEnd()
        {
            return Enum.Group.End;
        }
        
        /// <summary>
        /// Matches the group name exactly and passes funcName and the delegate to that group's Set;
        /// a name other than the four listed is ignored without error.
        /// </summary>
        public override void RegisteGroupExternFunction(string groupName, string funcName, Delegate del)
        {
            switch (groupName)
            {
                case "CenterRanking": Group.Extern.F.CenterRanking.Set(funcName, del); break;
                case "CommonPopup": Group.Extern.F.CommonPopup.Set(funcName, del); break;
                case "MainBottom": Group.Extern.F.MainBottom.Set(funcName, del); break;
                case "MainUpper": Group.Extern.F.MainUpper.Set(funcName, del); break;
            }
        }

        /// <summary>
        /// Calls MakeDefault on the named group's entry, with no function name involved; unknown
        /// names are ignored.
        /// </summary>
        public override void UnRegisteGroupExternFunction(string groupName)
        {
            switch (groupName)
            {
                case "CenterRanking": Group.Extern.F.CenterRanking.MakeDefault(); break;
                case "CommonPopup": Group.Extern.F.CommonPopup.MakeDefault(); break;
                case "MainBottom": Group.Extern.F.MainBottom.MakeDefault(); break;
                case "MainUpper": Group.Extern.F.MainUpper.MakeDefault(); break;
            }
        }
    }
}

namespace TORTEVIO.UI.Group.Tutorial
{
    public sealed class Tutorial : Tutorial_AutoGen
    {
        /// <summary>
        /// Step whose lines are being shown; None means no tutorial is active. ReadText compares
        /// against it after each wait and stops once it changes.
        /// </summary>
        private global::T.SubId.LangTutorial _focusLang = global::T.SubId.LangTutorial.None;
        /// <summary>
        /// Chooses how FocusTarget sizes the rectangle corners: true scales them by the side ratio,
        /// false keeps them at their own size.
        /// </summary>
        private bool _scale;
        /// <summary>
        /// Visible between Show(true) and Show(false); focus requests are ignored and ReadText
        /// stops while it is Invisible.
        /// </summary>
        public ViewState ViewState;
        /// <summary>
        /// True while a ReadText coroutine owns the current line; ReadingTextOrDestoryTutorial does
        /// nothing until it is cleared.
        /// </summary>
        public bool IsReadingText;
        /// <summary>
        /// Index of the next line for _focusLang; compared with R.Lang.TextLength to decide when
        /// the overlay hides.
        /// </summary>
        public int ReadingIndex = 0;

        public bool _isRectFocus;
        /// <summary>
        /// Helper RectTransform under Root that copies the focused control's position and size;
        /// FocusTarget measures everything from it.
        /// </summary>
        public RectTransform _focusFollower;
        public bool _viewArrow;
        /// <summary>
        /// Corner images of the rectangle focus, found by child name on first use and then cached.
        /// </summary>
        public RectTransform RectFocusLU;
        public RectTransform RectFocusLB;
        public RectTransform RectFocusRU;
        public RectTransform RectFocusRB;
        /// <summary>
        /// Enabled by ReadText only once a few letters are out, so the tap that started the line is
        /// not counted toward a double tap.
        /// </summary>
        private bool _canCheckDouleClick;
        /// <summary>
        /// True only during the update in which a second tap came within 500 ms of the previous
        /// one.
        /// </summary>
        private bool _isPressDoubleClick;
        /// <summary>
        /// Language last applied to the name texts and font size; -1 before any line has been read.
        /// </summary>
        private int _supportLang = -1;
        private DateTime _lastPressTime = DateTime.UtcNow;

        /// <summary>
        /// Original alpha of the raycast background, captured on the first ShowRaycastBG call; -1
        /// means not captured yet.
        /// </summary>
        private float _alphaBackup = -1f;

        /// <summary>
        /// Acts only while the overlay is Visible, so focus requests arriving after a skip or hide
        /// are dropped.
        /// </summary>
        public void SetFocusFollowrAndLaycastBgTransparent(GameObject go, bool isFocusRect = true, bool viewArrow = false, bool scale = false)
        {
            if (ViewState == ViewState.Visible)
                SetFocusFollowrAndFocusTarget(go.transform as RectTransform, isFocusRect, viewArrow, scale);
        }

        /// <summary>
        /// Same as the GameObject overload; the control is cast to Component, and the cast throws
        /// if it is not one.
        /// </summary>
        public void SetFocusFollowrAndLaycastBgTransparent(Controls.IControl control, bool isFocusRect = true, bool viewArrow = false, bool scale = false)
        {
            if (ViewState == ViewState.Visible)
                SetFocusFollowrAndFocusTarget(((Component)control).transform as RectTransform, isFocusRect, viewArrow, scale);
        }
        
        /// <summary>
        /// Copies the target's placement into _focusFollower, stores the focus options, and redraws
        /// the focus at once instead of waiting for the next update.
        /// </summary>
        public void SetFocusFollowrAndFocusTarget(RectTransform focusTrans, bool isFocusRect, bool viewArrow, bool scale)
        {
            _isRectFocus = isFocusRect;
            _scale = scale;

            if (_focusFollower == null)
            {
                var go = new GameObject("FocusFollower");
                _focusFollower = go.AddComponent<RectTransform>();
                _focusFollower.anchorMin = Vector2.one * 0.5f;
                _focusFollower.anchorMax = Vector2.one * 0.5f;
                _focusFollower.pivot = Vector2.one * 0.5f;
            }
            // Parenting to the target with a zero local position puts the follower on the target's
            // pivot; resetting the scale stops it from carrying an earlier scale.
            _focusFollower.transform.SetParent(focusTrans);
            _focusFollower.transform.localPosition = Vector3.zero;
            _focusFollower.transform.localScale = Vector3.one;
            // Copies sizeDelta, which equals the target's size when its anchors coincide;
            // FocusTarget adds its margin to this value.
            _focusFollower.sizeDelta = focusTrans.sizeDelta;
                
            // SetParent keeps the world position, so the follower's local position under Root now
            // marks where the target sits.
            _focusFollower.transform.SetParent(Root.transform); // 바로 다시 자식 삭제해서 다른 곳 쫓아다니지 않게

            _viewArrow = viewArrow;
            
            // With an arrow the blocking background is moved away so the screen can be touched;
            // without one it stays in place but fully transparent.
            if (viewArrow)
                ShowRaycastBG(false, true);
            else
                ShowRaycastBG(true, true);
            
            FocusTarget();
        }
        
        /// <summary>
        /// Hides by moving Root 1,000,000 units away instead of deactivating it, so this object and
        /// its coroutines keep running while hidden.
        /// </summary>
        public void Show(bool isShow)
        {
            if (isShow) ViewState = ViewState.Visible;
            else ViewState = ViewState.Invisible;
            Root.transform.localPosition = isShow ? Vector3.zero : Vector3.one * 1000000f;
        }

        /// <summary>
        /// The overlay starts hidden once all controls exist.
        /// </summary>
        protected override void VVUI_AfterAllControlInit() { Show(false); }

        protected override void VVUI_OnDisplay(TORTEVIO.UI.K.OnDisplay onDisplay) {}
        protected override void VVUI_OnControl(GroupKeys kind, TORTEVIO.UI.K.OnControl onControl)
        { }

        /// <summary>
        /// The skip button is reported to the manager as SkipButton; any other button keeps the
        /// base handling.
        /// </summary>
        protected override void OnButtonClick_Inner(TORTEVIO.UI.Controls.SIButtonControl btn)
        {
            if (btn == SkipBtn) { UIVVMgr.Me.ButtonEvent(UIVVMgr.ButtonType.SkipButton); }
            else base.OnButtonClick_Inner(btn);
        }

        /// <summary>
        /// Reports a single tap for this update, only while State is Show and ReadText has enabled
        /// checking. On phones a tap is the first touch ending; in the editor and desktop players
        /// it is a left mouse press; on any other platform it is always false.
        /// </summary>
        public bool IsTouchPanel()
        {
            if (State != K.State.Show) return false;
            var touchScreen = false;

            if (_canCheckDouleClick)
            {
                if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    if (Input.touchCount > 0)
                    {
                        var touch = Input.GetTouch(0);
                        if (touch.phase == TouchPhase.Ended) touchScreen = true;
                    }
                }
                // 에디터나 윈도우, 맥에서 키 터치 체크용
                else if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer)
                {
                    if (Input.GetMouseButtonDown(0)) touchScreen = true;
                }
            }
            return touchScreen;
        }

        /// <summary>
        /// Keeps the focus shapes on the follower while it has a parent;
        /// UnshowFocusBGAndLaycastBgNoTransparent detaches it to stop this.
        /// </summary>
        protected override void VVUI_OnUpdate()
        {
            if (_focusFollower != null && _focusFollower.transform.parent != null)
            {
                FocusTarget();
            }
            
            // Reset on every update so ReadText sees a double tap for one update only.
            _isPressDoubleClick = false;
            if (IsTouchPanel())
            {
                // Two taps within 500 ms count as a double tap, so taps at 0 ms and 350 ms set the
                // flag on the second one.
                if ((DateTime.UtcNow - _lastPressTime).TotalMilliseconds < 500f) _isPressDoubleClick = true;
                _lastPressTime = DateTime.UtcNow;
            }
        }
        
        /// <summary>
        /// ID and US get size 14; every other language gets 17.
        /// </summary>
        private int ExplainFontSize(global::T.Option.SupportLanguge lang)
        {
            if (lang == global::T.Option.SupportLanguge.ID || lang == global::T.Option.SupportLanguge.US) return 14;
            return 17;
        }

        /// <summary>
        /// Types the line that R.Lang.Text returns for _focusLang and ReadingIndex, then waits for
        /// a tap. kind is the step it was started for; whenever it no longer matches _focusLang the
        /// coroutine ends, clearing IsReadingText only if the tutorial was reset to None.
        /// </summary>
        IEnumerator ReadText(global::T.SubId.LangTutorial kind)
        {
            if (kind != _focusLang)
            {
                if (_focusLang == global::T.SubId.LangTutorial.None) { IsReadingText = false; }
                yield break;
            }

            _canCheckDouleClick = false; // 턴 시작할 때 체크 안 함 값으로
            // MinValue makes sure the first tap of this line can never fall within 500 ms of an
            // earlier one.
            _lastPressTime = DateTime.MinValue;

            var readChar = 0;

            // Name texts and explain font size are refreshed only when the language in
            // S.LocalDisk's option value differs from the one last applied.
            var sl = (int)S.LocalDisk.Instance.OptionValue.SupportLanguge;
            var isDiff = false;
            global::Utl.Common.IsDifference(_supportLang, sl, ref isDiff);
            if (isDiff)
            {
                _supportLang = sl;
                NameBgText.SetText(global::R.Lang.Text(global::T.SubId.LangTutorial.None, 0));
                NameText.SetText(global::R.Lang.Text(global::T.SubId.LangTutorial.None, 0));
                var fontSize = ExplainFontSize((global::T.Option.SupportLanguge)_supportLang);
                ExplainText.SetFontSize(fontSize);
            }
            
            // Each pass shows one more letter every 0.031 s, so a 40-letter line takes about 1.24
            // s; the 3000-pass cap bounds the loop.
            var readText = global::R.Lang.Text(_focusLang, ReadingIndex);
            for (var i = 0; i < 3000; i += 1)
            {
                readChar += 1;
                // Leaves the loop after the full line has been shown; an empty line leaves it at
                // once.
                if (readChar > readText.Length) break;
                if (ViewState == ViewState.Invisible) yield break; // 제일 처음 빠져나올 때는 IsReadingText가 true이지만, 다른 곳에서 false로 바꼈을 수 있기 때문에, 그때는 그대큰 냅둔다.
                if (readChar > 3) _canCheckDouleClick = true; // 한턴 돈 후에 체크
                // A double tap jumps to all but the last letter; the next pass adds that letter,
                // shows the whole line and then ends the loop.
                if (_isPressDoubleClick) readChar = readText.Length - 1;
                var text = readText.Substring(0, readChar);
                ExplainText.SetText(text);
                yield return new WaitForSeconds(0.031f);
                // Checked after every wait, because ReadyTurorial or ResetDefaultLang may have
                // changed the step in the meantime.
                if (kind != _focusLang)
                {
                    if (_focusLang == global::T.SubId.LangTutorial.None) { IsReadingText = false; }
                    yield break;
                }
            }
        
            // The 0.6 s pause comes before the tap wait, so a mouse press during it does not
            // advance the line.
            yield return new WaitForSeconds(0.6f);
        
            if (kind != _focusLang)
            {
                if (_focusLang == global::T.SubId.LangTutorial.None) { IsReadingText = false; }
                yield break;
            }
            else
            {
                // Polls once per update until any touch is down on phones or the left mouse button
                // is pressed on desktop.
                while (true)
                {
                    // 안드로이드나 iOS에서 터치 체크용
                    if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        if (Input.touchCount > 0) break;
                    }
                    // 에디터나 윈도우, 맥에서 키 터치 체크용
                    else if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer)
                    {
                        if (Input.GetMouseButtonDown(0)) break;
                    }
                    yield return null;
                }
            }
            if (kind != _focusLang)
            {
                if (_focusLang == global::T.SubId.LangTutorial.None) { IsReadingText = false; }
                yield break;
            }
            else
            {
                // Advancing the index and clearing IsReadingText lets the next
                // ReadingTextOrDestoryTutorial call read the following line or hide the overlay.
                ReadingIndex += 1;
                IsReadingText = false;
            }
        }

        /// <summary>
        /// Places the active shape over the follower: rectangle or circle as chosen by
        /// _isRectFocus, with the other scaled to zero. The target size plus a 10-unit margin,
        /// divided by 100, gives the scale.
        /// </summary>
        private void FocusTarget()
        {
            var offset = 10f;
            if (_focusFollower == null)
            {
                RectFocus.transform.localScale = Vector3.zero;
                CircleFocus.transform.localScale = Vector3.zero;
            }

            Controls.PanelControl_AutoGen offRoot;
            Controls.PanelControl_AutoGen onRoot;

            if (_isRectFocus)
            {
                onRoot = RectFocus;
                offRoot = CircleFocus;
            }
            else
            {
                offRoot = RectFocus;
                onRoot = CircleFocus;
            }

            offRoot.transform.localScale = Vector3.zero;
        
            var scaleX = (_focusFollower.sizeDelta.x + offset) / 100f; // ui 크기 100 * 100이 스케일 1이다. 
            var scaleY = (_focusFollower.sizeDelta.y + offset) / 100f; // ui 크기 100 * 100이 스케일 1이다.

            // A circle uses the larger axis for both; for a 200 by 80 target, scaleX is 2.1 and
            // scaleY 0.9, so the circle becomes 2.1 by 2.1.
            if (!_isRectFocus)
            {
                scaleX = System.Math.Max(scaleX, scaleY);
                scaleY = System.Math.Max(scaleX, scaleY);
            }

            // Without an arrow it is parked 1,000,000 units away.
            var arrowPos = Vector3.one * 1000000f;
            if (_viewArrow)
            {
                arrowPos = _focusFollower.anchoredPosition;
                // A target above center gets the arrow at its bottom edge, unrotated; one at or
                // below center gets it at its top edge, rotated 180 degrees. A target at y 300
                // with height 80 puts the arrow at y 260.
                if (arrowPos.y > 0)
                {
                    arrowPos.y -= _focusFollower.sizeDelta.y * 0.5f;
                    ArrowPosition.transform.eulerAngles = new Vector3(0f, 0f, 0f);
                }
                else
                {
                    arrowPos.y += _focusFollower.sizeDelta.y * 0.5f;
                    ArrowPosition.transform.eulerAngles = new Vector3(0f, 0f, 180f);
                }
            }
            ((RectTransform)ArrowPosition.transform).anchoredPosition3D = arrowPos;
            
            onRoot.transform.localScale = new Vector3(scaleX, scaleY); // ui 크기 100 * 100이 스케일 1이다. 
            // The z comes from this component's own transform, not from the follower.
            onRoot.transform.localPosition = new Vector3(_focusFollower.transform.localPosition.x, _focusFollower.transform.localPosition.y, transform.localPosition.z);

            if (_isRectFocus)
            {
                // Searches the children by name only while LU is still unset; after that the
                // cached fields are used.
                if (RectFocusLU == null)
                {
                    for (int i = 0, count = RectFocus.transform.childCount; i < count; i += 1)
                    {
                        var child = RectFocus.transform.GetChild(i) as RectTransform;
                        if (child == null) continue;

                        if (child.name == "ImageLU") RectFocusLU = child;
                        else if (child.name == "ImageLB") RectFocusLB = child;
                        else if (child.name == "ImageRU") RectFocusRU = child;
                        else if (child.name == "ImageRB") RectFocusRB = child;
                    }
                }
                
                // 스케일
                if (_scale)
                {
                    // Scaled mode: the corners are scaled by gap on one axis and moved by 50 × (1
                    // − gap). For scaleX 2.1 and scaleY 0.9, gap is about 0.43 and posGap about
                    // 28.6 along x.
                    if (scaleX > scaleY)
                    {
                        var gap = scaleY / scaleX;
                        RectFocusLU.transform.localScale = new Vector3(gap, 1f, 1f);
                        RectFocusLB.transform.localScale = new Vector3(1f, gap, 1f);
                        RectFocusRU.transform.localScale = new Vector3(1f, gap, 1f);
                        RectFocusRB.transform.localScale = new Vector3(gap, 1f, 1f);
                        
                        var posGap = (float)(((1f / gap - 1f) * 0.5) * gap * 100f);
                        RectFocusLU.transform.localPosition = new Vector3(-posGap, 0f, 0f);
                        RectFocusLB.transform.localPosition = new Vector3(-posGap, 0f, 0f);
                        RectFocusRU.transform.localPosition = new Vector3(posGap, 0f, 0f);
                        RectFocusRB.transform.localPosition = new Vector3(posGap, 0f, 0f);
                    }
                    else
                    {
                        // Here scaleY is at least scaleX, so gap is 1 or less; 0.9 by 2.1 gives
                        // gap about 0.43 and posGap 50 × (1 − gap), about 28.6, applied on the y
                        // axis.
                        var gap = scaleX / scaleY;

                        RectFocusLU.transform.localScale = new Vector3(1f, gap, 1f);
                        RectFocusLB.transform.localScale = new Vector3(gap, 1f, 1f);
                        RectFocusRU.transform.localScale = new Vector3(gap, 1f, 1f);
                        RectFocusRB.transform.localScale = new Vector3(1f, gap, 1f);
                        
                        var posGap = (float)(((1f / gap - 1f) * 0.5) * gap * 100f);
                        RectFocusLU.transform.localPosition = new Vector3(0f, posGap, 0f);
                        RectFocusLB.transform.localPosition = new Vector3(0f, -posGap, 0f);
                        RectFocusRU.transform.localPosition = new Vector3(0f, posGap, 0f);
                        RectFocusRB.transform.localPosition = new Vector3(0f, -posGap, 0f);
                    }
                }
                // 고정 크기
                else
                {
                    // Fixed mode: each corner's scale cancels the parent's, so the corners keep
                    // their own size and sit half the extra size from the center. For scaleX 2.1,
                    // xPos is 0.5 × 1.1 × 100 / 2.1 ≈ 26.2 local, which the parent scale turns
                    // into 55, half of 210 − 100.
                    var xPos = 0.5f * (scaleX - 1f) * 100f * (1f / scaleX);
                    var yPos = 0.5f * (scaleY - 1f) * 100f * (1f / scaleY);

                    RectFocusLU.transform.localScale = new Vector3(1f / scaleX, 1f / scaleY, 1f);
                    // LB and RU take the two axes in the opposite order from LU and RB.
                    RectFocusLB.transform.localScale = new Vector3(1f / scaleY, 1f / scaleX, 1f);
                    RectFocusRU.transform.localScale = new Vector3(1f / scaleY, 1f / scaleX, 1f);
                    RectFocusRB.transform.localScale = new Vector3(1f / scaleX, 1f / scaleY, 1f);
                    RectFocusLU.transform.localPosition = new Vector3(-xPos, yPos, 0f);
                    RectFocusLB.transform.localPosition = new Vector3(-xPos, -yPos, 0f);
                    RectFocusRU.transform.localPosition = new Vector3(xPos, yPos, 0f);
                    RectFocusRB.transform.localPosition = new Vector3(xPos, -yPos, 0f);
                }
            }
        }

        /// <summary>
        /// True once the overlay is hidden, either because the last line finished or because
        /// Show(false) was called elsewhere.
        /// </summary>
        public bool IsSkipTutorial() { return ViewState == ViewState.Invisible; }
        /// <summary>
        /// Moves the current step along. It does nothing while a line is typing or when kind maps
        /// to another step, hides the overlay once ReadingIndex reaches R.Lang.TextLength, and
        /// otherwise starts typing the next line.
        /// </summary>
        public void ReadingTextOrDestoryTutorial(TORTEVIO.Tutorial.Tutorial kind, bool isBottom = true, bool isRaycastBgTransparent = false)
        {
            if (IsReadingText) return;
            
            var langKind = ConvertTutorial2LangTutorial(kind);
            if (langKind != _focusLang) return; // 다른 튜토리얼 번호가 왔으면 이미 리턴 처리가 된다.

            // ReadingIndex reaches this value only after the tap on the last line has advanced it.
            if (ReadingIndex == global::R.Lang.TextLength(_focusLang))
            {
                Show(false);
            }
            else
            {
                ShowExplain(true);
                var expalinTextBGPosTransform = isBottom ? BottomExplainPosition.transform : UpExplainPosition.transform; // 튜토리얼 출력 말풍선 위치가 위 또는 아래에 따라, 부모를 지정해 놔줌.
                var backup = ExplainTextBG.transform.localPosition; // 부모가 바뀌게 되면, RectTransform에 따라서 local 포지션이 바뀌기 되므로 백업해놔서 다시 위치 갱신 안되게 만든다.
                ExplainTextBG.transform.SetParent(expalinTextBGPosTransform);
                ExplainTextBG.transform.localPosition = backup;

                // Reading always brings the background back, even if an arrow focus had moved it
                // away; the flag only sets its alpha.
                ShowRaycastBG(true, isRaycastBgTransparent);
                IsReadingText = true;
                // Starts empty; ReadText fills it one letter at a time.
                ExplainText.SetText(string.Empty);
                StartCoroutine(ReadText(langKind));
            }
        }

        /// <summary>
        /// Both bubble anchors and the skip button are shown or hidden together by scale, not by
        /// deactivation.
        /// </summary>
        public void ShowExplain(bool isShow)
        {
            BottomExplainPosition.transform.localScale = isShow ? Vector3.one : Vector3.zero;
            UpExplainPosition.transform.localScale = isShow ? Vector3.one : Vector3.zero;
            SkipBtn.transform.localScale = isShow ? Vector3.one : Vector3.zero;
        }

        /// <summary>
        /// With None set, a running ReadText ends at its next check and clears IsReadingText.
        /// </summary>
        public void ResetDefaultLang() { _focusLang = global::T.SubId.LangTutorial.None; }

        /// <summary>
        /// Maps each tutorial enum value to its numbered text step, Step_8_1 to Step08_1; any other
        /// value gives None, which ReadyTurorial treats as nothing to show.
        /// </summary>
        private global::T.SubId.LangTutorial ConvertTutorial2LangTutorial(TORTEVIO.Tutorial.Tutorial kind)
        {
            switch (kind)
            {
                case TORTEVIO.Tutorial.Tutorial.Step_1_게임_방법_안내: return global::T.SubId.LangTutorial.Step01;
                case TORTEVIO.Tutorial.Tutorial.Step_2_골드_및_골드_보관함_안내: return global::T.SubId.LangTutorial.Step02;
                case TORTEVIO.Tutorial.Tutorial.Step_3_루티에_육성_안내: return global::T.SubId.LangTutorial.Step03;
                case TORTEVIO.Tutorial.Tutorial.Step_4_보스안내: return global::T.SubId.LangTutorial.Step04;
                case TORTEVIO.Tutorial.Tutorial.Step_5_가디언_획득_및_안내: return global::T.SubId.LangTutorial.Step05;
                case TORTEVIO.Tutorial.Tutorial.Step_6_가디언_육성안내: return global::T.SubId.LangTutorial.Step06;
                case TORTEVIO.Tutorial.Tutorial.Step_7_슈팅스타: return global::T.SubId.LangTutorial.Step07;
                case TORTEVIO.Tutorial.Tutorial.Step_8_성물_뽑기: return global::T.SubId.LangTutorial.Step08;
                case TORTEVIO.Tutorial.Tutorial.Step_8_1_성물_획득: return global::T.SubId.LangTutorial.Step08_1;
                case TORTEVIO.Tutorial.Tutorial.Step_9_환생: return global::T.SubId.LangTutorial.Step09;
                case TORTEVIO.Tutorial.Tutorial.Step_10_마석: return global::T.SubId.LangTutorial.Step10;
                case TORTEVIO.Tutorial.Tutorial.Step_11_업적: return global::T.SubId.LangTutorial.Step11;
                case TORTEVIO.Tutorial.Tutorial.Step_12_서번트: return global::T.SubId.LangTutorial.Step12;
                case TORTEVIO.Tutorial.Tutorial.Step_13_컨텐츠: return global::T.SubId.LangTutorial.Step13;
                case TORTEVIO.Tutorial.Tutorial.Step_14_레이드: return global::T.SubId.LangTutorial.Step14;
                case TORTEVIO.Tutorial.Tutorial.Step_15_탐험: return global::T.SubId.LangTutorial.Step15;
                case TORTEVIO.Tutorial.Tutorial.Step_16_미니게임: return global::T.SubId.LangTutorial.Step16;
                case TORTEVIO.Tutorial.Tutorial.Step_17_스토리: return global::T.SubId.LangTutorial.Step17;
                case TORTEVIO.Tutorial.Tutorial.Step_18_서번트_레이드: return global::T.SubId.LangTutorial.Step18; 
                case TORTEVIO.Tutorial.Tutorial.Step_19_나자르: return global::T.SubId.LangTutorial.Step19; 
                case TORTEVIO.Tutorial.Tutorial.Step_20_크루: return global::T.SubId.LangTutorial.Step20;
                case TORTEVIO.Tutorial.Tutorial.Step_21_컨텐츠_개방_안내: return global::T.SubId.LangTutorial.Step21;
                case TORTEVIO.Tutorial.Tutorial.Step_22_컴페니언_안내: return global::T.SubId.LangTutorial.Step22;
                case TORTEVIO.Tutorial.Tutorial.Step_23_스킬석_생성: return global::T.SubId.LangTutorial.Step23;
                case TORTEVIO.Tutorial.Tutorial.Step_24_스킬석_장착: return global::T.SubId.LangTutorial.Step24;
                case TORTEVIO.Tutorial.Tutorial.Step_25_봉인석_생성: return global::T.SubId.LangTutorial.Step25;
                case TORTEVIO.Tutorial.Tutorial.Step_26_봉인석_장착: return global::T.SubId.LangTutorial.Step26;
                case TORTEVIO.Tutorial.Tutorial.Step_28_계정_연동: return global::T.SubId.LangTutorial.Step28;
                case TORTEVIO.Tutorial.Tutorial.Step_27_코믹_스토리: return global::T.SubId.LangTutorial.Step27;
                default: return global::T.SubId.LangTutorial.None;
            }
        }

        /// <summary>
        /// Hiding moves the background 100000 units away instead of deactivating it. Transparent
        /// sets alpha to 0; otherwise the alpha captured on the first call is restored.
        /// </summary>
        public void ShowRaycastBG(bool isShow, bool isTransparent = false)
        {
            if (_alphaBackup <= -1) _alphaBackup = ForLayDisable.Image.color.a;
            ForLayDisable.transform.localPosition = isShow ? Vector3.zero : Vector3.one * 100000f;
            var color = ForLayDisable.Image.color;
            ForLayDisable.Image.color = isTransparent ? new Color(color.r, color.g, color.b, 0f) : new Color(color.r, color.g, color.b, _alphaBackup);
        }

        /// <summary>
        /// Detaching the follower stops the per-update FocusTarget in VVUI_OnUpdate; the background
        /// comes back opaque and the shapes and arrow are hidden.
        /// </summary>
        public void UnshowFocusBGAndLaycastBgNoTransparent()
        {
            if (_focusFollower != null) _focusFollower.transform.SetParent(null);
            ShowRaycastBG(true, false);
            RectFocus.transform.localScale = Vector3.zero;
            CircleFocus.transform.localScale = Vector3.zero;
            ArrowPosition.transform.localPosition = Vector3.one * 1000f;
        }

        public void ReadyTurorial(int kindIndex)
        {
            UnshowFocusBGAndLaycastBgNoTransparent();
            var kind = (TORTEVIO.Tutorial.Tutorial)kindIndex;
            _focusLang = ConvertTutorial2LangTutorial(kind);
            // _focusLang is assigned before this check, so even a step that returns here changes
            // which step the other calls accept.
            if (_focusLang == global::T.SubId.LangTutorial.None || global::R.Lang.TextLength(_focusLang) < 1) return;

            ExplainText.SetText(string.Empty);
            Show(true);
            ReadingIndex = 0;
            IsReadingText = false;
        }
    }
}
