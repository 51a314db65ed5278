/*
 * Holds a scene-wide singleton list of sprites that can be looked up by name. The first lookup
 * sorts the array by name once, and every lookup then uses a binary search.
 */
using UnityEngine;

namespace LanveVio
{
    public class LanveVioSprite : MonoBehaviour, R.SpriteContainer
    {
        public static LanveVioSprite Instance
        {
            get
            {
                // Reading Instance before Awake has run trips the development assertion.
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }
        private static LanveVioSprite gInstance;

        public Sprite[] SpriteBuffer;

        private bool _isSorted;

        private void Awake()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;

        }

        private void Start()
        {
            // Null entries are only logged, not removed.
            for (int i = 0; i < SpriteBuffer.Length; i++)
            {
                if (SpriteBuffer[i] == null)
                {
                    Debug.LogErrorFormat("{0}, {1}에 NULL 값이 존재한다.", GetType().FullName, "SpriteBuffer");
                }
            }
        }

        public Sprite FindSprite(string spriteName)
        {
            // Sorted lazily on the first lookup. Entries added or renamed afterwards are not
            // re-sorted, so the binary search could miss them.
            if (_isSorted == false)
            {
                Utl.Unity.SortByName(SpriteBuffer);
                _isSorted = true;
            }

            return Utl.Unity.BinarySearchByName(SpriteBuffer, spriteName);
        }

        public string[] AllSpriteNames()
        {
            return Utl.Unity.ExtractAllName(SpriteBuffer);
        }
    }
}
