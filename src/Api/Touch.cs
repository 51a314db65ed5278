/*
 * Turns touches on Android and iOS, or the left mouse button on macOS and Windows, into
 * BeginTouch, Touching and EndTouch events queued through Events.AddEvent. Thirty TouchValue slots
 * hold touches. Unity's finger ids are not used, so each input goes to the nearest slot not yet
 * handled this frame. Each Update calls FirstUpdate to advance last frame's states, then routes
 * input, then calls FinalUpdate to end slots that got no input and recount.
 */
using UnityEngine;
using U = Utl;

namespace Api
{
    public class Touch : MonoBehaviour
    {
        public static Touch Instance
        {
            get
            {
                // Asserts through U.DevCheck that Start has already assigned gInstance.
                U.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);

                return gInstance;
            }
        }

        private static Touch gInstance;

        private int _currentTouchCount;
        private TouchValue[] _touches = new TouchValue[30];

        private void Awake()
        {
            for (var i = 0; i < _touches.Length; i++)
            {
                _touches[i] = new TouchValue(i);
            }

            _currentTouchCount = 0;
        }

        private System.Collections.IEnumerator Start()
        {
            U.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);

            // gInstance is assigned before the signal is sent, so code reached through
            // Process.SendSignal<Touch> can read Instance.
            gInstance = this;
            Process.SendSignal<Touch>();
            yield return null;
        }

        private void Update()
        {
            // Must run first. It clears every IsUpdated flag, and FindBestTouchIndex relies on
            // those flags so that one slot never takes two inputs in a frame.
            FirstUpdate();

            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // Mobile touch
                for (var i = 0; i < Input.touchCount; i++)
                {
                    var touch = Input.GetTouch(i);

                    // Stationary counts as Moved, so a finger held still emits Touching every
                    // frame with a zero delta. Canceled matches no branch, so that slot gets no
                    // update and FinalUpdate ends it at Vector2.zero.
                    if (touch.phase == TouchPhase.Began)
                    {
                        BeginTouch(touch.position);
                    }
                    else if (touch.phase == TouchPhase.Ended)
                    {
                        EndTouch(touch.position);
                    }
                    else if (touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary)
                    {
                        Touching(touch.position);
                    }
                }
            }
            else if (Application.platform == RuntimePlatform.OSXEditor ||
                     Application.platform == RuntimePlatform.OSXPlayer ||
                     Application.platform == RuntimePlatform.WindowsPlayer ||
                     Application.platform == RuntimePlatform.WindowsEditor)
            {
                // PC
                if (Input.GetMouseButtonDown(0))
                    BeginTouch(Input.mousePosition);
                // On the press frame, GetMouseButtonDown and GetMouseButton are both true, so
                // BeginTouch and Touching both run. On the release frame, only GetMouseButtonUp is
                // true.
                if (Input.GetMouseButtonUp(0))
                    EndTouch(Input.mousePosition);
                if (Input.GetMouseButton(0))
                    Touching(Input.mousePosition);
            }

            FinalUpdate();
        }

        /// <summary>
        /// Returns the slot nearest to scPosition among in-use slots not updated this frame,
        /// or -1 if there is none. An equal distance is skipped, so ties go to the
        /// lower index. For example, slots at (0,0) and (10,0) with input at (8,0) give distances 8
        /// and 2, so index 1 wins.
        /// </summary>
        private int FindBestTouchIndex(Vector2 scPosition)
        {
            var resultIndex = -1;
            var shortDistance = 1000000.0f;
            for (var i = 0; i < _touches.Length; i++)
            {
                var touchValue = _touches[i];
                if (touchValue.IsUpdated || TouchValue.TouchState.NotUse == touchValue.State)
                {
                    continue;
                }

                var currentDistance = Vector2.Distance(scPosition, touchValue.ScPosition);
                if (shortDistance <= currentDistance)
                {
                    continue;
                }

                resultIndex = i;
                shortDistance = currentDistance;
            }

            return resultIndex;
        }

        private void BeginTouch(Vector2 scPosition)
        {
            // Once 28 slots (the length minus 2) are counted active, a new touch is dropped
            // without any event.
            if (_currentTouchCount >= _touches.Length - 2)
            {
                return;
            }

            // Takes the first NotUse slot, so slot order, not position, decides where a new touch
            // goes.
            for (var i = 0; i < _touches.Length; i++)
            {
                if (_touches[i].State != TouchValue.TouchState.NotUse)
                {
                    continue;
                }

                _currentTouchCount++;
                _touches[i].BeginTouch(scPosition);
                break;
            }
        }

        private void EndTouch(Vector2 scPosition)
        {
            var index = FindBestTouchIndex(scPosition);
            if (-1 == index)
            {
                return;
            }

            _touches[index].EndTouch(scPosition);
        }

        private void Touching(Vector2 scPosition)
        {
            var index = FindBestTouchIndex(scPosition);
            if (-1 == index)
            {
                return;
            }

            _touches[index].Touching(scPosition);
        }

        private void FirstUpdate()
        {
            for (var i = 0; i < _touches.Length; i++)
            {
                var touchValue = _touches[i];
                touchValue.IsUpdated = false;

                // A touch begun last frame becomes Touching, so TouchBegin lasts exactly one
                // frame.
                if (TouchValue.TouchState.TouchBegin == touchValue.State)
                {
                    touchValue.State = TouchValue.TouchState.Touching;
                }
                else if (TouchValue.TouchState.TouchEnd == touchValue.State)
                {
                    // A slot ended last frame is freed here, so its TouchEnd state stays visible
                    // for the whole frame in which it ended.
                    touchValue.State = TouchValue.TouchState.NotUse;
                    _currentTouchCount--;
                }
            }
        }

        private void FinalUpdate()
        {
            // The count is rebuilt from scratch. It becomes the number of slots updated this
            // frame, including slots that just ended.
            _currentTouchCount = 0;
            for (var i = 0; i < _touches.Length; i++)
            {
                var touchValue = _touches[i];

                if (touchValue.IsUpdated)
                {
                    _currentTouchCount++;
                    continue;
                }

                if (TouchValue.TouchState.NotUse == touchValue.State)
                {
                    continue;
                }

                if (TouchValue.TouchState.TouchBegin == touchValue.State ||
                    TouchValue.TouchState.Touching == touchValue.State)
                {
                    // An active slot with no input this frame is treated as released. It emits
                    // EndTouch at Vector2.zero rather than at its last position.
                    touchValue.EndTouch(Vector2.zero);
                }

                touchValue.State = TouchValue.TouchState.NotUse;
            }
        }

        private class TouchValue
        {
            public enum TouchState
            {
                TouchBegin,
                Touching,
                TouchEnd,
                NotUse
            }

            public TouchValue(int index)
            {
                TouchIndex = index;
                TouchId = index;

                MakeStateNotUse();
            }

            public int TouchId;
            public int TouchIndex;
            public bool IsUpdated;
            public TouchState State;
            public Vector2 ScPosition;

            public void BeginTouch(Vector2 scTouchPosition)
            {
                // IdGen is shared by all slots. For example, slot 3 with IdGen 7 gets 3 + 7 * 100
                // = 703, and IdGen moves to 8. With fewer than 100 slots, the last two digits of
                // an id give the slot index. Once IdGen passes 100000, it restarts at 1.
                TouchId = TouchIndex + IdGen++ * 100;
                if (IdGen > 100000) IdGen = 1;
                IsUpdated = true;
                State = TouchState.TouchBegin;
                ScPosition = scTouchPosition;
                Events.AddEvent(E.BeginTouch.GetFromPool(TouchId, ScPosition));
            }

            public void Touching(Vector2 scTouchPosition)
            {
                IsUpdated = true;
                State = TouchState.Touching;
                var prevPosition = ScPosition;
                ScPosition = scTouchPosition;
                // The delta is the move since the slot's last recorded position. For example,
                // moving from (100,200) to (110,195) gives (10,-5).
                Events.AddEvent(E.Touching.GetFromPool(TouchId, ScPosition, ScPosition - prevPosition));
            }

            public void EndTouch(Vector2 scTouchPosition)
            {
                IsUpdated = true;
                State = TouchState.TouchEnd;
                ScPosition = scTouchPosition;
                Events.AddEvent(E.EndTouch.GetFromPool(TouchId, ScPosition));
            }

            public void MakeStateNotUse()
            {
                IsUpdated = false;
                State = TouchState.NotUse;
                ScPosition = Vector2.zero;
            }

            private static int IdGen = 1;
        }
    }
}
