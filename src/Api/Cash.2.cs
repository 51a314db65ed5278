/*
 * A Unity singleton component holds three cache objects: guardians, map and master. Static
 * accessors reach them through Instance, and Instance asserts that Awake has already stored the
 * component. Each Update overload takes a pooled UpdateCash event and fills in the fields it
 * knows. It derives the category from the numeric range of the cash type, then passes the event to
 * Update(UpdateCash). If the category is known, that method rebuilds the caches from user data and
 * master-skill states, then posts the event. An unknown category only logs an error.
 */
using System;
using UnityEngine;

namespace Api
{
	public class Cash : MonoBehaviour
	{
		public T.Cash.CashingAllGuardian GuardiansValue = new T.Cash.CashingAllGuardian();
		public T.Cash.CashMap MapValue = new T.Cash.CashMap();
		public T.Cash.CashMaster MasterValue = new T.Cash.CashMaster();
	
		/// <summary>
		/// Set once in Awake. Reading Instance before any Cash component has woken is caught by the
		/// dev check.
		/// </summary>
		private static Cash gInstance = null;
		public static Cash Instance
		{
			get
			{
				Utl.DevCheck.AssertSingtonInstanceMustBeInitialized( gInstance );
				return gInstance;
			}
		}
		
		void Awake()
		{
			// Asserting null before assigning flags a second Cash component in the scene rather
			// than silently replacing the first.
			Utl.DevCheck.AssertSingtonInstanceMustBeNull( gInstance );
			gInstance = this;
		}


		/// <summary>
		/// These shorthands go through Instance, so they are only usable after Awake has run.
		/// </summary>
		public static T.Cash.CashingAllGuardian Guardians{ get { return Instance.GuardiansValue; } }
		public static T.Cash.CashMap Map { get { return Instance.MapValue; } }
		public static T.Cash.CashMaster Master { get { return Instance.MasterValue; } }


        /// <summary>
        /// All bounds are exclusive. A type numbered 3 gives Map, 10 gives Master, 25 gives
        /// Guardian and 40 gives Relic. Values such as 0, 1, 5, 6, 19, 20, 37, 38 or 43 and above
        /// fall through to End.
        /// </summary>
        public static T.Cash.Category TypeToCategory( T.Cash.Type type)
        {
			int value = (int)type;
			if ( value > 1 && value < 5)
            {
				return T.Cash.Category.Map;
            }
			else if (value > 6 && value < 19)
            {
				return T.Cash.Category.Master;
            }
			else if (value > 20 && value < 37)
            {
				return T.Cash.Category.Guardian;
            }
			else if (value > 38 && value < 43)
            {
				return T.Cash.Category.Relic;
            }

			return T.Cash.Category.End;
        }

		public static void Update( T.Cash.Type type)
        {
			// Every overload follows the same pattern: take an event from the pool, set Type, its
			// category and any extra key, then hand it to the shared Update(UpdateCash).
			Api.E.UpdateCash uc = Api.E.UpdateCash.GetFromPool();
			uc.Type = type;
			uc.Category = TypeToCategory( type );
			Update( uc );
        }

		public static void Update( T.Cash.Type type, T.Relic.RelicType relicType )
		{
			Api.E.UpdateCash uc = Api.E.UpdateCash.GetFromPool();
			uc.Type = type;
			uc.Category = TypeToCategory( type );
			uc.RelicType = relicType;
			Update( uc );
		}

		public static void Update( T.Cash.Type type, T.Guardian.GuardianType guardianType )
		{
			Api.E.UpdateCash uc = Api.E.UpdateCash.GetFromPool();
			uc.Type = type;
			uc.Category = TypeToCategory( type );
			uc.GuardianType = guardianType;
			Update( uc );
		}

		public static void Update( T.Cash.Type type, T.Guardian.GuardianType guardianType, T.Guardian.GuardianSkillType skillType )
		{
			Api.E.UpdateCash uc = Api.E.UpdateCash.GetFromPool();
			uc.Type = type;
			uc.Category = TypeToCategory( type );
			uc.GuardianType = guardianType;
			uc.GuardianSKillType = skillType;
			Update( uc );
		}

		public static void Update( T.Cash.Type type, T.Master.SkillKind masterSkillSkind )
		{
			Api.E.UpdateCash uc = Api.E.UpdateCash.GetFromPool();
			uc.Type = type;
			uc.Category = TypeToCategory( type );
			uc.MasterSkillKind = masterSkillSkind;
			Update( uc );
		}

		public static void Update(Api.E.UpdateCash e)
		{
			// End means no range matched. The event is neither applied nor added to Events, so
			// listeners never see it.
			if ( e.Category == T.Cash.Category.End )
            {
				Debug.LogErrorFormat( "{0}은 알 수 없는 카테고리 이다", e.Type.ToString() );
				return;
            }

			if ( e.Category == T.Cash.Category.Relic ||
				 e.Category == T.Cash.Category.Master ||
				 e.Category == T.Cash.Category.Guardian ||
				 e.Category == T.Cash.Category.Map )
            {
				// All three cache objects are rebuilt together, whichever type triggered the
				// update. The inputs are the raid-stage flag, the active state of five master
				// skills and the four user-data objects.
				Melvania.Updater.Cash(
					Query.Stage.IsRaidStage,
					// 마의 무시 일격, 연속 출혈 방해, 숙련된 치명타 마스터 스킬상태
					Query.Master.GetMasterSkill( T.Master.SkillKind.StrikeAttack ).IsActive,
					Query.Master.GetMasterSkill( T.Master.SkillKind.CountinuousAttack).IsActive,
					Query.Master.GetMasterSkill( T.Master.SkillKind.CriticalBuff ).IsActive,
					Query.Master.GetMasterSkill( T.Master.SkillKind.GuardanPowerUpBuff ).IsActive,
					// 탭 데미지 강화
					Query.Master.GetMasterSkill( T.Master.SkillKind.TapDamageUp ).IsActive,
					// 대상 데이터
					UserData.Instance.MapValue,
					UserData.Instance.GuardiansValue,
					UserData.Instance.MasterValue,
					UserData.Instance.RelicsValue,
					// 대상 캐시 데이터
					Guardians,
					Map,
					Master );
            }
			
			// 캐시 업데이트 이펜트 삽입
			Api.Events.AddEvent( e );
		}
	}
}
