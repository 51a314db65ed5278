/*
 * Scene-wide singleton that serves sprites by name from an inspector-filled buffer. The buffer is
 * sorted once on the first lookup, and every lookup uses a binary search by name.
 */
using R = Resource;
using RD_SheetData;
using T = Utl.Type;
using Utl;
using Game;
using FuncChash;
using System;

namespace MainUI
{
    public class MainUISprites : UnityEngine.MonoBehaviour, R.SpriteContainer
    {
        /// <summary>
        /// Asserts that Awake has already set the instance.
        /// </summary>
        public static MainUISprites Instance
        {
            get
            {
                DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        static MainUISprites gInstance;

        public UnityEngine.Sprite[] SpriteBuffer;

        bool _isSorted = false;

        void Awake()
        {
            // Asserts that only one instance sets itself.
            DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;
        }

        void Start()
        {
            // Logs an error for each null slot in the buffer.
            for (int i = 0; i < SpriteBuffer.Length; i++)
            {
                if (SpriteBuffer[i] == null)
                {
                    UnityEngine.Debug.LogErrorFormat("{0}, {1}에 NULL 값이 존재한다.", GetType().FullName, "SpriteBuffer");
                }
            }
        }

        /// <summary>
        /// The sort runs only once, so any change to SpriteBuffer after the first lookup is not
        /// re-sorted before the binary search.
        /// </summary>
        public UnityEngine.Sprite FindSprite(string spriteName)
        {
            if (_isSorted == false)
            {
                Unity.SortByName(SpriteBuffer);
                _isSorted = true;
            }
            return Unity.BinarySearchByName(SpriteBuffer, spriteName);
        }

        public string[] AllSpriteNames()
        {
            return Unity.ExtractAllName(SpriteBuffer);
        }
    }
}
