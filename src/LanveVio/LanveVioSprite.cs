/*
 * Keeps the tutorial anchor objects and the sprite array for the top UI layer in one scene
 * instance, which Awake registers and Instance returns. Sprites are looked up by name: the first
 * FindSprite call sorts the array by name, and every lookup after that is a binary search over it.
 * Start only checks the array and logs an error for each empty slot. Instance asserts that Awake
 * has already run, so it must not be read from another object's Awake that may run earlier.
 */
using UnityEngine;

namespace LanveVio
{        
    public class LanveVioSprite : MonoBehaviour, R.SpriteContainer
    {
        #region Variables : Tutoral
        public GameObject Tuto_Guardian_SkillUp;
        public GameObject Tuto_Guardian_SkillUp2;
        public GameObject Tuto_RelicInfo_Sell;
        public GameObject Tuto_RelicInfo_Close;
        public GameObject Tuto_MagicStone_Inven;
        public GameObject Tuto_MagicStone_Equip;
        public GameObject Tuto_MagicStone_Unequip;
        public GameObject Tuto_MagicStone_Lock;
        public GameObject Tuto_MagicStone_Sell;
        public GameObject Tuto_Mission_Top1;
        public GameObject Tuto_Mission_Top2;
        public GameObject Tuto_Mission_Bottom1;
        public GameObject Tuto_Mission_Bottom2;
        public GameObject Tuto_Mission_Bottom3;
        public GameObject Tuto_Contents_Top1;
        public GameObject Tuto_Contents_Top2;
        public GameObject Tuto_Contents_Bottom;
        public GameObject Tuto_Contents_change;
        public GameObject Tuto_Raid_Ranking;
        public GameObject Tuto_Raid_RewardInfo;
        public GameObject Tuto_Raid_Start;
        public GameObject Tuto_Raid_Daliy;
        public GameObject Tuto_Raid_Season;
        public GameObject Tuto_Explor_Percent;
        public GameObject Tuto_Explor_Bottom1;
        public GameObject Tuto_Explor_Bottom2;
        public GameObject Tuto_Explor_Bottom3;
        public GameObject Tuto_Explor_Start;
        public GameObject Tuto_MiniGame_Top1;
        public GameObject Tuto_MiniGame_Top2;
        public GameObject Tuto_MiniGame_Bottom1;
        public GameObject Tuto_MiniGame_Bottom2;
        public GameObject Tuto_MiniGame_Bottom3;
        public GameObject Tuto_Crew_Btn;
        public GameObject Tuto_CommonPopup_OKBtn;
        public GameObject Tuto_SkillStone_MakeBtn;
        public GameObject Tuto_SkillStone_OKBtn;
        public GameObject Tuto_SkillStone_UpgradeBtn;
        public GameObject Tuto_Seal_MakeBtn;
        public GameObject Tuto_Seal_Inven;
        public GameObject Tuto_Seal_Equip;
        public GameObject Tuto_Seal_Unequip;
        public GameObject Tuto_Seal_Lock;
        public GameObject Tuto_Seal_Upgrade;
        public GameObject Tuto_Conversion_Btn;
        public GameObject Tuto_Conversion_Top;
        public GameObject Tuto_Conversion_Left;
        public GameObject Tuto_Conversion_Right;
        public GameObject Tuto_Conversion_Bottom;
        public GameObject Tuto_Link_LinkBtn;
        #endregion

        /// <summary>
        /// Set once in Awake, which asserts it is still null, so a second copy of this component in
        /// the scene fails that check.
        /// </summary>
        private static LanveVioSprite gInstance = null;

        public static LanveVioSprite Instance { get { Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance); return gInstance; } }
        void Awake()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;
        }

        /// <summary>
        /// Filled in the inspector. FindSprite reorders it by name on first use, so indexes into it
        /// are not stable after that.
        /// </summary>
        public Sprite[] SpriteBuffer;

        /// <summary>
        /// Set after the single sort so later lookups skip sorting. Nothing clears it, so sprites
        /// added to the array after the first lookup would break the binary search's sorted
        /// precondition.
        /// </summary>
        private bool _isSorted = false;
        void Start()
        {
            // Only reports empty slots; they stay in the array and still take part in the sort and
            // the search.
            for (int i = 0; i < SpriteBuffer.Length; ++i)
            {
                if (SpriteBuffer[i] == null)
                {
                    Debug.LogErrorFormat("{0}, {1}에 NULL 값이 존재한다.", this.GetType().FullName, "SpriteBuffer");
                }
            }
        }

        /// <summary>
        /// Sorting is deferred to the first call rather than done in Start, so the search is
        /// correct whichever of Start or this method runs first.
        /// </summary>
        public Sprite FindSprite(string spriteName)
        {
            if (!_isSorted)
            {
                Utl.Unity.SortByName(SpriteBuffer);
                _isSorted = true;
            }
            return Utl.Unity.BinarySearchByName(SpriteBuffer, spriteName);
        }

        /// <summary>
        /// Does not sort first, so before any FindSprite call the names come from the array in its
        /// inspector order.
        /// </summary>
        public string[] AllSpriteNames()
        {
            return Utl.Unity.ExtractAllName(SpriteBuffer);
        }
    }

}
