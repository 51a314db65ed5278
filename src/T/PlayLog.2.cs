/*
 * Defines one log-record class per kind of in-game event, each a nested ILog subclass whose Key
 * enum names the fields it stores, and converts those records to and from a compact text line. A
 * record comes from the Creators table or Create and is filled with chained Set calls.
 * DatasAndRecordTimeToRecordText writes it as the time of day followed by '$'-separated field
 * values. SetDataAndMakeDisplayText reverses that: it splits the line, rebuilds UTCRecordTime from
 * a separate date text, fills Datas or DatasString, and builds DisplayText from the Keys name
 * table. Creators and Keys are both built in the static constructor and indexed by the integer
 * value of Kind, so their entry order must follow the Kind enum exactly.
 */
using UnityEngine;
using System;
using System.Text;
using T;


namespace T
{
	public sealed class PlayLog
	{
		/// <summary>
		/// Factory signature stored in Creators; each entry returns a fresh record of one kind,
		/// with every numeric field already set to long.MinValue by the ILog constructor.
		/// </summary>
		public delegate ILog Creator();

		/// <summary>
		/// Each value before End has a slot at the same position in Creators and Keys, e.g.
		/// Kind.GetStoreItem is 16 and Creators[16] builds GetStoreItem. Adding a kind means
		/// inserting a class, a creator and a key row in the same order.
		/// </summary>
		public enum Kind
		{
			FreeAds,
			ShootingStarAds,
			RareBox,
			LegendBox,
			UpgradeMagicStone,
			SellLegendMagicStone,
			SummonRelic,
			RetireRelic,
			AwakenGuardian,
			RandomAwakenGuardian,
			TranscendenceGuardian,
			Rebirth,
			StartRaid,
			ResultRaid,
			RewardRaid,
			/// <summary>
			/// This kind is produced by the UseStoreItem class, not by a class of the same name;
			/// its creator and key row sit at position 15.
			/// </summary>
			UseAwakenPotion,
			GetStoreItem,
			UseMessage,
			ConversionFruit,
			ExtractionCristal,
			GetCristal,
			GetGameCoin,
			GetEmerald,
			GetImirPotion,
			ResultMiniGame,
			BuyMiniGameItem,
			BuyRaidStoreItem,
			BuyRuby,
			TranscendenceMission,
			DailyReward1Month,
			SuspectMacro,
			AdminCoution,

			/// <summary>
			/// Count sentinel equal to 32, the number of kinds; it has no creator or key row, so it
			/// cannot be used as an index into Creators or Keys.
			/// </summary>
			End,
		}

		/// <summary>
		/// Display names looked up by SummonRelic and RetireRelic through the raw number in their
		/// Key.성물_타입 slot, so that number must lie between 0 and 40 for these 41 entries.
		/// </summary>
		private static string[] relicName = new string[] {
			"성물",
			"루티에 하트캔디",
			"루티에 롤리팝",
			"올리비에 감귤",
			"올리비에 사과",
			"천사 엠블렘",
			"악마 엠블렘",
			"기계 엠블렘",
			"수인 엠블렘",
			"정령 엠블렘",
			"고룡 엠블렘",
			"인간 엠블렘",
			"요정 엠블렘",
			"은빛 열쇠",
			"금빛 열쇠",
			"일레노아 송곳",
			"일레노아 포크",
			"로이드 광선검",
			"라이언 광선검",
			"세실리 튤립",
			"세실리 로즈",
			"소녀의 일기장 1권",
			"소녀의 일기장 2권",
			"소녀의 일기장 3권",
			"소녀의 일기장 4권",
			"소녀의 일기장 5권",
			"고대의 샛별 주화",
			"고대의 가디언 주화",
			"아이멜 귀고리",
			"루티에 귀고리",
			"아기돼지 저금통",
			"빨강 책갈피",
			"주황 책갈피",
			"노랑 책갈피",
			"초록 책갈피",
			"파랑 책갈피",
			"비타민 D 알약",
			"비타민 E 알약",
			"루티에 계산기",
			"에밀리 계산기",
			"이그드라실 새싹",

			};

		#region Impliment

		/// <summary>
		/// 무료 광고.
		/// </summary>
		public sealed class FreeAds : ILog
		{
			/// <summary>
			/// Field layout shared by every record: None is slot 0, which the record line and the
			/// display text skip, and End is the field count passed to the base constructor. Here
			/// Datas gets 8 slots (None plus seven fields), while the Keys row built from this enum
			/// has 9 names because it includes End.
			/// </summary>
			public enum Key
			{
				None,
				시청_횟수,
				획득_루비량,
				획득_각성_게이지,
				현재_루비,
				현재_각성_게이지,
				현재_샛별,
				현재_이그드라실열매,

				End
			}

			/// <summary>
			/// Passes the present text, the kind and (int)Key.End as the field count; the kind must
			/// match this class's position in Creators and Keys.
			/// </summary>
			public FreeAds()
				:base("프리 광고",Kind.FreeAds,(int)Key.End)
			{
			}
		};


		/// <summary>
		/// 슈팅스타 광고.
		/// </summary>
		public sealed class ShootingStarAds : ILog
		{
			/// <summary>
			/// Same field names as FreeAds.Key but a separate enum, so this record gets its own
			/// Keys row.
			/// </summary>
			public enum Key
			{
				None,
				시청_횟수,
				획득_루비량,
				획득_각성_게이지,
				현재_루비,
				현재_각성_게이지,
				현재_샛별,
				현재_이그드라실열매,
			
				End
			}
		public ShootingStarAds ()
			: base ("슈팅스타 광고", PlayLog.Kind.ShootingStarAds, (int)Key.End)
		{
		}
	};


	/// <summary>
	/// 고급마석상자 구입.
	/// </summary>
	public sealed class RareBox : ILog
	{
		public enum Key
		{
			None,
			무기_등급,
			무기_레벨,
			소모_루비,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}

		public RareBox ()
			: base ("고급마석상자", PlayLog.Kind.RareBox, (int)Key.End)
		{
		}

		/// <summary>
		/// Shows the grade slot as the name of the Storage.Equip member it holds by casting the
		/// stored long to that enum; a value with no named member prints as its number. Every other
		/// slot falls back to the base text.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.무기_등급) {
				return ((Storage.Equip)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 전설마석상자 구입.
	/// </summary>
	public sealed class LegendBox : ILog
	{
		public enum Key
		{
			None,
			무기_등급,
			무기_레벨,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}

		public LegendBox ()
			: base ("전설마석상자", PlayLog.Kind.LegendBox, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Same grade-to-Storage.Equip rendering as RareBox.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.무기_등급) {
				return ((Storage.Equip)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 마석 강화.
	/// </summary>
	public sealed class UpgradeMagicStone : ILog
	{
		public enum Key
		{
			None,
			무기_등급,
			이전_레벨,
			업그레이드_레벨,
			사용_마력결정,
			현재_마력결정,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}

		public UpgradeMagicStone ()
			: base ("마석 강화", PlayLog.Kind.UpgradeMagicStone, (int)Key.End)
		{
		}

		/// <summary>
		/// Same grade rendering as RareBox; the two level slots stay plain numbers.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.무기_등급) {
				return ((Storage.Equip)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 전설마석 판매.
	/// </summary>
	public sealed class SellLegendMagicStone : ILog
	{
		public enum Key
		{
			None,
			무기_등급,
			무기_레벨,
			획득_마력결정,
			현재_마력결정,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}

		public SellLegendMagicStone ()
			: base ("전설마석 판매", PlayLog.Kind.SellLegendMagicStone, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Same grade rendering as RareBox.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.무기_등급) {
				return ((Storage.Equip)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 성물 소환.
	/// </summary>
	public sealed class SummonRelic : ILog
	{
		public enum Key
		{
			None,
			성물_타입,
			성물_보유갯수,
			소모_샛별,
			현재_샛별,
			현재_루비,
			현재_이그드라실열매,
		
			End
		}
		
		public SummonRelic ()
			: base ("성물 소환", PlayLog.Kind.SummonRelic, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Uses the stored number directly as an index into relicName. A value outside 0 to 40,
		/// including the long.MinValue left in an unset slot, does not fall back to the base text,
		/// so this slot must be set before display.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.성물_타입) {
				return PlayLog.relicName[Datas[i]];
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 성물 반환.
	/// </summary>
	public sealed class RetireRelic : ILog
	{
		public enum Key
		{
			None,
			성물_타입,
			성물_보유갯수,
			획득_샛별,
			소모_루비,
			현재_샛별,
			현재_루비,
			현재_이그드라실열매,

			End
		}
		
		public RetireRelic ()
			: base ("성물 반환", PlayLog.Kind.RetireRelic, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Same relic-name lookup and index range rule as SummonRelic.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.성물_타입) {
				return PlayLog.relicName[Datas[i]];
			}
			return base.GetDataText (i);
		}
	};
		

	/// <summary>
	/// 가디언 각성.
	/// </summary>
	public sealed class AwakenGuardian : ILog
	{
		public enum Key
		{
			None,
			가디언_타입,
			가디언_등급,
			소모_각성게이지,
			현재_각성게이지,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,
		
			End
		}
		
		public AwakenGuardian ()
			: base ("가디언 각성", PlayLog.Kind.AwakenGuardian, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Converts two slots to enum names: the type slot through Guardian.GuardianType and the
		/// grade slot through Guardian.Grade. Any other index goes to the base text.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.가디언_타입) {
				return ((Guardian.GuardianType)Datas[i]).ToString();
			}
			if (i == (int)Key.가디언_등급) {
				return ((Guardian.Grade)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 가디언 각성 뽑기.
	/// </summary>
	public sealed class RandomAwakenGuardian : ILog
	{
		public enum Key
		{
			None,
			가디언_타입,
			가디언_등급,
			소모_루비,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		public RandomAwakenGuardian ()
			: base ("가디언 각성 뽑기", PlayLog.Kind.RandomAwakenGuardian, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Same type and grade rendering as AwakenGuardian.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.가디언_타입) {
				return ((Guardian.GuardianType)Datas[i]).ToString();
			}
			if (i == (int)Key.가디언_등급) {
				return ((Guardian.Grade)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 가디언 초월.
	/// </summary>
	public sealed class TranscendenceGuardian : ILog
	{
		public enum Key
		{
			None,
			가디언_타입,
			가디언_등급,
			초월_단계,
			소모_이미르포션,
			현재_이미르포션,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,
		
			End
		}
		
		public TranscendenceGuardian ()
			: base ("가디언 초월", PlayLog.Kind.TranscendenceGuardian, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Same type and grade rendering as AwakenGuardian; the stage and potion slots stay
		/// numeric.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.가디언_타입) {
				return ((Guardian.GuardianType)Datas[i]).ToString();
			}
			if (i == (int)Key.가디언_등급) {
				return ((Guardian.Grade)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 환생.
	/// </summary>
	public sealed class Rebirth : ILog
	{
		/// <summary>
		/// 크루1 to 크루3 are three consecutive slots, each holding a guardian type number, which
		/// GetDataText renders the same way.
		/// </summary>
		public enum Key
		{
			None,
			환생_타입,
			환생횟수,
			스테이지,
			구간,
			루티에_레벨,
			가디언_총_레벨,
			획득_환생경험치,
			획득_샛별,
			크루1,
			크루2,
			크루3,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,
		
			End
		}
		
		public Rebirth ()
			: base ("환생", PlayLog.Kind.Rebirth, (int)Key.End)
		{
		}
		
		/// <summary>
		/// The type slot maps Melvania.RebirthType.Normal and Multiple to fixed labels. Any other
		/// value, including an unset one, misses the switch and shows as an empty string rather
		/// than a number.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.환생_타입) {
				Melvania.RebirthType type = (Melvania.RebirthType)Datas[i];
				string text = string.Empty;
				switch (type) {
				case Melvania.RebirthType.Normal:
					text = "일반 환생";
					break;
				case Melvania.RebirthType.Multiple:
					text = "초월 환생";
					break;
				}
				return text;
			}
			// The three crew slots are matched by index, and each renders as a
			// Guardian.GuardianType name.
			if (i == (int)Key.크루1 || i == (int)Key.크루2 || i == (int)Key.크루3) {
				return ((Guardian.GuardianType)Datas[i]).ToString();
			}

			return base.GetDataText (i);
		}
	};

		
	/// <summary>
	/// 레이드 입장
	/// </summary>
	public sealed class StartRaid : ILog
	{
		public enum Key
		{
			None,
			레이드_입장_횟수,
			레이드_탭_횟수,
			소모_루비,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		/// <summary>
		/// No GetDataText override, so every field displays as its raw number or its string field.
		/// </summary>
		public StartRaid ()
			: base ("레이드 입장", PlayLog.Kind.StartRaid, (int)Key.End)
		{
		}
	};

	
	/// <summary>
	/// 레이드 결과.
	/// </summary>
	public sealed class ResultRaid : ILog
	{
		public enum Key
		{
			None,
			레이드_입장_횟수,
			레이드_데미지,
			레이드_최고데미지,
			레이드_탭_횟수,
			레이드_탭_시즌횟수,
			클리어시간,
			레이드_클리어시간,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}

		public ResultRaid ()
			: base ("레이드 결과", PlayLog.Kind.ResultRaid, (int)Key.End)
		{
		}
	};

	
	/// <summary>
	/// 레이드 보상.
	/// </summary>
	public sealed class RewardRaid : ILog
	{
		public enum Key
		{
			None,
			보상_종류,
			우편_종류,
			우편_개수,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		public RewardRaid ()
			: base ("레이드 보상", PlayLog.Kind.RewardRaid, (int)Key.End)
		{
		}

		/// <summary>
		/// The reward type slot maps Daily and Season of Map.RaidRewardType to labels and shows an
		/// empty string for anything else. The mail type slot shows as a Server.Msg name.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.보상_종류) {
				Map.RaidRewardType type = (Map.RaidRewardType)Datas[i];
				string text = string.Empty;
				switch (type) {
				case Map.RaidRewardType.Daily:
					text = "일일보상";
					break;
				case Map.RaidRewardType.Season:
					text = "시즌보상";
					break;
				}
				return text;
			}
			if (i == (int)Key.우편_종류) {
				return ((Server.Msg)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 아이템 사용
	/// </summary>
	public sealed class UseStoreItem : ILog
	{
		public enum Key
		{
			None,
			아이템_종류,
			이전_각성게이지,
			현재_각성게이지,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		/// <summary>
		/// Constructed with Kind.UseAwakenPotion, which is why Creators[15] returns this class.
		/// </summary>
		public UseStoreItem ()
			: base ("아이템 사용", PlayLog.Kind.UseAwakenPotion, (int)Key.End)
		{
		}
		
		/// <summary>
		/// The item type slot renders as a Storage.StoreItemType name.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.아이템_종류) {
				return ((Storage.StoreItemType)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 상점 아이템 획득.
	/// </summary>
	public sealed class GetStoreItem : ILog
	{
		public enum Key
		{
			None,
			아이템_종류,
			아이템_갯수,
			아이템_출처,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		public GetStoreItem ()
			: base ("상점 아이템 획득", PlayLog.Kind.GetStoreItem, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Item type renders through Storage.StoreItemType and the source slot through
		/// Server.MsgPurpose, the same enum UseMessage uses for its source slot.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.아이템_종류) {
				return ((Storage.StoreItemType)Datas[i]).ToString();
			}
			if (i == (int)Key.아이템_출처) {
				return ((Server.MsgPurpose)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};

		
	/// <summary>
	/// 월정액.
	/// </summary>
	public sealed class DailyReward1Month : ILog
	{
		public enum Key
		{
			None,
			구입_또는_수령,
			일차,
			획득_루비,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		public DailyReward1Month ()
			: base ("월정액", PlayLog.Kind.DailyReward1Month, (int)Key.End)
		{
		}
		
		/// <summary>
		/// The flag slot maps only 0 and 1 to fixed labels; any other value displays as an empty
		/// string.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.구입_또는_수령) {
				string text = string.Empty;
				switch(Datas[i])
				{
				case 0: text = "구입"; break;
				case 1: text = "수령"; break;
				}
				return text;
			}
			return base.GetDataText (i);
		}
	};

		
	/// <summary>
	/// 우편 사용
	/// </summary>
	public sealed class UseMessage : ILog
	{
		public enum Key
		{
			None,
			우편_종류,
			우편_수량,
			우편_출처,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		public UseMessage ()
			: base ("우편 사용", PlayLog.Kind.UseMessage, (int)Key.End)
		{
		}
		
		/// <summary>
		/// The mail type renders through Server.Msg and the source through Server.MsgPurpose; the
		/// count stays numeric.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.우편_종류) {
				return ((Server.Msg)Datas[i]).ToString();
			}
			if (i == (int)Key.우편_출처) {
				return ((Server.MsgPurpose)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};

		
	/// <summary>
	/// 이그드라실 열매 변환.
	/// </summary>
	public sealed class ConversionFruit : ILog
	{
		public enum Key
		{
			None,
			변환_횟수,
			소모_각성게이지,
			현재_각성게이지,
			획득_이그드라실열매,
			현재_이그드라실열매,
			현재_루비,
			현재_샛별,
		
			End
		}
		
		public ConversionFruit ()
			: base ("이그드라실 열매 변환", PlayLog.Kind.ConversionFruit, (int)Key.End)
		{
		}
	};

	
	/// <summary>
	/// 마력결정 추출.
	/// </summary>
	public sealed class ExtractionCristal : ILog
	{
		public enum Key
		{
			None,
			추출_횟수,
			소모_각성게이지,
			현재_각성게이지,
			획득_마력결정,
			현재_마력결정,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,
		
			End
		}
		
		public ExtractionCristal ()
			: base ("마력결정 추출", PlayLog.Kind.ExtractionCristal, (int)Key.End)
		{
		}
	};


	/// <summary>
	/// 마력결정 획득.
	/// </summary>
	public sealed class GetCristal : ILog
	{
		/// <summary>
		/// Only two fields and no balance fields; with no override, both print as plain numbers.
		/// </summary>
		public enum Key
		{
			None,
			획득_마력결정,
			현재_마력결정,
	
			End
		}
		
		public GetCristal ()
			: base ("마력결정 획득", PlayLog.Kind.GetCristal, (int)Key.End)
		{
		}
	};


	/// <summary>
	/// 게임코인 획득.
	/// </summary>
	public sealed class GetGameCoin : ILog
	{
		public enum Key
		{
			None,
			획득_게임코인,
			현재_게임코인,

			End
		}
		
		public GetGameCoin ()
			: base ("게임코인 획득", PlayLog.Kind.GetGameCoin, (int)Key.End)
		{
		}
	};

		
	/// <summary>
	/// 에메랄드 획득.
	/// </summary>
	public sealed class GetEmerald : ILog
	{
		public enum Key
		{
			None,
			획득_에메랄드,
			현재_에메랄드,

			End
		}

		public GetEmerald ()
			: base ("에메랄드 획득", PlayLog.Kind.GetEmerald, (int)Key.End)
		{
		}
	};


	/// <summary>
	/// 이미르포션 획득.
	/// </summary>
	public sealed class GetImirPotion : ILog
	{
		public enum Key
		{
			None,
			획득_이미르포션,
			현재_이미르포션,

			End
		}
		
		public GetImirPotion ()
			: base ("이미르포션 획득", PlayLog.Kind.GetImirPotion, (int)Key.End)
		{
		}
	};

		
	/// <summary>
	/// 미니게임 결과
	/// </summary>
	public sealed class ResultMiniGame : ILog
	{
		public enum Key
		{
			None,
			게임_종류,
			점수,
			획득_게임코인,
			현재_게임코인,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,
	
			End
		}

		public ResultMiniGame ()
			: base ("미니게임 결과", PlayLog.Kind.ResultMiniGame, (int)Key.End)
		{
		}
		
		/// <summary>
		/// The game kind slot renders as a Server.MiniGame name.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.게임_종류) {
				return ((Server.MiniGame)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};

		
	/// <summary>
	/// 미니게임 상점구입
	/// </summary>
	public sealed class BuyMiniGameItem : ILog
	{
		public enum Key
		{
			None,
			아이템_종류,
			수량,
			소모_게임코인,
			현재_게임코인,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		public BuyMiniGameItem ()
			: base ("미니게임 상점구입", PlayLog.Kind.BuyMiniGameItem, (int)Key.End)
		{
		}
		
		/// <summary>
		/// The item slot is cast to Server.Msg, the enum RewardRaid and UseMessage use for mail
		/// types, not to Storage.StoreItemType.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.아이템_종류) {
				return ((Server.Msg)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};

		
	/// <summary>
	/// 레이드 상점구입
	/// </summary>
	public sealed class BuyRaidStoreItem : ILog
	{
		public enum Key
		{
			None,
			아이템_종류,
			수량,
			소모_에메랄드,
			현재_에메랄드,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		public BuyRaidStoreItem ()
			: base ("레이드 상점구입", PlayLog.Kind.BuyRaidStoreItem, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Same Server.Msg rendering of the item slot as BuyMiniGameItem.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.아이템_종류) {
				return ((Server.Msg)Datas[i]).ToString();
			}
			return base.GetDataText (i);
		}
	};

		
	/// <summary>
	/// 루비 상점구입
	/// </summary>
	public sealed class BuyRuby : ILog
	{
		public enum Key
		{
			None,
			구입_루비,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,
	
			End
		}
		
		public BuyRuby ()
			: base ("루비 상점구입", PlayLog.Kind.BuyRuby, (int)Key.End)
		{
		}
	};


	/// <summary>
	/// 초월 미션 클리어.
	/// </summary>
	public sealed class TranscendenceMission : ILog
	{
		public enum Key
		{
			None,
			미션_번호,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		public TranscendenceMission ()
			: base ("초월 미션 클리어", PlayLog.Kind.TranscendenceMission, (int)Key.End)
		{
		}
	};
		
	/// <summary>
	/// 매크로 의심.
	/// </summary>
	public sealed class SuspectMacro : ILog
	{
		public enum Key
		{
			None,
			매크로_타입,
			매크로_횟수,
			현재_루비,
			현재_샛별,
			현재_이그드라실열매,

			End
		}
		
		public SuspectMacro ()
			: base ("매크로 의심", PlayLog.Kind.SuspectMacro, (int)Key.End)
		{
		}
		
		/// <summary>
		/// Same two-state pattern as DailyReward1Month: 0 and 1 get labels, and any other value
		/// shows as an empty string.
		/// </summary>
		public override string GetDataText(int i)
		{
			if (i == (int)Key.매크로_타입) {
				string text = string.Empty;
				switch(Datas[i])
				{
				case 0: text = "탭 횟수"; break;
				case 1: text = "탭 유지시간"; break;
				}
				return text;
			}
			return base.GetDataText (i);
		}
	};


	/// <summary>
	/// 경고 유저.
	/// </summary>
	public sealed class AdminCoution : ILog
	{
		public enum Key
		{
			None,
			유저_ID,
			닉네임,
			원인,
			상세_설명,
			
			End
		}
		
		/// <summary>
		/// No override, so slots filled with the string Set overload show their text and the rest
		/// show numbers.
		/// </summary>
		public AdminCoution ()
			: base ("경고 유저", PlayLog.Kind.AdminCoution, (int)Key.End)
		{
		}
	};

	#endregion

	#region ILog

		/// <summary>
		/// Base for every record. It holds parallel numeric and string field arrays sized by the
		/// subclass's Key.End and does all conversion between the fields, the '$'-separated record
		/// line and the display line. Subclasses only override GetDataText to turn selected numbers
		/// into names.
		/// </summary>
		public abstract class ILog
		{
			/// <summary>
			/// Set only by SetDataAndMakeDisplayText after a successful parse.
			/// DatasAndRecordTimeToRecordText writes only its hour, minute and second, so the date
			/// has to travel separately as prefixDateText.
			/// </summary>
			public System.DateTime UTCRecordTime;
			/// <summary>
			/// Numeric fields indexed by the subclass Key value. Each slot starts at long.MinValue
			/// and prints as that number if it is never set.
			/// </summary>
			public long[] Datas;
			// 문자열 데이터는 이쪽에 기입한다.
			public string[] DatasString;
			// 로그 창에 보이는 텍스트.
			public string DisplayText;
			/// <summary>
			/// Set by the constructor. SetDataAndMakeDisplayText takes its own kind argument for
			/// the Keys lookup and does not read this field.
			/// </summary>
			public Kind Kind;
			/// <summary>
			/// Record name placed after the timestamp in the display line.
			/// </summary>
			public string PresentText;
			/// <summary>
			/// Marks a record-line field as text: Set(int, string) prepends it, and
			/// SetDataAndMakeDisplayText strips it when reading a line back.
			/// </summary>
			private const string StringDataPrefix = "str_";

			/// <summary>
			/// dataLength is the subclass's Key.End, so slot 0 (None) exists but is never written
			/// to the record line.
			/// </summary>
			public ILog(string presentText, Kind kind, int dataLength)
			{
				PresentText = presentText;
				Kind = kind;
				Datas = new long[dataLength];
				DatasString = new string[dataLength];
				for (int i = 0; i < Datas.Length; i++) {
					Datas [i] = long.MinValue;
				}
			}

			/// <summary>
			/// Returns how many slots can be shown: the smallest of the three array lengths, or 0
			/// if any array is null. Because Keys rows are one longer than Datas, this cuts off the
			/// End name; for example, 9 names and 8 slots give 8.
			/// </summary>
			public int MaxDataLength (string[] keysText)
			{
				if (keysText == null || Datas == null || DatasString == null)
					return 0;
				int length = Math.Min (keysText.Length, Datas.Length);
				length = Math.Min (length, DatasString.Length);
				return length;
			}

			/// <summary>
			/// Builds the same "time : name : " head as DatasAndRecordTimeToDisplayText, shifting
			/// UTC by a fixed nine hours and formatting with the current culture. It returns the
			/// builder so more text can be appended.
			/// </summary>
			public StringBuilder MakeFront (System.DateTime utc, string presentText)
			{
				System.DateTime time = utc.AddHours (9);
				StringBuilder sb = new System.Text.StringBuilder ();
				sb.Append (time.ToString ());
				sb.Append (" : ");
				sb.Append (presentText);
				sb.Append (" : ");
				return sb;
			}

			/// <summary>
			/// Base rendering: an out-of-range index gives an empty string, a non-empty string
			/// field wins, and otherwise the number is printed. For example, an unset slot prints
			/// -9223372036854775808.
			/// </summary>
			public virtual string GetDataText (int index)
			{
				if (index < 0 || index >= Datas.Length || index >= DatasString.Length)
					return string.Empty;
				string text = string.IsNullOrEmpty (DatasString [index]) ?
				Datas [index].ToString () : DatasString [index];
				return text;
			}

			/// <summary>
			/// 잘못된 데이터인지 체크.
			/// </summary>
			/// <returns>The valid.</returns>
			public string CheckValid (string[] keysText)
			{
				// Checks run in this order and the first failure comes back as a message. An empty
				// result means valid, which DatasAndRecordTimeToDisplayText tests with
				// IsNullOrEmpty.
				if (Datas == null) {
					return "not set datas";
				}
				if (DatasString == null) {
					return "not set datas string";
				}
				// Equal lengths matter because the record and display loops index both arrays with
				// the same i.
				if (Datas.Length != DatasString.Length) {
					return "not match length datas and datas string";
				}
				if (keysText == null) {
					return "not set key text";
				}
				return string.Empty;
			}

			/// <summary>
			/// 시간을 문자열로 만든다.
			/// </summary>
			/// <returns>The time to suffix text.</returns>
			/// <param name="utcRecordTime">Utc record time.</param>
			public static string RecordTimeToSuffixTimeText (System.DateTime utcRecordTime)
			{
				// Zero-padded to exactly six digits, e.g. 9:30:05 gives 093005, the length
				// GetUTCRecordTime requires for its suffix.
				string time
				= utcRecordTime.Hour.ToString ("00")
				+ utcRecordTime.Minute.ToString ("00")
				+ utcRecordTime.Second.ToString ("00");
				return time;
			}
			/// <summary>
			/// 일자를 문자열로 만든다.
			/// </summary>
			/// <returns>The time to suffix text.</returns>
			/// <param name="utcRecordTime">Utc record time.</param>
			public static string RecordTimeToPrefixTimeText (System.DateTime utcRecordTime)
			{
				// Eight digits with the year padded to four, matching the length check on
				// prefixTimeText in GetUTCRecordTime.
				string time 
				= utcRecordTime.Year.ToString ("0000")
				+ utcRecordTime.Month.ToString("00")
				+ utcRecordTime.Day.ToString("00");
				return time;
			}
			// prefixTimeText 파라미터는 날짜 8자리 문자열
			public System.DateTime GetUTCRecordTime (string prefixTimeText, string suffixTimeText)
			{
				// C.Time.BeginTime is the failure value. Any wrong length, non-numeric text or
				// impossible date returns it, and SetDataAndMakeDisplayText treats an equal result
				// as failure.
				System.DateTime result = C.Time.BeginTime;

				if (prefixTimeText == null || prefixTimeText.Length != 8)
					return result;
				if (suffixTimeText == null || suffixTimeText.Length != 6)
					return result;

				try {
					// Fixed slices read yyyyMMdd from the prefix and HHmmss from the suffix; e.g.
					// suffix 093005 gives hour 9, minute 30 and second 5.
					int year = int.Parse (prefixTimeText.Substring (0, 4));
					int month = int.Parse (prefixTimeText.Substring (4, 2));
					int day = int.Parse (prefixTimeText.Substring (6, 2));

					int hour = int.Parse (suffixTimeText.Substring (0, 2));
					int min = int.Parse (suffixTimeText.Substring (2, 2));
					int sec = int.Parse (suffixTimeText.Substring (4, 2));

					// A component out of range, such as month 13 or hour 25, makes the DateTime
					// constructor throw, and int.Parse throws on non-digits. Both are swallowed
					// below, so result stays BeginTime.
					result = new DateTime (year, month, day, hour, min, sec, DateTimeKind.Utc);
				} catch (System.Exception) {
				}
				return result;
			}

			/// <summary>
			/// 마지막 시간과 데이터 문자열.
			/// 이 메소드를 테스트하고 데이터를 넣어준다.
			/// </summary>
			/// <returns>The and record time to string.</returns>
			public string DatasAndRecordTimeToRecordText ()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder ();
				// Field 0 of the line is the time of day, so Datas[0], the None slot, is never
				// written and field i of the line lines up with Datas[i].
				sb.Append (RecordTimeToSuffixTimeText (UTCRecordTime));
					
				if (Datas.Length > 0) {
					int len = Math.Min (Datas.Length, DatasString.Length);
					// Each field is preceded by '$'. A non-empty string field replaces the number
					// and already carries the str_ prefix when set through Set. A string value
					// must not contain '$', or it would split into extra fields when read back.
					// Example: time 093005 with fields 3 and 120 gives 093005$3$120.
					for (int i = 1; i < len; i++) {
						long v = Datas [i];
						sb.Append ("$");
						sb.Append (string.IsNullOrEmpty (DatasString [i]) ? v.ToString () : DatasString [i]);
					}
				}
				return sb.ToString ();
			}

			/// <summary>
			/// 데이터를 화면에 표시하기 위한 문자열로 바꾼다.
			/// DatasString 과 Datas 가 설정되어 있어야 한다.
			/// </summary>
			/// <returns>The and record time to string.</returns>
			/// <param name="KeysText">키 문자열 이름들</param>
			//// <param name="utc">UTC를 로컬로 바꾸어 표시해주기 위해 사용된다.</param>
			//// <param name="presentText">표시할 로그 이름</param>
			public string DatasAndRecordTimeToDisplayText (string[] KeysText, System.DateTime utc, string presentText)
			{
				// Invalid arrays make the error message itself the display text instead of
				// throwing.
				string msg = CheckValid (KeysText);
				if (!string.IsNullOrEmpty (msg))
					return msg;				
			
				// Fixed nine-hour shift from UTC, the same as MakeFront.
				System.DateTime time = utc.AddHours (9);


				System.Text.StringBuilder sb = new System.Text.StringBuilder ();
				sb.Append (time.ToString ());
				sb.Append (" : ");
				sb.Append (presentText);
				sb.Append (" : ");
				int len = MaxDataLength (KeysText);
				// Starts at 1 to skip None and joins "key = value" pairs with ", ", leaving no
				// separator after the last shown slot. For example: "time : name : A = 1, B = 2".
				for (int i = 1; i < len; i++) {
					sb.Append (KeysText [i]);
					sb.Append (" = ");
					sb.Append (GetDataText (i));
					if (i != len - 1) {
						sb.Append (", ");
					}
				}
				return sb.ToString ();
			}
		
			public bool SetDataAndMakeDisplayText (Kind kind, string data, string prefixDateText)
			{
				// A line without any '$' is rejected before the time is read.
				string[] strDats = data.Split ('$');
				if (strDats.Length <= 1)
					return false;
				string time = strDats [0];

				System.DateTime dt = GetUTCRecordTime (prefixDateText, time);

				// A bad date or time text ends parsing here, before any field or UTCRecordTime is
				// touched.
				if (dt == C.Time.BeginTime) {
					return false;
				}
				UTCRecordTime = dt;
				// Fields beyond the record's slot count are ignored, and a shorter line leaves the
				// remaining slots unchanged.
				int len = Math.Min (strDats.Length, Datas.Length);

				// Starts at 0, so the time text is also parsed into Datas[0]; e.g. 093005 becomes
				// 93005. Display skips slot 0.
				for (int i = 0; i < len; i++) {
					string strData = strDats [i];
					// Prefixed fields fill DatasString without the prefix and leave the numeric
					// slot as it was.
					if (strData.StartsWith (StringDataPrefix)) {
						DatasString [i] = strData.Substring (StringDataPrefix.Length);
					} else {
						// A non-numeric field stops parsing and returns false, with UTCRecordTime
						// and the earlier slots already overwritten.
						bool success = long.TryParse (strData, out Datas [i]);
						if (!success) {
							return false;
						}
					}
				}
				// Uses the kind argument to pick the key row, so the caller must pass the kind
				// this record was created for.
				DisplayText = DatasAndRecordTimeToDisplayText (PlayLog.Keys [(int)kind], UTCRecordTime, PresentText);

				return true;
			}

			public void RecordToServerDb (string userId, System.DateTime utcRecordTime)
			{
			}


			/// <summary>
			/// 설정.
			/// </summary>
			/// <returns>The set.</returns>
			/// <param name="index">Index.</param>
			/// <param name="rhs">Rhs.</param>
			public ILog Set (int index, long rhs)
			{
				// Out-of-range indexes are ignored without error. Returning this lets calls chain,
				// e.g. log.Set(1, 5).Set(2, 100).
				if (index >= 0 && index < Datas.Length) {
					Datas [index] = rhs;
				}
				return this;
			}

			/// <summary>
			/// 설정 문자열.
			/// </summary>
			/// <returns>The set.</returns>
			/// <param name="index">Index.</param>
			/// <param name="rhs">Rhs.</param>
			public ILog Set (int index, string rhs)
			{
				// The bound is checked against Datas, relying on DatasString having the same
				// length. The stored text carries the str_ prefix so the record line marks it as a
				// string.
				if (index >= 0 && index < Datas.Length) {
					DatasString [index] = StringDataPrefix + rhs;
				}
				return this;
			}

		}
		#endregion

			/// <summary>
			/// Key names per kind, indexed by (int)Kind, with underscores turned into spaces. Each
			/// row is one longer than the matching record's Datas because it includes End.
			/// </summary>
			public static string[][] Keys;
			/// <summary>
			/// Factories indexed by (int)Kind; e.g. Creators[(int)Kind.Rebirth]() returns a new
			/// Rebirth.
			/// </summary>
			public static Creator[] Creators;

				#region Addi Texts Method


			static PlayLog ()
			{
				// 화면 출력이 늦을 수 있으므로 staic 에서 만들어 놓음.
				Creators = new Creator[] {
					delegate() {
						return new FreeAds ();
					}, delegate() {
						return new ShootingStarAds ();
					}, delegate() {
						return new RareBox ();
					}, delegate() {
						return new LegendBox ();
					}, delegate() {
						return new UpgradeMagicStone ();
					}, delegate() {
						return new SellLegendMagicStone ();
					}, delegate() {
						return new SummonRelic ();
					}, delegate() {
						return new RetireRelic ();
					}, delegate() {
						return new AwakenGuardian ();
					}, delegate() {
						return new RandomAwakenGuardian ();
					}, delegate() {
						return new TranscendenceGuardian ();
					}, delegate() {
						return new Rebirth ();
					}, delegate() {
						return new StartRaid ();
					}, delegate() {
						return new ResultRaid ();
					}, delegate() {
						return new RewardRaid ();
					}, delegate() {
						return new UseStoreItem ();
					}, delegate() {
						return new GetStoreItem ();
					}, delegate() {
						return new UseMessage ();
					}, delegate() {
						return new ConversionFruit ();
					}, delegate() {
						return new ExtractionCristal ();
					}, delegate() {
						return new GetCristal ();
					}, delegate() {
						return new GetGameCoin ();
					}, delegate() {
						return new GetEmerald ();
					}, delegate() {
						return new GetImirPotion ();
					}, delegate() {
						return new ResultMiniGame ();
					}, delegate() {
						return new BuyMiniGameItem ();
					}, delegate() {
						return new BuyRaidStoreItem ();
					}, delegate() {
						return new BuyRuby ();
					}, delegate() {
						return new TranscendenceMission ();
					}, delegate() {
						return new DailyReward1Month ();
					}, delegate() {
						return new SuspectMacro ();
					}, delegate() {
						return new AdminCoution ();
					}
				};

				// Row order must match Kind. The numbered comments count rows from 1, so the row
				// marked 3 is Kind value 2.
				Keys = new string[][] {
				System.Enum.GetNames (typeof(FreeAds.Key)),
				System.Enum.GetNames (typeof(ShootingStarAds.Key)),
				// 3
				System.Enum.GetNames (typeof(RareBox.Key)),
				System.Enum.GetNames (typeof(LegendBox.Key)),
				// 5
				System.Enum.GetNames (typeof(UpgradeMagicStone.Key)),
				System.Enum.GetNames (typeof(SellLegendMagicStone.Key)),
				// 7
				System.Enum.GetNames (typeof(SummonRelic.Key)),
				System.Enum.GetNames (typeof(RetireRelic.Key)),
				// 9
				System.Enum.GetNames (typeof(AwakenGuardian.Key)),
				System.Enum.GetNames (typeof(RandomAwakenGuardian.Key)),
				// 11
				System.Enum.GetNames (typeof(TranscendenceGuardian.Key)),
				System.Enum.GetNames (typeof(Rebirth.Key)),
				// 13
				System.Enum.GetNames (typeof(StartRaid.Key)),
				System.Enum.GetNames (typeof(ResultRaid.Key)),
				// 15
				System.Enum.GetNames (typeof(RewardRaid.Key)),
				System.Enum.GetNames (typeof(UseStoreItem.Key)),
				// 17
				System.Enum.GetNames (typeof(GetStoreItem.Key)),
				System.Enum.GetNames (typeof(UseMessage.Key)),
				// 19
				System.Enum.GetNames (typeof(ConversionFruit.Key)),
				System.Enum.GetNames (typeof(ExtractionCristal.Key)),
				// 21
				System.Enum.GetNames (typeof(GetCristal.Key)),
				System.Enum.GetNames (typeof(GetGameCoin.Key)),
				// 23
				System.Enum.GetNames (typeof(GetEmerald.Key)),
				System.Enum.GetNames (typeof(GetImirPotion.Key)),
				// 25
				System.Enum.GetNames (typeof(ResultMiniGame.Key)),
				System.Enum.GetNames (typeof(BuyMiniGameItem.Key)),
				// 27
				System.Enum.GetNames (typeof(BuyRaidStoreItem.Key)),
				System.Enum.GetNames (typeof(BuyRuby.Key)),
				// 29
				System.Enum.GetNames (typeof(TranscendenceMission.Key)),
				System.Enum.GetNames (typeof(DailyReward1Month.Key)),
				// 31
				System.Enum.GetNames (typeof(SuspectMacro.Key)),
				System.Enum.GetNames (typeof(AdminCoution.Key)),
			};

				// Enum.GetNames returns a new array on each call, so replacing in place changes
				// only these rows, not the enum names; e.g. 현재_루비 is shown as 현재 루비.
				for (int i = 0; i < Keys.Length; i++) {
					string[] keys = Keys [i];
					for (int j = 0; j < keys.Length; j++) {
						keys [j] = keys [j].Replace ('_', ' ');
					}
				}
			}

			/// <summary>
			/// Builds a record from its type instead of its Kind, giving the same result as the
			/// matching Creators entry.
			/// </summary>
			public static T Create<T> () where T : ILog, new()
			{
				T t = new T ();
				return t;
			}
		
		#endregion

	}

}
