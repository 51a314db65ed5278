/*
 * Maps guardian numbers and slot indexes onto thirty sets of individually named save fields, so
 * callers can reach one guardian's skill levels, unlocked flag, equipped costume and owned
 * costumes by number. Guardian numbers run from 1 to 30 in every method. The second index, used
 * for skill levels and owned costumes, starts at 0 and picks the field whose suffix is one higher.
 * Each method is a nested switch that reads or writes exactly one member, and unmatched numbers
 * fall through silently, so setters change nothing and getters return false or 0. The methods
 * share only these fields and need no call order.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Newtonsoft.Json;

using CodeStage.AntiCheat.ObscuredTypes;
using Random = System.Random;

namespace T.Ud
{
	public sealed partial class Guardians : IBsData
	{
				
		
		
		/// <summary>
		/// Writes one skill level, picking the field by guardian number and zero-based slot. For
		/// example, SetSkillLevel(3, 4, 12) enters outer case 3, then inner case 4, and assigns 12
		/// to SkillLevel3_5. Guardian numbers outside 1 to 30 and slots outside 0 to 6 match no
		/// case, so the call returns and assigns nothing. The value is passed on with no range
		/// check in this method.
		/// </summary>
		public void SetSkillLevel(int index, int index2, int value)
		{
			// Guardian numbers are one-based here: there is no case 0 and no default, so passing 0
			// writes nothing, and the thirtieth guardian is reached only with 30.
			switch(index)
			{
				// Case labels start at 1, matching the guardian numbers accepted by every other
				// method in this class.
				case 1:
					// The inner switch picks the slot; each guardian has seven slots, 0 through 6,
					// mapped to the suffixes _1 through _7.
					switch(index2)
					{
						// Slot 0 maps to the _1 field, the same one-higher offset that every inner
						// case below repeats.
						case 0: SkillLevel1_1 = value; break; 
						case 1: SkillLevel1_2 = value; break; 
						case 2: SkillLevel1_3 = value; break; 
						case 3: SkillLevel1_4 = value; break; 
						case 4: SkillLevel1_5 = value; break; 
						case 5: SkillLevel1_6 = value; break; 
						// Slot 6 is the last handled slot; a slot of 7 or a negative slot drops
						// out of the inner switch with no assignment.
						case 6: SkillLevel1_7 = value; break; 
					} 
					// This break ends the outer case after the inner switch, whether or not a slot
					// matched, so one call never touches more than one field.
					break; 
				case 2:
					switch(index2)
					{
						case 0: SkillLevel2_1 = value; break; 
						case 1: SkillLevel2_2 = value; break; 
						case 2: SkillLevel2_3 = value; break; 
						case 3: SkillLevel2_4 = value; break; 
						case 4: SkillLevel2_5 = value; break; 
						case 5: SkillLevel2_6 = value; break; 
						case 6: SkillLevel2_7 = value; break; 
					} 
					break; 
				case 3:
					switch(index2)
					{
						case 0: SkillLevel3_1 = value; break; 
						case 1: SkillLevel3_2 = value; break; 
						case 2: SkillLevel3_3 = value; break; 
						case 3: SkillLevel3_4 = value; break; 
						case 4: SkillLevel3_5 = value; break; 
						case 5: SkillLevel3_6 = value; break; 
						case 6: SkillLevel3_7 = value; break; 
					} 
					break; 
				case 4:
					switch(index2)
					{
						case 0: SkillLevel4_1 = value; break; 
						case 1: SkillLevel4_2 = value; break; 
						case 2: SkillLevel4_3 = value; break; 
						case 3: SkillLevel4_4 = value; break; 
						case 4: SkillLevel4_5 = value; break; 
						case 5: SkillLevel4_6 = value; break; 
						case 6: SkillLevel4_7 = value; break; 
					} 
					break; 
				case 5:
					switch(index2)
					{
						case 0: SkillLevel5_1 = value; break; 
						case 1: SkillLevel5_2 = value; break; 
						case 2: SkillLevel5_3 = value; break; 
						case 3: SkillLevel5_4 = value; break; 
						case 4: SkillLevel5_5 = value; break; 
						case 5: SkillLevel5_6 = value; break; 
						case 6: SkillLevel5_7 = value; break; 
					} 
					break; 
				case 6:
					switch(index2)
					{
						case 0: SkillLevel6_1 = value; break; 
						case 1: SkillLevel6_2 = value; break; 
						case 2: SkillLevel6_3 = value; break; 
						case 3: SkillLevel6_4 = value; break; 
						case 4: SkillLevel6_5 = value; break; 
						case 5: SkillLevel6_6 = value; break; 
						case 6: SkillLevel6_7 = value; break; 
					} 
					break; 
				case 7:
					switch(index2)
					{
						case 0: SkillLevel7_1 = value; break; 
						case 1: SkillLevel7_2 = value; break; 
						case 2: SkillLevel7_3 = value; break; 
						case 3: SkillLevel7_4 = value; break; 
						case 4: SkillLevel7_5 = value; break; 
						case 5: SkillLevel7_6 = value; break; 
						case 6: SkillLevel7_7 = value; break; 
					} 
					break; 
				case 8:
					switch(index2)
					{
						case 0: SkillLevel8_1 = value; break; 
						case 1: SkillLevel8_2 = value; break; 
						case 2: SkillLevel8_3 = value; break; 
						case 3: SkillLevel8_4 = value; break; 
						case 4: SkillLevel8_5 = value; break; 
						case 5: SkillLevel8_6 = value; break; 
						case 6: SkillLevel8_7 = value; break; 
					} 
					break; 
				case 9:
					switch(index2)
					{
						case 0: SkillLevel9_1 = value; break; 
						case 1: SkillLevel9_2 = value; break; 
						case 2: SkillLevel9_3 = value; break; 
						case 3: SkillLevel9_4 = value; break; 
						case 4: SkillLevel9_5 = value; break; 
						case 5: SkillLevel9_6 = value; break; 
						case 6: SkillLevel9_7 = value; break; 
					} 
					break; 
				case 10:
					switch(index2)
					{
						case 0: SkillLevel10_1 = value; break; 
						case 1: SkillLevel10_2 = value; break; 
						case 2: SkillLevel10_3 = value; break; 
						case 3: SkillLevel10_4 = value; break; 
						case 4: SkillLevel10_5 = value; break; 
						case 5: SkillLevel10_6 = value; break; 
						case 6: SkillLevel10_7 = value; break; 
					} 
					break; 
				case 11:
					switch(index2)
					{
						case 0: SkillLevel11_1 = value; break; 
						case 1: SkillLevel11_2 = value; break; 
						case 2: SkillLevel11_3 = value; break; 
						case 3: SkillLevel11_4 = value; break; 
						case 4: SkillLevel11_5 = value; break; 
						case 5: SkillLevel11_6 = value; break; 
						case 6: SkillLevel11_7 = value; break; 
					} 
					break; 
				case 12:
					switch(index2)
					{
						case 0: SkillLevel12_1 = value; break; 
						case 1: SkillLevel12_2 = value; break; 
						case 2: SkillLevel12_3 = value; break; 
						case 3: SkillLevel12_4 = value; break; 
						case 4: SkillLevel12_5 = value; break; 
						case 5: SkillLevel12_6 = value; break; 
						case 6: SkillLevel12_7 = value; break; 
					} 
					break; 
				case 13:
					switch(index2)
					{
						case 0: SkillLevel13_1 = value; break; 
						case 1: SkillLevel13_2 = value; break; 
						case 2: SkillLevel13_3 = value; break; 
						case 3: SkillLevel13_4 = value; break; 
						case 4: SkillLevel13_5 = value; break; 
						case 5: SkillLevel13_6 = value; break; 
						case 6: SkillLevel13_7 = value; break; 
					} 
					break; 
				case 14:
					switch(index2)
					{
						case 0: SkillLevel14_1 = value; break; 
						case 1: SkillLevel14_2 = value; break; 
						case 2: SkillLevel14_3 = value; break; 
						case 3: SkillLevel14_4 = value; break; 
						case 4: SkillLevel14_5 = value; break; 
						case 5: SkillLevel14_6 = value; break; 
						case 6: SkillLevel14_7 = value; break; 
					} 
					break; 
				case 15:
					switch(index2)
					{
						case 0: SkillLevel15_1 = value; break; 
						case 1: SkillLevel15_2 = value; break; 
						case 2: SkillLevel15_3 = value; break; 
						case 3: SkillLevel15_4 = value; break; 
						case 4: SkillLevel15_5 = value; break; 
						case 5: SkillLevel15_6 = value; break; 
						case 6: SkillLevel15_7 = value; break; 
					} 
					break; 
				case 16:
					switch(index2)
					{
						case 0: SkillLevel16_1 = value; break; 
						case 1: SkillLevel16_2 = value; break; 
						case 2: SkillLevel16_3 = value; break; 
						case 3: SkillLevel16_4 = value; break; 
						case 4: SkillLevel16_5 = value; break; 
						case 5: SkillLevel16_6 = value; break; 
						case 6: SkillLevel16_7 = value; break; 
					} 
					break; 
				case 17:
					switch(index2)
					{
						case 0: SkillLevel17_1 = value; break; 
						case 1: SkillLevel17_2 = value; break; 
						case 2: SkillLevel17_3 = value; break; 
						case 3: SkillLevel17_4 = value; break; 
						case 4: SkillLevel17_5 = value; break; 
						case 5: SkillLevel17_6 = value; break; 
						case 6: SkillLevel17_7 = value; break; 
					} 
					break; 
				case 18:
					switch(index2)
					{
						case 0: SkillLevel18_1 = value; break; 
						case 1: SkillLevel18_2 = value; break; 
						case 2: SkillLevel18_3 = value; break; 
						case 3: SkillLevel18_4 = value; break; 
						case 4: SkillLevel18_5 = value; break; 
						case 5: SkillLevel18_6 = value; break; 
						case 6: SkillLevel18_7 = value; break; 
					} 
					break; 
				case 19:
					switch(index2)
					{
						case 0: SkillLevel19_1 = value; break; 
						case 1: SkillLevel19_2 = value; break; 
						case 2: SkillLevel19_3 = value; break; 
						case 3: SkillLevel19_4 = value; break; 
						case 4: SkillLevel19_5 = value; break; 
						case 5: SkillLevel19_6 = value; break; 
						case 6: SkillLevel19_7 = value; break; 
					} 
					break; 
				case 20:
					switch(index2)
					{
						case 0: SkillLevel20_1 = value; break; 
						case 1: SkillLevel20_2 = value; break; 
						case 2: SkillLevel20_3 = value; break; 
						case 3: SkillLevel20_4 = value; break; 
						case 4: SkillLevel20_5 = value; break; 
						case 5: SkillLevel20_6 = value; break; 
						case 6: SkillLevel20_7 = value; break; 
					} 
					break; 
				case 21:
					switch(index2)
					{
						case 0: SkillLevel21_1 = value; break; 
						case 1: SkillLevel21_2 = value; break; 
						case 2: SkillLevel21_3 = value; break; 
						case 3: SkillLevel21_4 = value; break; 
						case 4: SkillLevel21_5 = value; break; 
						case 5: SkillLevel21_6 = value; break; 
						case 6: SkillLevel21_7 = value; break; 
					} 
					break; 
				case 22:
					switch(index2)
					{
						case 0: SkillLevel22_1 = value; break; 
						case 1: SkillLevel22_2 = value; break; 
						case 2: SkillLevel22_3 = value; break; 
						case 3: SkillLevel22_4 = value; break; 
						case 4: SkillLevel22_5 = value; break; 
						case 5: SkillLevel22_6 = value; break; 
						case 6: SkillLevel22_7 = value; break; 
					} 
					break; 
				case 23:
					switch(index2)
					{
						case 0: SkillLevel23_1 = value; break; 
						case 1: SkillLevel23_2 = value; break; 
						case 2: SkillLevel23_3 = value; break; 
						case 3: SkillLevel23_4 = value; break; 
						case 4: SkillLevel23_5 = value; break; 
						case 5: SkillLevel23_6 = value; break; 
						case 6: SkillLevel23_7 = value; break; 
					} 
					break; 
				case 24:
					switch(index2)
					{
						case 0: SkillLevel24_1 = value; break; 
						case 1: SkillLevel24_2 = value; break; 
						case 2: SkillLevel24_3 = value; break; 
						case 3: SkillLevel24_4 = value; break; 
						case 4: SkillLevel24_5 = value; break; 
						case 5: SkillLevel24_6 = value; break; 
						case 6: SkillLevel24_7 = value; break; 
					} 
					break; 
				case 25:
					switch(index2)
					{
						case 0: SkillLevel25_1 = value; break; 
						case 1: SkillLevel25_2 = value; break; 
						case 2: SkillLevel25_3 = value; break; 
						case 3: SkillLevel25_4 = value; break; 
						case 4: SkillLevel25_5 = value; break; 
						case 5: SkillLevel25_6 = value; break; 
						case 6: SkillLevel25_7 = value; break; 
					} 
					break; 
				case 26:
					switch(index2)
					{
						case 0: SkillLevel26_1 = value; break; 
						case 1: SkillLevel26_2 = value; break; 
						case 2: SkillLevel26_3 = value; break; 
						case 3: SkillLevel26_4 = value; break; 
						case 4: SkillLevel26_5 = value; break; 
						case 5: SkillLevel26_6 = value; break; 
						case 6: SkillLevel26_7 = value; break; 
					} 
					break; 
				case 27:
					switch(index2)
					{
						case 0: SkillLevel27_1 = value; break; 
						case 1: SkillLevel27_2 = value; break; 
						case 2: SkillLevel27_3 = value; break; 
						case 3: SkillLevel27_4 = value; break; 
						case 4: SkillLevel27_5 = value; break; 
						case 5: SkillLevel27_6 = value; break; 
						case 6: SkillLevel27_7 = value; break; 
					} 
					break; 
				case 28:
					switch(index2)
					{
						case 0: SkillLevel28_1 = value; break; 
						case 1: SkillLevel28_2 = value; break; 
						case 2: SkillLevel28_3 = value; break; 
						case 3: SkillLevel28_4 = value; break; 
						case 4: SkillLevel28_5 = value; break; 
						case 5: SkillLevel28_6 = value; break; 
						case 6: SkillLevel28_7 = value; break; 
					} 
					break; 
				case 29:
					switch(index2)
					{
						case 0: SkillLevel29_1 = value; break; 
						case 1: SkillLevel29_2 = value; break; 
						case 2: SkillLevel29_3 = value; break; 
						case 3: SkillLevel29_4 = value; break; 
						case 4: SkillLevel29_5 = value; break; 
						case 5: SkillLevel29_6 = value; break; 
						case 6: SkillLevel29_7 = value; break; 
					} 
					break; 
				// Guardian 30 is the highest number handled; 31 or more falls past every case.
				case 30:
					switch(index2)
					{
						case 0: SkillLevel30_1 = value; break; 
						case 1: SkillLevel30_2 = value; break; 
						case 2: SkillLevel30_3 = value; break; 
						case 3: SkillLevel30_4 = value; break; 
						case 4: SkillLevel30_5 = value; break; 
						case 5: SkillLevel30_6 = value; break; 
						case 6: SkillLevel30_7 = value; break; 
					} 
					// Closes the last guardian case; after the switch the method returns with at
					// most one field written.
					break; 
			} 
		}
		
		/// <summary>
		/// Reports whether the given guardian is unlocked by returning its IsOpen member, so
		/// GetIsOpen(7) returns IsOpen7. An unknown number gets false, so a caller cannot tell an
		/// out-of-range number from a guardian that is still locked.
		/// </summary>
		public bool GetIsOpen(int index)
		{
			// Each case returns directly, so no break is needed, and control reaches the final
			// return only when no case matched.
			switch(index)
			{
				// Guardian 1 maps to IsOpen1. The numbering matches SetSkillLevel and SetIsOpen,
				// so the same guardian number works across all these methods.
				case 1: return IsOpen1; 
				case 2: return IsOpen2; 
				case 3: return IsOpen3; 
				case 4: return IsOpen4; 
				case 5: return IsOpen5; 
				case 6: return IsOpen6; 
				case 7: return IsOpen7; 
				case 8: return IsOpen8; 
				case 9: return IsOpen9; 
				case 10: return IsOpen10; 
				case 11: return IsOpen11; 
				case 12: return IsOpen12; 
				case 13: return IsOpen13; 
				case 14: return IsOpen14; 
				case 15: return IsOpen15; 
				case 16: return IsOpen16; 
				case 17: return IsOpen17; 
				case 18: return IsOpen18; 
				case 19: return IsOpen19; 
				case 20: return IsOpen20; 
				case 21: return IsOpen21; 
				case 22: return IsOpen22; 
				case 23: return IsOpen23; 
				case 24: return IsOpen24; 
				case 25: return IsOpen25; 
				case 26: return IsOpen26; 
				case 27: return IsOpen27; 
				case 28: return IsOpen28; 
				case 29: return IsOpen29; 
				// Guardian 30 is the last handled number; anything above it, and 0 or a negative
				// number, skips to the fallback.
				case 30: return IsOpen30; 
			}
			// Fallback for unmatched numbers; to a caller, this false reads the same as a locked
			// guardian.
			return false;
		}	

		/// <summary>
		/// Sets the unlocked member for one guardian and mirrors GetIsOpen, so after SetIsOpen(12,
		/// true) a call to GetIsOpen(12) reads IsOpen12. Numbers outside 1 to 30 match no case and
		/// the call does nothing, with no return value to signal it.
		/// </summary>
		public void SetIsOpen(int index, bool value)
		{
			// Uses the same one-based numbering as GetIsOpen, so for numbers 1 to 30 a read after
			// a write always reaches the same member.
			switch(index)
			{
				case 1: IsOpen1 = value; break; 
				case 2: IsOpen2 = value; break; 
				case 3: IsOpen3 = value; break; 
				case 4: IsOpen4 = value; break; 
				case 5: IsOpen5 = value; break; 
				case 6: IsOpen6 = value; break; 
				case 7: IsOpen7 = value; break; 
				case 8: IsOpen8 = value; break; 
				case 9: IsOpen9 = value; break; 
				case 10: IsOpen10 = value; break; 
				case 11: IsOpen11 = value; break; 
				case 12: IsOpen12 = value; break; 
				case 13: IsOpen13 = value; break; 
				case 14: IsOpen14 = value; break; 
				case 15: IsOpen15 = value; break; 
				case 16: IsOpen16 = value; break; 
				case 17: IsOpen17 = value; break; 
				case 18: IsOpen18 = value; break; 
				case 19: IsOpen19 = value; break; 
				case 20: IsOpen20 = value; break; 
				case 21: IsOpen21 = value; break; 
				case 22: IsOpen22 = value; break; 
				case 23: IsOpen23 = value; break; 
				case 24: IsOpen24 = value; break; 
				case 25: IsOpen25 = value; break; 
				case 26: IsOpen26 = value; break; 
				case 27: IsOpen27 = value; break; 
				case 28: IsOpen28 = value; break; 
				case 29: IsOpen29 = value; break; 
				// Last handled guardian; with no default branch, unmatched numbers fall out of the
				// switch and the method returns.
				case 30: IsOpen30 = value; break; 
			}
		}		
		/// <summary>
		/// Returns the equipped-costume member for one guardian as an int, so GetEquipCostume(5)
		/// returns EquipCostume5. This method gives no meaning to particular values. Any number
		/// outside 1 to 30 returns 0.
		/// </summary>
		public int GetEquipCostume(int index)
		{
			// One case per guardian, each returning its own EquipCostume member directly.
			switch(index)
			{
				case 1: return EquipCostume1;
				case 2: return EquipCostume2;
				case 3: return EquipCostume3;
				case 4: return EquipCostume4;
				case 5: return EquipCostume5;
				case 6: return EquipCostume6;
				case 7: return EquipCostume7;
				case 8: return EquipCostume8;
				case 9: return EquipCostume9;
				case 10: return EquipCostume10;
				case 11: return EquipCostume11;
				case 12: return EquipCostume12;
				case 13: return EquipCostume13;
				case 14: return EquipCostume14;
				case 15: return EquipCostume15;
				case 16: return EquipCostume16;
				case 17: return EquipCostume17;
				case 18: return EquipCostume18;
				case 19: return EquipCostume19;
				case 20: return EquipCostume20;
				case 21: return EquipCostume21;
				case 22: return EquipCostume22;
				case 23: return EquipCostume23;
				case 24: return EquipCostume24;
				case 25: return EquipCostume25;
				case 26: return EquipCostume26;
				case 27: return EquipCostume27;
				case 28: return EquipCostume28;
				case 29: return EquipCostume29;
				// Guardian 30 closes the range; higher, zero and negative numbers reach the
				// fallback below.
				case 30: return EquipCostume30;
			}
			// Unmatched numbers get 0, which cannot be told apart from a guardian whose
			// EquipCostume member itself holds 0.
			return 0;
		}	

		/// <summary>
		/// Assigns the equipped-costume member for one guardian, so GetEquipCostume with the same
		/// number reads it back. For example, SetEquipCostume(2, 1) assigns 1 to EquipCostume2.
		/// This method does not compare the value with GetHaveCostume or with any range, and a
		/// guardian number outside 1 to 30 changes nothing.
		/// </summary>
		public void SetEquipCostume(int index, int value)
		{
			// Uses the same one-based numbering as SetIsOpen and, like it, ignores unmatched
			// numbers without any signal.
			switch(index)
			{
				case 1: EquipCostume1 = value; break; 
				case 2: EquipCostume2 = value; break; 
				case 3: EquipCostume3 = value; break; 
				case 4: EquipCostume4 = value; break; 
				case 5: EquipCostume5 = value; break; 
				case 6: EquipCostume6 = value; break; 
				case 7: EquipCostume7 = value; break; 
				case 8: EquipCostume8 = value; break; 
				case 9: EquipCostume9 = value; break; 
				case 10: EquipCostume10 = value; break; 
				case 11: EquipCostume11 = value; break; 
				case 12: EquipCostume12 = value; break; 
				case 13: EquipCostume13 = value; break; 
				case 14: EquipCostume14 = value; break; 
				case 15: EquipCostume15 = value; break; 
				case 16: EquipCostume16 = value; break; 
				case 17: EquipCostume17 = value; break; 
				case 18: EquipCostume18 = value; break; 
				case 19: EquipCostume19 = value; break; 
				case 20: EquipCostume20 = value; break; 
				case 21: EquipCostume21 = value; break; 
				case 22: EquipCostume22 = value; break; 
				case 23: EquipCostume23 = value; break; 
				case 24: EquipCostume24 = value; break; 
				case 25: EquipCostume25 = value; break; 
				case 26: EquipCostume26 = value; break; 
				case 27: EquipCostume27 = value; break; 
				case 28: EquipCostume28 = value; break; 
				case 29: EquipCostume29 = value; break; 
				// Guardian 30 is the last writable entry; the switch has no default.
				case 30: EquipCostume30 = value; break; 
			}
		}		

		/// <summary>
		/// Reads one owned-costume entry by guardian number and zero-based costume slot. Only slots
		/// 0 and 1 exist, mapped to the _1 and _2 members, so GetHaveCostume(4, 1) enters outer
		/// case 4, then inner case 1, and returns HaveCostume4_2. The member's int value is
		/// returned with no further conversion in this method.
		/// </summary>
		public int GetHaveCostume(int index, int index2)
		{
			// The outer switch picks the guardian from 1 to 30, in the same numbering as the other
			// methods.
			switch(index)
			{
				case 1:
					// Inner switch over the costume slot; a matching case returns at once and
					// leaves the method.
					switch(index2)
					{
						// Slot 0 reads the _1 member, the same one-higher suffix used for skill
						// slots.
						case 0: return HaveCostume1_1;
						case 1: return HaveCostume1_2;
					}
					// Reached only when the slot was neither 0 nor 1. The break leaves the outer
					// switch and control falls to the final return, so GetHaveCostume(1, 2) yields
					// 0.
					break;
				case 2:
					switch(index2)
					{
						case 0: return HaveCostume2_1;
						case 1: return HaveCostume2_2;
					}
					break;
				case 3:
					switch(index2)
					{
						case 0: return HaveCostume3_1;
						case 1: return HaveCostume3_2;
					}
					break;
				case 4:
					switch(index2)
					{
						case 0: return HaveCostume4_1;
						case 1: return HaveCostume4_2;
					}
					break;
				case 5:
					switch(index2)
					{
						case 0: return HaveCostume5_1;
						case 1: return HaveCostume5_2;
					}
					break;
				case 6:
					switch(index2)
					{
						case 0: return HaveCostume6_1;
						case 1: return HaveCostume6_2;
					}
					break;
				case 7:
					switch(index2)
					{
						case 0: return HaveCostume7_1;
						case 1: return HaveCostume7_2;
					}
					break;
				case 8:
					switch(index2)
					{
						case 0: return HaveCostume8_1;
						case 1: return HaveCostume8_2;
					}
					break;
				case 9:
					switch(index2)
					{
						case 0: return HaveCostume9_1;
						case 1: return HaveCostume9_2;
					}
					break;
				case 10:
					switch(index2)
					{
						case 0: return HaveCostume10_1;
						case 1: return HaveCostume10_2;
					}
					break;
				case 11:
					switch(index2)
					{
						case 0: return HaveCostume11_1;
						case 1: return HaveCostume11_2;
					}
					break;
				case 12:
					switch(index2)
					{
						case 0: return HaveCostume12_1;
						case 1: return HaveCostume12_2;
					}
					break;
				case 13:
					switch(index2)
					{
						case 0: return HaveCostume13_1;
						case 1: return HaveCostume13_2;
					}
					break;
				case 14:
					switch(index2)
					{
						case 0: return HaveCostume14_1;
						case 1: return HaveCostume14_2;
					}
					break;
				case 15:
					switch(index2)
					{
						case 0: return HaveCostume15_1;
						case 1: return HaveCostume15_2;
					}
					break;
				case 16:
					switch(index2)
					{
						case 0: return HaveCostume16_1;
						case 1: return HaveCostume16_2;
					}
					break;
				case 17:
					switch(index2)
					{
						case 0: return HaveCostume17_1;
						case 1: return HaveCostume17_2;
					}
					break;
				case 18:
					switch(index2)
					{
						case 0: return HaveCostume18_1;
						case 1: return HaveCostume18_2;
					}
					break;
				case 19:
					switch(index2)
					{
						case 0: return HaveCostume19_1;
						case 1: return HaveCostume19_2;
					}
					break;
				case 20:
					switch(index2)
					{
						case 0: return HaveCostume20_1;
						case 1: return HaveCostume20_2;
					}
					break;
				case 21:
					switch(index2)
					{
						case 0: return HaveCostume21_1;
						case 1: return HaveCostume21_2;
					}
					break;
				case 22:
					switch(index2)
					{
						case 0: return HaveCostume22_1;
						case 1: return HaveCostume22_2;
					}
					break;
				case 23:
					switch(index2)
					{
						case 0: return HaveCostume23_1;
						case 1: return HaveCostume23_2;
					}
					break;
				case 24:
					switch(index2)
					{
						case 0: return HaveCostume24_1;
						case 1: return HaveCostume24_2;
					}
					break;
				case 25:
					switch(index2)
					{
						case 0: return HaveCostume25_1;
						case 1: return HaveCostume25_2;
					}
					break;
				case 26:
					switch(index2)
					{
						case 0: return HaveCostume26_1;
						case 1: return HaveCostume26_2;
					}
					break;
				case 27:
					switch(index2)
					{
						case 0: return HaveCostume27_1;
						case 1: return HaveCostume27_2;
					}
					break;
				case 28:
					switch(index2)
					{
						case 0: return HaveCostume28_1;
						case 1: return HaveCostume28_2;
					}
					break;
				case 29:
					switch(index2)
					{
						case 0: return HaveCostume29_1;
						case 1: return HaveCostume29_2;
					}
					break;
				// Guardian 30 is the last handled number and has the same two slots as every other
				// guardian.
				case 30:
					switch(index2)
					{
						case 0: return HaveCostume30_1;
						case 1: return HaveCostume30_2;
					}
					// As in every other outer case, an unmatched slot breaks out here and never
					// tries another guardian.
					break;
			}
			// Shared fallback for an unmatched guardian or slot; this 0 cannot be told apart from
			// an entry whose member actually holds 0.
			return 0;
		}	
	
	}
}
