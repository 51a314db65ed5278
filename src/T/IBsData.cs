/*
 * Abstract base for game data objects. Each holds a Kind naming its data set and a changed flag
 * that starts false. Piece kinds pass change marks on to their parent Ud data through BsData.Get.
 * Subclasses override Assign and the change-data hooks, whose base versions copy only the kind or
 * do nothing.
 */
using System;
using UnityEngine;
using Newtonsoft.Json.Linq;

namespace T
{
    public abstract class IBsData
    {
        /*
         * 반드시 Assign 구현되어야함.
         */
        public enum Kind
        {
			None,			// 0: None 용

			// BsData
			Ud_Min,
			Ud_Achievement,
			Ud_Guardian,
			Ud_Master,
			Ud_Map,
			Ud_Relic,
			Ud_Storage,
			Ud_SkillStorage,
			Ud_CostumeState,
			Ud_Post,
			Ud_Reprint,
			Ud_Server,
			Ud_Puzzle,
			Ud_End,

			/// <summary>
			/// MakeChangedTrue treats only kinds strictly between this marker and UdPiece_End as
			/// pieces, so each new piece kind must go inside this group.
			/// </summary>
			UdPiece_Min,			// 15
			UdPiece_Master,
			UdPiece_Guardian,
			UdPiece_Relic,
			UdPiece_Achievement,
			UdPiece_Storage,
			UdPiece_End,

			Db_Min,					// 22
			Db_Achievement,
			Db_Common,
			Db_Guardian,    
			Db_Map,
			Db_Master,
			Db_Relic,
			Db_Storage,
			Db_Equipment,          
			Db_Story,
			Db_Rebirth,
			Db_Server,
			Db_Puzzle,
			Db_End,

			DbPiece_Min,			// 36
			DbPiece_Achievement,
			DbPiece_Guardian,
			DbPiece_Map,
			DbPiece_Master,
			DbPiece_Relic,
			DbPiece_Storage,
			DbPiece_Equipment,
			DbPiece_Story,
			DbPiece_Store,
			DbPiece_Puzzle,
			DbPiece_End,

			Global_Min,				// 48
			Global_Client,
			Global_End,

			Ranking_Min,				// 51
			Ranking_ClearStage,
			Ranking_Raid,
			Ranking_UserDetail,
			Ranking_MyInfo,
			Ranking_Puzzle,
			Ranking_Mission,
			Ranking_End,

			RankingPiece_Min,			// 59
			RankingPiece_ClearStage,
			RankingPiece_Raid,
			RankingPiece_UserDetail,
			RankingPiece_Puzzle,
			RankingPiece_Mission,
			RankingPiece_End,

			End,						// 66

			// Other names of the bounds, used by UserDataRecords: the user kinds run from
			// UserInventoryStart up to, not including, UserInventoryEnd.
			UserInventoryStart = Ud_Achievement,
			UserInventoryEnd = Ud_End,
			Max = End,
        };

        protected Kind _kind;
        bool _isChanged;

        public IBsData(Kind kind)
        {
            _kind = kind;
            ResetChanged();
        }

        public Kind GetKind()
        {
            return _kind;
        }

        public void ResetChanged()
        {
            _isChanged = false;
        }

        public void MakeChangedTrue()
        {
            // A piece never sets its own flag. Removing "Piece" from its name gives the parent
            // kind, for example UdPiece_Relic becomes Ud_Relic, and the object for that kind is
            // marked instead. Every piece therefore needs a parent named the same way, or
            // Enum.Parse throws ArgumentException.
            if ((int)_kind > (int)Kind.UdPiece_Min && (int)_kind < (int)Kind.UdPiece_End)
            {
                string sChange = _kind.ToString();
                sChange = sChange.Replace("Piece", string.Empty);
                Kind eChange = (Kind)Enum.Parse(typeof(Kind), sChange);
                IBsData bsData = BsData.Get(eChange);
                bsData.MakeChangedTrue();
            }
            else
            {
                _isChanged = true;
            }

        }

        public bool GetIsChanged()
        {
            return _isChanged;
        }

        public virtual void Assign(IBsData rhs, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            // The base copies only the kind and leaves the changed flag as it was.
            _kind = rhs.GetKind();
        }

        /*
         * rhs가 현재.. 변경된/변경될 정보 
         * 이값은 보통 db다운로드 결과로 받게됨(rhs)
         * before가 이전 정보 이값은 Rawdata에서 복사본을 만들어 가지고 있으면 됨
         * before는 다운로드 받기전에 변경될 값에 대한 백업
         * 다운로드 후 전체 덮어 씌우면서 비교하는게 비효율
         * 서버로부터 change 데이터를 받아서 before 에다 적용하는 방식
         * 잘못된 데이터가 들어가면 작업이 중지되거나 그대로 before: 기존 로컬 받은 change:서버 데이터
         */
        public virtual JObject GetChangeDatas(IBsData before)
        {
            // The base reports no changes by returning null.
            return null;
        }

        public virtual void SetChangeDatas(JObject changeData)
        {
        }

        public virtual void GetDifferenceMemberNames(IBsData checkRaw)
        {

        }

    }
}
