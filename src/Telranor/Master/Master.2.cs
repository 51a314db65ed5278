/*
 * Models the master as an IUnit with mostly fixed answers: type 마스터, race 천사, index 1, only the
 * light element, and costume range 0 to 2. Costume ownership, the equipped costume and the raid
 * tap count are read from and written to UserData.Instance.MasterValue.
 */
namespace Telranor.Master
{
    using T.Unit;

    public sealed class Master : IUnit
    {
        public T.Ud.Master Ud;

        /// <summary>
        /// The value -1 marks the id as not yet computed.
        /// </summary>
        int _unit_id = -1;

        // 클래스 생성자
        public Master (T.Master.Type type)
        {
            Ud = UserData.Instance.MasterValue;
        }

        // 유닛 id 값을 반환 합니다.
        public int UnitId ()
        {
            // Computed on first call from UnitType and UnitIndex, then cached for the object's
            // lifetime.
            if (_unit_id == -1)
            {
                _unit_id = Api.Id.ToId (UnitType (), UnitIndex ());
            }
            return _unit_id;
        }

        // 유닛 종류를 반환 합니다.
        public T.Unit.Type UnitType ()
        {
            return T.Unit.Type.마스터;
        }

        // 유닛 코스튬이 있는지 확인 합니다.
        public bool HasCostume (int index)
        {
            // Maps a costume index to an ownership group and a digit position, and treats a
            // nonzero digit as owned. For example, index 3 gives group (3 + 1) / 9 = 0 and reads
            // digit position 3 + 1 = 4 of group 0's value.
            int unitType = (index + 1) / 9;
            int findIndex = index % 10;

            var value = Utl.Number.NPositionNumber (
                Ud.GetHaveCostume (unitType),
                findIndex + 1);
            bool result = (value != 0);

            return result;
        }

        // 유닛 종족을 반환 합니다.
        public T.Unit.Race UnitRace ()
        {
            return T.Unit.Race.천사;
        }

        // 유닛 인덱스를 반환 합니다.
        public int UnitIndex ()
        {
            return 1;
        }

        // 유닛 코스튬 시작 지점
        public int BeginCostume ()
        {
            return 0;
        }


        // 유닛 코스튬 끝 지점
        public int EndCostume ()
        {
            return 2;
        }

        // 유닛 장착 코스튬
        public int EquipCostume ()
        {
            return Ud.EquipCostume;
        }

        // 유닛 원소를 확인 합니다.
        public bool HasUnitElement (Element element)
        {
            if (element == Element.빛)
            {
                return true;
            }

            return false;
        }

        // 추가 코스튬
        public void AddCostume (int index)
        {
            // Uses the same group and digit mapping as HasCostume, writes 1 at that digit, then
            // stores the group value back.
            int unitType = (index + 1) / 9;
            int findIndex = index % 10;
            var value = Utl.Number.MakeNPositionNumber (
                UserData.Instance.MasterValue.GetHaveCostume (unitType),
                findIndex + 1,
                1);

            UserData.Instance.MasterValue.SetHaveCostume (unitType, value);
        }

        // 유닛 슈퍼 타입
        public bool IsSubType (T.Unit.SuperType type)
        {
            return false;
        }

        public void AddRaidTapCount ()
        {
            // The count stops at the season mission count. For example, with a limit of 10 a count
            // of 9 becomes 10, and a count of 10 stays 10.
            int cleartapCount = DataBase.Map.Raid.MissionCount (T.Map.RaidRewardType.Season);
            if (Ud.RaidTapCount < cleartapCount)
            {
                ++Ud.RaidTapCount;
            }
        }
    }
}
