/*
 * Turns Unity's touch input, or the left mouse button on desktop, into a fixed pool of 30 touch
 * slots that report begin, move and end through Events.AddEvent, each contact under one id for its
 * whole life. Every Update first ages the slots from the previous frame, then passes each raw
 * input position to BeginTouch, Touching or EndTouch, then FinalUpdate closes any active slot that
 * no input reached this frame and recounts the active slots. The platform's finger ids are not
 * used: moves and ends are matched to the nearest slot not yet updated this frame. The singleton
 * is reachable through Instance only after Start has run.
 */
using Misc_;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Api
{
    public class Touch : MonoBehaviour
    {
        private static Touch gInstance;
        /// <summary>
        /// Reads gInstance after asserting through Utl.DevCheck that it is set; it is assigned only
        /// in Start, so it is still unset during any Awake.
        /// </summary>
        public static Touch Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        /// <summary>
        /// Number of slots in use. BeginTouch raises it and FirstUpdate lowers it for slots leaving
        /// TouchEnd, but FinalUpdate overwrites it with the count of slots updated this frame, so
        /// BeginTouch next frame starts from that recount.
        /// </summary>
        private int _currentTouchCount;

        /// <summary>
        /// Fixed pool of 30 slots; a slot's array index is its TouchIndex and becomes the last two
        /// digits of every id the slot issues.
        /// </summary>
        private TouchValue[] _touches = new TouchValue[30];

        /// <summary>
        /// Fills every slot before any Update runs, so the array never holds null; each slot starts
        /// as NotUse with an id equal to its index.
        /// </summary>
        void Awake()
        {
            for (int i = 0; i < _touches.Length; ++i)
                _touches[i] = new TouchValue(i);
            _currentTouchCount = 0;
        }

        private IEnumerator Start()
        {
            // The singleton is claimed in Start rather than Awake, and readiness is announced
            // through Process.SendSignal only after it is assigned; a second Touch reaches this
            // assertion with gInstance already set.
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;

            Process.SendSignal<Touch>();
            yield return null;
        }

        /// <summary>
        /// One reusable slot whose State moves NotUse, TouchBegin, Touching, TouchEnd and back to
        /// NotUse across frames, while IsUpdated records whether any input reached it in the
        /// current frame.
        /// </summary>
        private class TouchValue
        {
            public int TouchId;
            public int TouchIndex;
            public bool IsUpdated;
            public TouchState State;
            public Vector2 ScPosition;

            public enum TouchState { TouchBegin, Touching, TouchEnd, NotUse }

            /// <summary>
            /// Static, so the counter is shared by all slots and a new contact gets a fresh id even
            /// when it reuses a slot.
            /// </summary>
            private static int IdGen = 1;

            public TouchValue(int index)
            {
                TouchIndex = index;
                TouchId = index;

                MakeStateNotUse();
            }

            public void BeginTouch(Vector2 scTouchPosition)
            {
                // Example: slot 4 with IdGen at 12 gets id 1204 and IdGen becomes 13. Once IdGen
                // passes 100000 it restarts at 1, so ids eventually repeat.
                TouchId = TouchIndex + (IdGen++ * 100);
                if (IdGen > 100000)
                    IdGen = 1;

                IsUpdated = true;
                State = TouchState.TouchBegin;
                ScPosition = scTouchPosition;
                Events.AddEvent(E.BeginTouch.GetFromPool(TouchId, ScPosition));
            }                                                                    

            public void Touching(Vector2 scTouchPosition)
            {
                IsUpdated = true;
                State = TouchState.Touching;
                // The delta is measured against the stored position before it is overwritten:
                // moving from (100,200) to (110,195) reports a delta of (10,-5).
                var delta = scTouchPosition - ScPosition;
                ScPosition = scTouchPosition;
                Events.AddEvent(E.Touching.GetFromPool(TouchId, ScPosition, delta));
            }

            public void EndTouch(Vector2 scTouchPosition)
            {
                IsUpdated = true;
                State = TouchState.TouchEnd;
                ScPosition = scTouchPosition;
                Events.AddEvent(E.EndTouch.GetFromPool(TouchId, ScPosition));
            }

            /// <summary>
            /// The position is reset to zero as well, and FindBestTouchIndex still measures free
            /// slots against that zero because it does not filter by State.
            /// </summary>
            public void MakeStateNotUse()
            {
                IsUpdated = false;
                State = TouchState.NotUse;
                ScPosition = Vector2.zero;
            }
        }      

        /// <summary>
        /// Returns the slot closest to scPosition among those not yet updated this frame, or -1
        /// when every slot is updated or none lies within 1,000,000 units. Skipping updated slots
        /// stops two inputs in one frame from landing on the same slot, and the strict comparison
        /// sends ties to the lowest index.
        /// </summary>
        private int FindBestTouchIndex(Vector2 scPosition)
        {
            int bestIndex = -1;
            float bestDistance = 1000000;
            for (int q = 0; q < _touches.Length; ++q)
            {
                var touchValue = _touches[q];

                if (touchValue.IsUpdated == false)
                {
                    var dist = Vector2.Distance(scPosition, touchValue.ScPosition);
                    if (dist < bestDistance)
                    {
                        bestIndex = q;
                        bestDistance = dist;
                    }
                }
            }
            return bestIndex;
        }

        void BeginTouch(Vector2 scPosition)
        {
            // New contacts are refused once 28 of the 30 slots are counted in use, and the dropped
            // contact raises no event.
            if (_currentTouchCount >= _touches.Length - 2)
                return;

            // The first free slot by index takes the contact.
            for (int q = 0; q < _touches.Length; ++q)
            {
                if (_touches[q].State == TouchValue.TouchState.NotUse)
                {
                    ++_currentTouchCount;
                    _touches[q].BeginTouch(scPosition);
                    break;
                }
            }
        }

        void EndTouch(Vector2 scPosition)
        {
            // Ends are matched by position, not by id; if no candidate slot exists the end is
            // ignored.
            var indexForTouching = FindBestTouchIndex(scPosition);
            if (indexForTouching == -1)
                return;

            _touches[indexForTouching].EndTouch(scPosition);
        }

        void Touching(Vector2 scPosition)
        {
            var indexForTouching = FindBestTouchIndex(scPosition);
            if (indexForTouching == -1)
                return;

            _touches[indexForTouching].Touching(scPosition);
        }

        /// <summary>
        /// Ages the states left by the previous frame before any new input: a slot begun last frame
        /// becomes Touching, and a slot ended last frame returns to NotUse and frees its count.
        /// Clearing IsUpdated here is what lets FindBestTouchIndex consider every slot again.
        /// </summary>
        void FirstUpdate()
        {
            for (int q = 0; q < _touches.Length; ++q)
            {
                var touchValue = _touches[q];
                touchValue.IsUpdated = false;
                if (touchValue.State == TouchValue.TouchState.TouchBegin)
                    touchValue.State = TouchValue.TouchState.Touching;
                else if (touchValue.State == TouchValue.TouchState.TouchEnd)
                {
                    touchValue.State = TouchValue.TouchState.NotUse;
                    --_currentTouchCount;
                }                    
            }
        }   

        /// <summary>
        /// Recounts active slots from scratch, as the slots that received input this frame. A slot
        /// still in TouchBegin or Touching that got no input is treated as lifted: it emits an end
        /// at (0,0) and is freed at once, without spending a frame in TouchEnd.
        /// </summary>
        void FinalUpdate()
        {
            _currentTouchCount = 0;
            for (int q = 0; q < _touches.Length; ++q)
            {
                var touchValue = _touches[q];
                if (touchValue.IsUpdated)
                {
                    ++_currentTouchCount;
                }
                else
                {
                    if (touchValue.State == TouchValue.TouchState.NotUse)
                        continue;

                    if (touchValue.State == TouchValue.TouchState.TouchBegin ||
                        touchValue.State == TouchValue.TouchState.Touching)
                    {
                        touchValue.EndTouch(Vector2.zero);
                    }
                    touchValue.State = TouchValue.TouchState.NotUse;
                }
            }
        }       

        void Update()
        {
            FirstUpdate();

            // Began, Ended, Moved and Stationary are handled, so a finger held still keeps its
            // slot alive. Other phases such as Canceled get no call, and FinalUpdate then closes
            // those slots.
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                for (int q = 0; q < Input.touchCount; ++q)
                {
                    var logic = Input.GetTouch(q);
                    if (logic.phase == TouchPhase.Began)
                        BeginTouch(logic.position);
                    else if (logic.phase == TouchPhase.Ended)
                        EndTouch(logic.position);
                    else if (logic.phase == TouchPhase.Moved || logic.phase == TouchPhase.Stationary)
                        Touching(logic.position);
                }
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer ||
                Application.platform == RuntimePlatform.WindowsEditor ||
                Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.OSXPlayer)
            {
                // A single contact is emulated with the left button, and the held check runs after
                // the down and up checks within the same frame.
                if (Input.GetMouseButtonDown(0))
                    BeginTouch(Input.mousePosition);

                if (Input.GetMouseButtonUp(0))
                    EndTouch(Input.mousePosition);

                if (Input.GetMouseButton(0))
                    Touching(Input.mousePosition);
            }

            FinalUpdate();
        }
    }
}
