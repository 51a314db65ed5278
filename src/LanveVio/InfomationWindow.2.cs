/*
 * Fills an information popup whose content depends on UI.G.FocusInfoType: the boss HP after relic
 * reduction, inventory slot usage with six resource counts, or a guardian's transcendence grade
 * and rebirth-level cap. After filling the section it activates only the matching child in
 * _parents; an unhandled type returns early and leaves the sections as they were.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class InfomationWindow : PopupWindow
    {
        public Text _hpText;
        public Text _slotText;

        public Text _message;
        public Text _detail;
        public Image[] _grades;

        public GameObject[] _parents;

        public Text[] _bienesTexts;

        const string _format = "{0} <color=#E0DD00FF><size=\"13\">Grade</size></color>";
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            switch (UI.G.FocusInfoType)
            {
                case UI.InformationType.MonsterHP:
                    {
                        var region = Api.Query.Map.GetStage().StageDb.RegionList[1];
                        // The relic value is cast to int and used as a whole percent, and the
                        // multiplication runs before the division in long arithmetic; for example,
                        // 1,000,000 HP with a value of 20 gives 1,000,000 - 20,000,000 / 100 =
                        // 800,000.
                        long bossHp = region.MaxEnemyHp - region.MaxEnemyHp * (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.DecreaseEnemyHP, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue) / 100L;
                        _hpText.text = bossHp.ToString("n0");
                    }
                    break;
                case UI.InformationType.Inventory:
                    {
                        // 인벤토리
                        var storage = S.Storage.Instance.GameData;
                        var maxInventoryCount = Melvania.Ask.Storage.GetCurrentInventorySize(storage.Ud);
                        _slotText.text = string.Format("[ {0} / {1} ]", storage.InventoryCount, maxInventoryCount);

                        var user = UserData.Instance;
                        var storageUd = user.StorageValue;
                        var serverUd = user.ServerValue;

                        // The order of these counts must match the order of _bienesTexts; any text
                        // beyond the sixth is left unchanged.
                        var counts = new int[]
                        {
                            storageUd.Ruby,
                            serverUd.MemoryPiece,
                            serverUd.MiniGameMoney,
                            storageUd.Fruit,
                            serverUd.Reinforcement,
                            serverUd.TranscendenceStone
                        };
                        for (int i = 0; i < _bienesTexts.Length; i++)
                        {
                            if (i < counts.Length)
                            {
                                _bienesTexts[i].text = string.Format("{0:n0} <color=#E0DD00FF>PCS</color>", counts[i]);
                            }
                        }
                    }
                    break;
                case UI.InformationType.Transcendence:
                    {
                        Telranor.Guardian.Guardian data = null;
                        var unit = Api.Unit.GetById(UI.G.FocusUnitId);
                        // When the focused unit is not the 가디언 type, data stays null and the grade
                        // icons and messages are not updated, but the section is still activated
                        // below.
                        if (unit.UnitType() != T.Unit.Type.가디언)
                        {
                            Debug.LogError("잘못된 타입");
                        }
                        else
                        {
                            data = unit as Telranor.Guardian.Guardian;
                        }

                        if (data != null)
                        {
                            var grade = data.TranscendenceGrade;
                            SetGrades(grade);
                            var name = R.Lang.Text(T.SubId.LangGuardian.Name, (int)data.Type);
                            // The maximum rebirth level shown is 1000 plus 100 per transcendence
                            // grade; for example, grade 3 gives 1300.
                            _message.text = string.Format(R.Lang.Text(T.Lang.UI.Common.현재_환생_레벨_최대_환생_레벨), name, data.RebirthLevel, 1000 + 100 * grade);
                            _detail.text = string.Format(R.Lang.Text(T.Lang.UI.Common.초월_단계), grade, 10);
                        }
                    }
                    break;
                default:
                    return;
            }
            // The enum value is used directly as the index into _parents, so the children must be
            // ordered by the values of UI.InformationType.
            SetParentObj((int)UI.G.FocusInfoType);
        }

        private void SetGrades(int transcendenceGrade)
        {
            for (int i = 0; i < _grades.Length; i++)
            {
                // Lights the first transcendenceGrade icons; grade 0 lights none, and any grade at
                // or above the array length lights all of them.
                _grades[i].enabled = i < transcendenceGrade;
            }
        }

        private void SetParentObj(int index)
        {
            for (int i = 0; i < _parents.Length; i++)
            {
                _parents[i].SetActive(i == index);
            }
        }
    }
}
