/*
 * Sets up a fresh guardian save record in which all forty character slots hold their starting
 * values. The slot number is repeated across every group of fields, so one character's state is
 * the set of fields ending in the same number. For example, slot 12 owns Level12, Rank12,
 * MagicStoneId12, SkillLevel12_1 to SkillLevel12_7, IsOpen12, EquipCostume12, HaveCostume12_1,
 * HaveCostume12_2, RebirthExp12, RebirthLevel12, SubStoryRead12, BossKillCount12 and
 * TranscendenceGrade12. That is nineteen fields per slot, so the constructor makes 760 slot
 * assignments plus UserId. Nothing else is done during construction, so the result is the same for
 * every new instance until a caller assigns values.
 */
namespace T.Ud
{
	public sealed partial class Guardians : IBsData
	{
		/// <summary>
		/// Passes IBsData.Kind.Ud_Guardian to the base constructor so the record carries its kind
		/// tag before any field is set. The body only assigns fields and reads nothing, so the
		/// order of the groups below has no effect on the result. When you add a character slot or
		/// a field group, extend every group here so all forty slots keep the same shape.
		/// </summary>
		public Guardians()
			: base(IBsData.Kind.Ud_Guardian)
		{
			// Starts as an empty string rather than null, so reading UserId on a new record never
			// yields null. Every new instance has this same empty key, so records can only be told
			// apart by key once UserId is assigned.
			UserId = string.Empty;
			// For int and bool properties, C# already starts at 0 and false, so the zero and false
			// assignments in this constructor restate those defaults. The lines that change
			// behaviour are the non-default ones: UserId, the Rank group, the MagicStoneId group,
			// the SubStoryRead group and the HaveCostume_1 group.
			Level1 = 0;
			Level2 = 0;
			Level3 = 0;
			Level4 = 0;
			Level5 = 0;
			Level6 = 0;
			Level7 = 0;
			Level8 = 0;
			Level9 = 0;
			Level10 = 0;
			Level11 = 0;
			Level12 = 0;
			Level13 = 0;
			Level14 = 0;
			Level15 = 0;
			Level16 = 0;
			Level17 = 0;
			Level18 = 0;
			Level19 = 0;
			Level20 = 0;
			Level21 = 0;
			Level22 = 0;
			Level23 = 0;
			Level24 = 0;
			Level25 = 0;
			Level26 = 0;
			Level27 = 0;
			Level28 = 0;
			Level29 = 0;
			Level30 = 0;
			Level31 = 0;
			Level32 = 0;
			Level33 = 0;
			Level34 = 0;
			Level35 = 0;
			Level36 = 0;
			Level37 = 0;
			Level38 = 0;
			Level39 = 0;
			Level40 = 0;

			// Every rank starts at T.Guardian.Grade.Normal. This is set explicitly because the
			// enum's zero value is not shown here, so removing these lines could leave ranks at a
			// different member. If Normal is renamed or removed from the enum, this whole block
			// stops compiling.
			Rank1 = T.Guardian.Grade.Normal;
			Rank2 = T.Guardian.Grade.Normal;
			Rank3 = T.Guardian.Grade.Normal;
			Rank4 = T.Guardian.Grade.Normal;
			Rank5 = T.Guardian.Grade.Normal;
			Rank6 = T.Guardian.Grade.Normal;
			Rank7 = T.Guardian.Grade.Normal;
			Rank8 = T.Guardian.Grade.Normal;
			Rank9 = T.Guardian.Grade.Normal;
			Rank10 = T.Guardian.Grade.Normal;
			Rank11 = T.Guardian.Grade.Normal;
			Rank12 = T.Guardian.Grade.Normal;
			Rank13 = T.Guardian.Grade.Normal;
			Rank14 = T.Guardian.Grade.Normal;
			Rank15 = T.Guardian.Grade.Normal;
			Rank16 = T.Guardian.Grade.Normal;
			Rank17 = T.Guardian.Grade.Normal;
			Rank18 = T.Guardian.Grade.Normal;
			Rank19 = T.Guardian.Grade.Normal;
			Rank20 = T.Guardian.Grade.Normal;
			Rank21 = T.Guardian.Grade.Normal;
			Rank22 = T.Guardian.Grade.Normal;
			Rank23 = T.Guardian.Grade.Normal;
			Rank24 = T.Guardian.Grade.Normal;
			Rank25 = T.Guardian.Grade.Normal;
			Rank26 = T.Guardian.Grade.Normal;
			Rank27 = T.Guardian.Grade.Normal;
			Rank28 = T.Guardian.Grade.Normal;
			Rank29 = T.Guardian.Grade.Normal;
			Rank30 = T.Guardian.Grade.Normal;
			Rank31 = T.Guardian.Grade.Normal;
			Rank32 = T.Guardian.Grade.Normal;
			Rank33 = T.Guardian.Grade.Normal;
			Rank34 = T.Guardian.Grade.Normal;
			Rank35 = T.Guardian.Grade.Normal;
			Rank36 = T.Guardian.Grade.Normal;
			Rank37 = T.Guardian.Grade.Normal;
			Rank38 = T.Guardian.Grade.Normal;
			Rank39 = T.Guardian.Grade.Normal;
			Rank40 = T.Guardian.Grade.Normal;

			// Each slot gets whatever C.Storage.gNotHasEquipment.Id() returns at construction
			// time, with one call per field. A change to what that call returns changes the
			// starting value of all forty MagicStoneId fields, and of the forty SubStoryRead
			// fields set further down.
			MagicStoneId1 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId2 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId3 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId4 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId5 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId6 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId7 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId8 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId9 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId10 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId11 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId12 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId13 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId14 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId15 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId16 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId17 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId18 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId19 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId20 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId21 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId22 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId23 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId24 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId25 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId26 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId27 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId28 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId29 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId30 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId31 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId32 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId33 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId34 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId35 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId36 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId37 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId38 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId39 = C.Storage.gNotHasEquipment.Id();
			MagicStoneId40 = C.Storage.gNotHasEquipment.Id();


			// Skill levels form a 40 by 7 grid named SkillLevel{slot}_{skill}. For example,
			// SkillLevel12_3 is the third skill of slot 12, and the grid holds 40 × 7 = 280
			// fields, all starting at 0. Each blank-line block covers one slot's seven skills, and
			// slots run from 1 to 40 in order.
			SkillLevel1_1 = 0;
			SkillLevel1_2 = 0;
			SkillLevel1_3 = 0;
			SkillLevel1_4 = 0;
			SkillLevel1_5 = 0;
			SkillLevel1_6 = 0;
			SkillLevel1_7 = 0;

			// This is slot 2's block of seven skill levels. The suffix after the underscore always
			// runs 1 to 7 and never goes beyond 7, so code that walks the skills must stop at 7.
			SkillLevel2_1 = 0;
			SkillLevel2_2 = 0;
			SkillLevel2_3 = 0;
			SkillLevel2_4 = 0;
			SkillLevel2_5 = 0;
			SkillLevel2_6 = 0;
			SkillLevel2_7 = 0;

			SkillLevel3_1 = 0;
			SkillLevel3_2 = 0;
			SkillLevel3_3 = 0;
			SkillLevel3_4 = 0;
			SkillLevel3_5 = 0;
			SkillLevel3_6 = 0;
			SkillLevel3_7 = 0;

			SkillLevel4_1 = 0;
			SkillLevel4_2 = 0;
			SkillLevel4_3 = 0;
			SkillLevel4_4 = 0;
			SkillLevel4_5 = 0;
			SkillLevel4_6 = 0;
			SkillLevel4_7 = 0;

			SkillLevel5_1 = 0;
			SkillLevel5_2 = 0;
			SkillLevel5_3 = 0;
			SkillLevel5_4 = 0;
			SkillLevel5_5 = 0;
			SkillLevel5_6 = 0;
			SkillLevel5_7 = 0;

			SkillLevel6_1 = 0;
			SkillLevel6_2 = 0;
			SkillLevel6_3 = 0;
			SkillLevel6_4 = 0;
			SkillLevel6_5 = 0;
			SkillLevel6_6 = 0;
			SkillLevel6_7 = 0;

			SkillLevel7_1 = 0;
			SkillLevel7_2 = 0;
			SkillLevel7_3 = 0;
			SkillLevel7_4 = 0;
			SkillLevel7_5 = 0;
			SkillLevel7_6 = 0;
			SkillLevel7_7 = 0;

			SkillLevel8_1 = 0;
			SkillLevel8_2 = 0;
			SkillLevel8_3 = 0;
			SkillLevel8_4 = 0;
			SkillLevel8_5 = 0;
			SkillLevel8_6 = 0;
			SkillLevel8_7 = 0;

			SkillLevel9_1 = 0;
			SkillLevel9_2 = 0;
			SkillLevel9_3 = 0;
			SkillLevel9_4 = 0;
			SkillLevel9_5 = 0;
			SkillLevel9_6 = 0;
			SkillLevel9_7 = 0;

			SkillLevel10_1 = 0;
			SkillLevel10_2 = 0;
			SkillLevel10_3 = 0;
			SkillLevel10_4 = 0;
			SkillLevel10_5 = 0;
			SkillLevel10_6 = 0;
			SkillLevel10_7 = 0;

			SkillLevel11_1 = 0;
			SkillLevel11_2 = 0;
			SkillLevel11_3 = 0;
			SkillLevel11_4 = 0;
			SkillLevel11_5 = 0;
			SkillLevel11_6 = 0;
			SkillLevel11_7 = 0;

			SkillLevel12_1 = 0;
			SkillLevel12_2 = 0;
			SkillLevel12_3 = 0;
			SkillLevel12_4 = 0;
			SkillLevel12_5 = 0;
			SkillLevel12_6 = 0;
			SkillLevel12_7 = 0;

			SkillLevel13_1 = 0;
			SkillLevel13_2 = 0;
			SkillLevel13_3 = 0;
			SkillLevel13_4 = 0;
			SkillLevel13_5 = 0;
			SkillLevel13_6 = 0;
			SkillLevel13_7 = 0;

			SkillLevel14_1 = 0;
			SkillLevel14_2 = 0;
			SkillLevel14_3 = 0;
			SkillLevel14_4 = 0;
			SkillLevel14_5 = 0;
			SkillLevel14_6 = 0;
			SkillLevel14_7 = 0;

			SkillLevel15_1 = 0;
			SkillLevel15_2 = 0;
			SkillLevel15_3 = 0;
			SkillLevel15_4 = 0;
			SkillLevel15_5 = 0;
			SkillLevel15_6 = 0;
			SkillLevel15_7 = 0;

			SkillLevel16_1 = 0;
			SkillLevel16_2 = 0;
			SkillLevel16_3 = 0;
			SkillLevel16_4 = 0;
			SkillLevel16_5 = 0;
			SkillLevel16_6 = 0;
			SkillLevel16_7 = 0;

			SkillLevel17_1 = 0;
			SkillLevel17_2 = 0;
			SkillLevel17_3 = 0;
			SkillLevel17_4 = 0;
			SkillLevel17_5 = 0;
			SkillLevel17_6 = 0;
			SkillLevel17_7 = 0;

			SkillLevel18_1 = 0;
			SkillLevel18_2 = 0;
			SkillLevel18_3 = 0;
			SkillLevel18_4 = 0;
			SkillLevel18_5 = 0;
			SkillLevel18_6 = 0;
			SkillLevel18_7 = 0;

			SkillLevel19_1 = 0;
			SkillLevel19_2 = 0;
			SkillLevel19_3 = 0;
			SkillLevel19_4 = 0;
			SkillLevel19_5 = 0;
			SkillLevel19_6 = 0;
			SkillLevel19_7 = 0;

			SkillLevel20_1 = 0;
			SkillLevel20_2 = 0;
			SkillLevel20_3 = 0;
			SkillLevel20_4 = 0;
			SkillLevel20_5 = 0;
			SkillLevel20_6 = 0;
			SkillLevel20_7 = 0;
			
			SkillLevel21_1 = 0;
			SkillLevel21_2 = 0;
			SkillLevel21_3 = 0;
			SkillLevel21_4 = 0;
			SkillLevel21_5 = 0;
			SkillLevel21_6 = 0;
			SkillLevel21_7 = 0;

			SkillLevel22_1 = 0;
			SkillLevel22_2 = 0;
			SkillLevel22_3 = 0;
			SkillLevel22_4 = 0;
			SkillLevel22_5 = 0;
			SkillLevel22_6 = 0;
			SkillLevel22_7 = 0;

			SkillLevel23_1 = 0;
			SkillLevel23_2 = 0;
			SkillLevel23_3 = 0;
			SkillLevel23_4 = 0;
			SkillLevel23_5 = 0;
			SkillLevel23_6 = 0;
			SkillLevel23_7 = 0;

			SkillLevel24_1 = 0;
			SkillLevel24_2 = 0;
			SkillLevel24_3 = 0;
			SkillLevel24_4 = 0;
			SkillLevel24_5 = 0;
			SkillLevel24_6 = 0;
			SkillLevel24_7 = 0;

			SkillLevel25_1 = 0;
			SkillLevel25_2 = 0;
			SkillLevel25_3 = 0;
			SkillLevel25_4 = 0;
			SkillLevel25_5 = 0;
			SkillLevel25_6 = 0;
			SkillLevel25_7 = 0;

			SkillLevel26_1 = 0;
			SkillLevel26_2 = 0;
			SkillLevel26_3 = 0;
			SkillLevel26_4 = 0;
			SkillLevel26_5 = 0;
			SkillLevel26_6 = 0;
			SkillLevel26_7 = 0;

			SkillLevel27_1 = 0;
			SkillLevel27_2 = 0;
			SkillLevel27_3 = 0;
			SkillLevel27_4 = 0;
			SkillLevel27_5 = 0;
			SkillLevel27_6 = 0;
			SkillLevel27_7 = 0;

			SkillLevel28_1 = 0;
			SkillLevel28_2 = 0;
			SkillLevel28_3 = 0;
			SkillLevel28_4 = 0;
			SkillLevel28_5 = 0;
			SkillLevel28_6 = 0;
			SkillLevel28_7 = 0;

			SkillLevel29_1 = 0;
			SkillLevel29_2 = 0;
			SkillLevel29_3 = 0;
			SkillLevel29_4 = 0;
			SkillLevel29_5 = 0;
			SkillLevel29_6 = 0;
			SkillLevel29_7 = 0;

			SkillLevel30_1 = 0;
			SkillLevel30_2 = 0;
			SkillLevel30_3 = 0;
			SkillLevel30_4 = 0;
			SkillLevel30_5 = 0;
			SkillLevel30_6 = 0;
			SkillLevel30_7 = 0;

			SkillLevel31_1 = 0;
			SkillLevel31_2 = 0;
			SkillLevel31_3 = 0;
			SkillLevel31_4 = 0;
			SkillLevel31_5 = 0;
			SkillLevel31_6 = 0;
			SkillLevel31_7 = 0;

			SkillLevel32_1 = 0;
			SkillLevel32_2 = 0;
			SkillLevel32_3 = 0;
			SkillLevel32_4 = 0;
			SkillLevel32_5 = 0;
			SkillLevel32_6 = 0;
			SkillLevel32_7 = 0;

			SkillLevel33_1 = 0;
			SkillLevel33_2 = 0;
			SkillLevel33_3 = 0;
			SkillLevel33_4 = 0;
			SkillLevel33_5 = 0;
			SkillLevel33_6 = 0;
			SkillLevel33_7 = 0;

			SkillLevel34_1 = 0;
			SkillLevel34_2 = 0;
			SkillLevel34_3 = 0;
			SkillLevel34_4 = 0;
			SkillLevel34_5 = 0;
			SkillLevel34_6 = 0;
			SkillLevel34_7 = 0;

			SkillLevel35_1 = 0;
			SkillLevel35_2 = 0;
			SkillLevel35_3 = 0;
			SkillLevel35_4 = 0;
			SkillLevel35_5 = 0;
			SkillLevel35_6 = 0;
			SkillLevel35_7 = 0;

			SkillLevel36_1 = 0;
			SkillLevel36_2 = 0;
			SkillLevel36_3 = 0;
			SkillLevel36_4 = 0;
			SkillLevel36_5 = 0;
			SkillLevel36_6 = 0;
			SkillLevel36_7 = 0;

			SkillLevel37_1 = 0;
			SkillLevel37_2 = 0;
			SkillLevel37_3 = 0;
			SkillLevel37_4 = 0;
			SkillLevel37_5 = 0;
			SkillLevel37_6 = 0;
			SkillLevel37_7 = 0;

			SkillLevel38_1 = 0;
			SkillLevel38_2 = 0;
			SkillLevel38_3 = 0;
			SkillLevel38_4 = 0;
			SkillLevel38_5 = 0;
			SkillLevel38_6 = 0;
			SkillLevel38_7 = 0;

			SkillLevel39_1 = 0;
			SkillLevel39_2 = 0;
			SkillLevel39_3 = 0;
			SkillLevel39_4 = 0;
			SkillLevel39_5 = 0;
			SkillLevel39_6 = 0;
			SkillLevel39_7 = 0;

			SkillLevel40_1 = 0;
			SkillLevel40_2 = 0;
			SkillLevel40_3 = 0;
			SkillLevel40_4 = 0;
			SkillLevel40_5 = 0;
			SkillLevel40_6 = 0;
			SkillLevel40_7 = 0;

			// Every slot's IsOpen flag starts false, so a new record begins with none of the forty
			// slots marked open. Nothing in this constructor sets any of them true.
			IsOpen1 = false;
			IsOpen2 = false;
			IsOpen3 = false;
			IsOpen4 = false;
			IsOpen5 = false;
			IsOpen6 = false;
			IsOpen7 = false;
			IsOpen8 = false;
			IsOpen9 = false;
			IsOpen10 = false;
			IsOpen11 = false;
			IsOpen12 = false;
			IsOpen13 = false;
			IsOpen14 = false;
			IsOpen15 = false;
			IsOpen16 = false;
			IsOpen17 = false;
			IsOpen18 = false;
			IsOpen19 = false;
			IsOpen20 = false;
			IsOpen21 = false;
			IsOpen22 = false;
			IsOpen23 = false;
			IsOpen24 = false;
			IsOpen25 = false;
			IsOpen26 = false;
			IsOpen27 = false;
			IsOpen28 = false;
			IsOpen29 = false;
			IsOpen30 = false;
			IsOpen31 = false;
			IsOpen32 = false;
			IsOpen33 = false;
			IsOpen34 = false;
			IsOpen35 = false;
			IsOpen36 = false;
			IsOpen37 = false;
			IsOpen38 = false;
			IsOpen39 = false;
			IsOpen40 = false;

			// All forty EquipCostume values start at 0. Code that reads them together with the
			// HaveCostume fields below should note that costume ownership is numbered with
			// suffixes _1 and _2, while this field starts at 0.
			EquipCostume1 = 0;
			EquipCostume2 = 0;
			EquipCostume3 = 0;
			EquipCostume4 = 0;
			EquipCostume5 = 0;
			EquipCostume6 = 0;
			EquipCostume7 = 0;
			EquipCostume8 = 0;
			EquipCostume9 = 0;
			EquipCostume10 = 0;
			EquipCostume11 = 0;
			EquipCostume12 = 0;
			EquipCostume13 = 0;
			EquipCostume14 = 0;
			EquipCostume15 = 0;
			EquipCostume16 = 0;
			EquipCostume17 = 0;
			EquipCostume18 = 0;
			EquipCostume19 = 0;
			EquipCostume20 = 0;
			EquipCostume21 = 0;
			EquipCostume22 = 0;
			EquipCostume23 = 0;
			EquipCostume24 = 0;
			EquipCostume25 = 0;
			EquipCostume26 = 0;
			EquipCostume27 = 0;
			EquipCostume28 = 0;
			EquipCostume29 = 0;
			EquipCostume30 = 0;
			EquipCostume31 = 0;
			EquipCostume32 = 0;
			EquipCostume33 = 0;
			EquipCostume34 = 0;
			EquipCostume35 = 0;
			EquipCostume36 = 0;
			EquipCostume37 = 0;
			EquipCostume38 = 0;
			EquipCostume39 = 0;
			EquipCostume40 = 0;

			// These are the only counters in the constructor that start at a non-zero number. For
			// every slot, HaveCostume{slot}_1 begins at 1 and HaveCostume{slot}_2 begins at 0. For
			// example, slot 7 starts with HaveCostume7_1 = 1 and HaveCostume7_2 = 0.
			HaveCostume1_1 = 1;
			HaveCostume2_1 = 1;
			HaveCostume3_1 = 1;
			HaveCostume4_1 = 1;
			HaveCostume5_1 = 1;
			HaveCostume6_1 = 1;
			HaveCostume7_1 = 1;
			HaveCostume8_1 = 1;
			HaveCostume9_1 = 1;
			HaveCostume10_1 = 1;
			HaveCostume11_1 = 1;
			HaveCostume12_1 = 1;
			HaveCostume13_1 = 1;
			HaveCostume14_1 = 1;
			HaveCostume15_1 = 1;
			HaveCostume16_1 = 1;
			HaveCostume17_1 = 1;
			HaveCostume18_1 = 1;
			HaveCostume19_1 = 1;
			HaveCostume20_1 = 1;
			HaveCostume21_1 = 1;
			HaveCostume22_1 = 1;
			HaveCostume23_1 = 1;
			HaveCostume24_1 = 1;
			HaveCostume25_1 = 1;
			HaveCostume26_1 = 1;
			HaveCostume27_1 = 1;
			HaveCostume28_1 = 1;
			HaveCostume29_1 = 1;
			HaveCostume30_1 = 1;
			HaveCostume31_1 = 1;
			HaveCostume32_1 = 1;
			HaveCostume33_1 = 1;
			HaveCostume34_1 = 1;
			HaveCostume35_1 = 1;
			HaveCostume36_1 = 1;
			HaveCostume37_1 = 1;
			HaveCostume38_1 = 1;
			HaveCostume39_1 = 1;
			HaveCostume40_1 = 1;

			// The second costume entry of every slot starts at 0, unlike the _1 entries above.
			// Each slot has exactly two of these entries, _1 and _2, so a third costume would need
			// a new group of forty fields here.
			HaveCostume1_2 = 0;
			HaveCostume2_2 = 0;
			HaveCostume3_2 = 0;
			HaveCostume4_2 = 0;
			HaveCostume5_2 = 0;
			HaveCostume6_2 = 0;
			HaveCostume7_2 = 0;
			HaveCostume8_2 = 0;
			HaveCostume9_2 = 0;
			HaveCostume10_2 = 0;
			HaveCostume11_2 = 0;
			HaveCostume12_2 = 0;
			HaveCostume13_2 = 0;
			HaveCostume14_2 = 0;
			HaveCostume15_2 = 0;
			HaveCostume16_2 = 0;
			HaveCostume17_2 = 0;
			HaveCostume18_2 = 0;
			HaveCostume19_2 = 0;
			HaveCostume20_2 = 0;
			HaveCostume21_2 = 0;
			HaveCostume22_2 = 0;
			HaveCostume23_2 = 0;
			HaveCostume24_2 = 0;
			HaveCostume25_2 = 0;
			HaveCostume26_2 = 0;
			HaveCostume27_2 = 0;
			HaveCostume28_2 = 0;
			HaveCostume29_2 = 0;
			HaveCostume30_2 = 0;
			HaveCostume31_2 = 0;
			HaveCostume32_2 = 0;
			HaveCostume33_2 = 0;
			HaveCostume34_2 = 0;
			HaveCostume35_2 = 0;
			HaveCostume36_2 = 0;
			HaveCostume37_2 = 0;
			HaveCostume38_2 = 0;
			HaveCostume39_2 = 0;
			HaveCostume40_2 = 0;

			// Rebirth experience starts at 0 for all forty slots. It is kept apart from
			// RebirthLevel below, so the two values are stored independently and neither is
			// derived from the other in this constructor.
			RebirthExp1 = 0;
			RebirthExp2 = 0;
			RebirthExp3 = 0;
			RebirthExp4 = 0;
			RebirthExp5 = 0;
			RebirthExp6 = 0;
			RebirthExp7 = 0;
			RebirthExp8 = 0;
			RebirthExp9 = 0;
			RebirthExp10 = 0;
			RebirthExp11 = 0;
			RebirthExp12 = 0;
			RebirthExp13 = 0;
			RebirthExp14 = 0;
			RebirthExp15 = 0;
			RebirthExp16 = 0;
			RebirthExp17 = 0;
			RebirthExp18 = 0;
			RebirthExp19 = 0;
			RebirthExp20 = 0;
			RebirthExp21 = 0;
			RebirthExp22 = 0;
			RebirthExp23 = 0;
			RebirthExp24 = 0;
			RebirthExp25 = 0;
			RebirthExp26 = 0;
			RebirthExp27 = 0;
			RebirthExp28 = 0;
			RebirthExp29 = 0;
			RebirthExp30 = 0;
			RebirthExp31 = 0;
			RebirthExp32 = 0;
			RebirthExp33 = 0;
			RebirthExp34 = 0;
			RebirthExp35 = 0;
			RebirthExp36 = 0;
			RebirthExp37 = 0;
			RebirthExp38 = 0;
			RebirthExp39 = 0;
			RebirthExp40 = 0;

			// Rebirth level starts at 0 for all forty slots, in line with RebirthExp above.
			// Nothing here ties the two together, so any rule linking them is outside this
			// constructor.
			RebirthLevel1 = 0;
			RebirthLevel2 = 0;
			RebirthLevel3 = 0;
			RebirthLevel4 = 0;
			RebirthLevel5 = 0;
			RebirthLevel6 = 0;
			RebirthLevel7 = 0;
			RebirthLevel8 = 0;
			RebirthLevel9 = 0;
			RebirthLevel10 = 0;
			RebirthLevel11 = 0;
			RebirthLevel12 = 0;
			RebirthLevel13 = 0;
			RebirthLevel14 = 0;
			RebirthLevel15 = 0;
			RebirthLevel16 = 0;
			RebirthLevel17 = 0;
			RebirthLevel18 = 0;
			RebirthLevel19 = 0;
			RebirthLevel20 = 0;
			RebirthLevel21 = 0;
			RebirthLevel22 = 0;
			RebirthLevel23 = 0;
			RebirthLevel24 = 0;
			RebirthLevel25 = 0;
			RebirthLevel26 = 0;
			RebirthLevel27 = 0;
			RebirthLevel28 = 0;
			RebirthLevel29 = 0;
			RebirthLevel30 = 0;
			RebirthLevel31 = 0;
			RebirthLevel32 = 0;
			RebirthLevel33 = 0;
			RebirthLevel34 = 0;
			RebirthLevel35 = 0;
			RebirthLevel36 = 0;
			RebirthLevel37 = 0;
			RebirthLevel38 = 0;
			RebirthLevel39 = 0;
			RebirthLevel40 = 0;

			// The SubStoryRead fields start with the same value as the MagicStoneId fields, from
			// C.Storage.gNotHasEquipment.Id(), and not with 0. Replacing this call with a literal
			// would split the two groups' starting values apart.
			SubStoryRead1 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead2 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead3 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead4 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead5 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead6 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead7 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead8 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead9 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead10 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead11 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead12 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead13 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead14 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead15 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead16 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead17 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead18 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead19 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead20 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead21 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead22 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead23 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead24 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead25 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead26 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead27 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead28 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead29 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead30 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead31 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead32 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead33 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead34 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead35 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead36 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead37 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead38 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead39 = C.Storage.gNotHasEquipment.Id();
			SubStoryRead40 = C.Storage.gNotHasEquipment.Id();

			// Boss kill counts start at 0 for every slot. These are plain counters with no upper
			// limit set in this constructor.
			BossKillCount1 = 0;
			BossKillCount2 = 0;
			BossKillCount3 = 0;
			BossKillCount4 = 0;
			BossKillCount5 = 0;
			BossKillCount6 = 0;
			BossKillCount7 = 0;
			BossKillCount8 = 0;
			BossKillCount9 = 0;
			BossKillCount10 = 0;
			BossKillCount11 = 0;
			BossKillCount12 = 0;
			BossKillCount13 = 0;
			BossKillCount14 = 0;
			BossKillCount15 = 0;
			BossKillCount16 = 0;
			BossKillCount17 = 0;
			BossKillCount18 = 0;
			BossKillCount19 = 0;
			BossKillCount20 = 0;
			BossKillCount21 = 0;
			BossKillCount22 = 0;
			BossKillCount23 = 0;
			BossKillCount24 = 0;
			BossKillCount25 = 0;
			BossKillCount26 = 0;
			BossKillCount27 = 0;
			BossKillCount28 = 0;
			BossKillCount29 = 0;
			BossKillCount30 = 0;
			BossKillCount31 = 0;
			BossKillCount32 = 0;
			BossKillCount33 = 0;
			BossKillCount34 = 0;
			BossKillCount35 = 0;
			BossKillCount36 = 0;
			BossKillCount37 = 0;
			BossKillCount38 = 0;
			BossKillCount39 = 0;
			BossKillCount40 = 0;


			// Transcendence grade starts at 0 for all forty slots, unlike Rank, which starts at a
			// named enum member.
			TranscendenceGrade1 = 0;
			TranscendenceGrade2 = 0;
			TranscendenceGrade3 = 0;
			TranscendenceGrade4 = 0;
			TranscendenceGrade5 = 0;
			TranscendenceGrade6 = 0;
			TranscendenceGrade7 = 0;
			TranscendenceGrade8 = 0;
			TranscendenceGrade9 = 0;
			TranscendenceGrade10 = 0;
			TranscendenceGrade11 = 0;
			TranscendenceGrade12 = 0;
			TranscendenceGrade13 = 0;
			TranscendenceGrade14 = 0;
			TranscendenceGrade15 = 0;
			TranscendenceGrade16 = 0;
			TranscendenceGrade17 = 0;
			TranscendenceGrade18 = 0;
			TranscendenceGrade19 = 0;
			TranscendenceGrade20 = 0;
			TranscendenceGrade21 = 0;
			TranscendenceGrade22 = 0;
			TranscendenceGrade23 = 0;
			TranscendenceGrade24 = 0;
			TranscendenceGrade25 = 0;
			TranscendenceGrade26 = 0;
			TranscendenceGrade27 = 0;
			TranscendenceGrade28 = 0;
			TranscendenceGrade29 = 0;
			TranscendenceGrade30 = 0;
			TranscendenceGrade31 = 0;
			TranscendenceGrade32 = 0;
			TranscendenceGrade33 = 0;
			TranscendenceGrade34 = 0;
			TranscendenceGrade35 = 0;
			TranscendenceGrade36 = 0;
			TranscendenceGrade37 = 0;
			TranscendenceGrade38 = 0;
			TranscendenceGrade39 = 0;
			TranscendenceGrade40 = 0;
		}

		/// <summary>
		/// UserId is marked with System.ComponentModel.DataAnnotations.Key, which makes it the record's key field.
		/// Every other property is per-slot data.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		public string UserId { get; set; }
		/// <summary>
		/// Level1 and the other LevelN properties are plain auto-properties that store whatever is
		/// assigned, with no check on the range or the sign. Negative values or values beyond any
		/// game cap are not rejected here, so callers must keep values within the valid range.
		/// </summary>
		public int Level1 { get; set; }
		/// <summary>
		/// The slot number in the property name is the only link between this level and the other
		/// fields of the same character. For example, Level2 goes with Rank2, MagicStoneId2 and
		/// SkillLevel2_1 to SkillLevel2_7.
		/// </summary>
		public int Level2 { get; set; }
		public int Level3 { get; set; }
		public int Level4 { get; set; }
		public int Level5 { get; set; }
		public int Level6 { get; set; }
		public int Level7 { get; set; }
		public int Level8 { get; set; }
		/// <summary>
		/// Numbering starts at 1, so slot N maps to LevelN for N from 1 to 40. Code that indexes
		/// from 0 must add 1 when it builds or matches these names; for example, index 8 refers to
		/// Level9.
		/// </summary>
		public int Level9 { get; set; }
    }
}
