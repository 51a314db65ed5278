/*
 * Holds the main screen's sprites, looked up by name, and the objects that tutorial steps point
 * at, all through one singleton instance set in Awake. FindSprite sorts the sprite array by name
 * the first time it is called and then uses binary search. Start only checks the array for null
 * entries.
 */
using UnityEngine;

namespace MainUI
{
    public class MainUISprites : MonoBehaviour, R.SpriteContainer
    {
        /// <summary>
        /// FindSprite keeps this array sorted by name after its first call.
        /// </summary>
        public Sprite[] SpriteBuffer;

        public GameObject Tuto_TapDamage;
        public GameObject Tuto_TapDPS;
        public GameObject Tuto_HPBarFrame;
        public GameObject Tuto_Fill;
        public GameObject Tuto_Storage;
        public GameObject Tuto_Gold;
        public GameObject Tuto_HideBtn;
        public GameObject Tuto_Menu1Btn;
        public GameObject Tuto_Menu2Btn;
        public GameObject Tuto_Menu3Btn;
        public GameObject Tuto_Menu4Btn;
        public GameObject Tuto_Menu6Btn;
        public GameObject Tuto_ChallengeBtn;
        public GameObject Tuto_Stage;
        public GameObject Tuto_Round;
        public GameObject Tuto_SOLText;
        public GameObject Tuto_ShootingStar;
        public GameObject Tuto_Master_LeveLUp;
        public GameObject Tuto_Master_SkillUp;
        public GameObject Tuto_Guardian_LevelUp;
        public GameObject Tuto_Guardian_Info;
        public GameObject Tuto_ValradexMenuScroll;
        public GameObject Tuto_ValradexRebirthParent;
        public GameObject Tuto_ValradexRebirth;
        public GameObject Tuto_Relic_Summon;
        public GameObject Tuto_Relic_Info;
        public GameObject Tuto_Relic_LevelUp;
        public GameObject Tuto_Servant_Info;
        public GameObject Tuto_Servant_Awake;
        public GameObject Tuto_Nazar_Button;
        public GameObject Tuto_Nazar_TopBtns;
        public GameObject Tuto_Companion_Panel;
        public GameObject Tuto_Companion_ExtendBtn;
        public GameObject Tuto_Companion_SelectBtn;
        public GameObject Tuto_Companion_PlusBtn;
        public GameObject Tuto_Companion_CloseBtn;
        public GameObject Tuto_SkillStone_Panel;
        public GameObject Tuto_SkillStone_SelectBtn;
        public GameObject Tuto_SkillStone_EquipBtn;
        public GameObject Tuto_SkillStone_UnEquipBtn;
        public GameObject Tuto_SkillStone_Lock;
        public GameObject Tuto_SkillStone_SellBtn;
        public GameObject Tuto_SkillStone_Explain;
        public GameObject Tuto_SkillStone_UpgradeBtn;

        private static MainUISprites gInstance;

        public static MainUISprites Instance
        {
            get
            {
                // Asserts that Awake has already run before the instance is read.
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        /// <summary>
        /// Set once and never reset, so the sort runs at most once for each instance.
        /// </summary>
        private bool _isSorted;

        private void Awake()
        {
            // A second instance fails this assertion before it replaces the first.
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;
        }

        private void Start()
        {
            // Each null entry logs one error naming this type and the field. Null entries stay in
            // the array.
            int cnt = SpriteBuffer.Length;
            for (int i = 0; i < cnt; ++i)
            {
                if (SpriteBuffer[i] == null)
                {
                    Debug.LogErrorFormat("{0}, {1}에 NULL 값이 존재한다.", GetType().FullName, "SpriteBuffer");
                }
            }
        }

        public Sprite FindSprite(string spriteName)
        {
            if (_isSorted == false)
            {
                // The binary search below needs name order, so the array is sorted before the
                // first search.
                Utl.Unity.SortByName(SpriteBuffer);
                _isSorted = true;
            }

            return Utl.Unity.BinarySearchByName(SpriteBuffer, spriteName);
        }

        public string[] AllSpriteNames()
        {
            // Names come from the array in its current order, which is name order only once
            // FindSprite has been called.
            return Utl.Unity.ExtractAllName(SpriteBuffer);
        }
    }
}
