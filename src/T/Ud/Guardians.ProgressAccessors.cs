/*
 * Keeps per-guardian save values in numbered members, one per slot from 1 to 40, and exposes each
 * group through an index-based getter and setter that pick the member with a switch on the slot
 * number. Type-based overloads cast a T.Guardian.GuardianType to int and forward to the
 * index-based methods, so the enum's numeric value is the slot number. Some type-based pairs share
 * storage with a differently named group: sealed stone ids live in the SubStoryRead members and
 * scale lives in the BossKillCount members. The servant grade is packed into the last decimal
 * digit of the HaveCostume_2 value. IsRebirthed combines the rebirth experience and rebirth level
 * of one slot.
 */
namespace T.Ud
{

public sealed partial class Guardians : IBsData
{
  #region custom property

  /// <summary>
  /// Writes the first costume value of slot index. Slots are numbered from 1, so 0, negative
  /// numbers and anything above 40 match no case and the call does nothing, with no error to tell
  /// the caller the write was dropped.
  /// </summary>
  public void SetHaveCostume_1(int index, int value)
  {
    // The slot number maps directly to the member number, so index 5 writes HaveCostume5_1; this
    // group is separate from HaveCostume_2 and never touches the servant grade.
    switch (index)
    {
    case  1: HaveCostume1_1 = value; break;
    case  2: HaveCostume2_1 = value; break;
    case  3: HaveCostume3_1 = value; break;
    case  4: HaveCostume4_1 = value; break;
    case  5: HaveCostume5_1 = value; break;

    case  6: HaveCostume6_1 = value; break;
    case  7: HaveCostume7_1 = value; break;
    case  8: HaveCostume8_1 = value; break;
    case  9: HaveCostume9_1 = value; break;
    case 10: HaveCostume10_1 = value; break;

    case 11: HaveCostume11_1 = value; break;
    case 12: HaveCostume12_1 = value; break;
    case 13: HaveCostume13_1 = value; break;
    case 14: HaveCostume14_1 = value; break;
    case 15: HaveCostume15_1 = value; break;

    case 16: HaveCostume16_1 = value; break;
    case 17: HaveCostume17_1 = value; break;
    case 18: HaveCostume18_1 = value; break;
    case 19: HaveCostume19_1 = value; break;
    case 20: HaveCostume20_1 = value; break;

    case 21: HaveCostume21_1 = value; break;
    case 22: HaveCostume22_1 = value; break;
    case 23: HaveCostume23_1 = value; break;
    case 24: HaveCostume24_1 = value; break;
    case 25: HaveCostume25_1 = value; break;

    case 26: HaveCostume26_1 = value; break;
    case 27: HaveCostume27_1 = value; break;
    case 28: HaveCostume28_1 = value; break;
    case 29: HaveCostume29_1 = value; break;
    case 30: HaveCostume30_1 = value; break;

    case 31: HaveCostume31_1 = value; break;
    case 32: HaveCostume32_1 = value; break;
    case 33: HaveCostume33_1 = value; break;
    case 34: HaveCostume34_1 = value; break;
    case 35: HaveCostume35_1 = value; break;

    case 36: HaveCostume36_1 = value; break;
    case 37: HaveCostume37_1 = value; break;
    case 38: HaveCostume38_1 = value; break;
    case 39: HaveCostume39_1 = value; break;
    case 40: HaveCostume40_1 = value; break;
    }
  }

  /// <summary>
  /// Reads the second costume value of a slot. This value also carries the servant grade in its
  /// last decimal digit, which GetServantGrade and SetServantGrade read and rewrite, so code that
  /// writes it directly must keep that digit meaningful.
  /// </summary>
  public int GetHaveCostume_2(int index)
  {
    // Slot numbers map one to one onto the numbered members: index 12 returns HaveCostume12_2.
    switch (index)
    {
    case  1: return HaveCostume1_2;
    case  2: return HaveCostume2_2;
    case  3: return HaveCostume3_2;
    case  4: return HaveCostume4_2;
    case  5: return HaveCostume5_2;

    case  6: return HaveCostume6_2;
    case  7: return HaveCostume7_2;
    case  8: return HaveCostume8_2;
    case  9: return HaveCostume9_2;
    case 10: return HaveCostume10_2;

    case 11: return HaveCostume11_2;
    case 12: return HaveCostume12_2;
    case 13: return HaveCostume13_2;
    case 14: return HaveCostume14_2;
    case 15: return HaveCostume15_2;

    case 16: return HaveCostume16_2;
    case 17: return HaveCostume17_2;
    case 18: return HaveCostume18_2;
    case 19: return HaveCostume19_2;
    case 20: return HaveCostume20_2;

    case 21: return HaveCostume21_2;
    case 22: return HaveCostume22_2;
    case 23: return HaveCostume23_2;
    case 24: return HaveCostume24_2;
    case 25: return HaveCostume25_2;

    case 26: return HaveCostume26_2;
    case 27: return HaveCostume27_2;
    case 28: return HaveCostume28_2;
    case 29: return HaveCostume29_2;
    case 30: return HaveCostume30_2;

    case 31: return HaveCostume31_2;
    case 32: return HaveCostume32_2;
    case 33: return HaveCostume33_2;
    case 34: return HaveCostume34_2;
    case 35: return HaveCostume35_2;

    case 36: return HaveCostume36_2;
    case 37: return HaveCostume37_2;
    case 38: return HaveCostume38_2;
    case 39: return HaveCostume39_2;
    case 40: return HaveCostume40_2;
    }

    // An index outside 1 to 40 returns 0 here instead of throwing, so a caller cannot tell an
    // unknown slot from a slot whose stored value is 0; GetServantGrade turns that 0 into a grade
    // of 0.
    return 0;
  }

  /// <summary>
  /// Stores the whole packed value for a slot, including the last digit that holds the servant
  /// grade. SetServantGrade writes through here, so an out-of-range servant index makes both
  /// methods do nothing.
  /// </summary>
  public void SetHaveCostume_2(int index, int value)
  {
    switch (index)
    {
    case  1: HaveCostume1_2 = value; break;
    case  2: HaveCostume2_2 = value; break;
    case  3: HaveCostume3_2 = value; break;
    case  4: HaveCostume4_2 = value; break;
    case  5: HaveCostume5_2 = value; break;

    case  6: HaveCostume6_2 = value; break;
    case  7: HaveCostume7_2 = value; break;
    case  8: HaveCostume8_2 = value; break;
    case  9: HaveCostume9_2 = value; break;
    case 10: HaveCostume10_2 = value; break;

    case 11: HaveCostume11_2 = value; break;
    case 12: HaveCostume12_2 = value; break;
    case 13: HaveCostume13_2 = value; break;
    case 14: HaveCostume14_2 = value; break;
    case 15: HaveCostume15_2 = value; break;

    case 16: HaveCostume16_2 = value; break;
    case 17: HaveCostume17_2 = value; break;
    case 18: HaveCostume18_2 = value; break;
    case 19: HaveCostume19_2 = value; break;
    case 20: HaveCostume20_2 = value; break;

    case 21: HaveCostume21_2 = value; break;
    case 22: HaveCostume22_2 = value; break;
    case 23: HaveCostume23_2 = value; break;
    case 24: HaveCostume24_2 = value; break;
    case 25: HaveCostume25_2 = value; break;

    case 26: HaveCostume26_2 = value; break;
    case 27: HaveCostume27_2 = value; break;
    case 28: HaveCostume28_2 = value; break;
    case 29: HaveCostume29_2 = value; break;
    case 30: HaveCostume30_2 = value; break;

    case 31: HaveCostume31_2 = value; break;
    case 32: HaveCostume32_2 = value; break;
    case 33: HaveCostume33_2 = value; break;
    case 34: HaveCostume34_2 = value; break;
    case 35: HaveCostume35_2 = value; break;

    case 36: HaveCostume36_2 = value; break;
    case 37: HaveCostume37_2 = value; break;
    case 38: HaveCostume38_2 = value; break;
    case 39: HaveCostume39_2 = value; break;
    case 40: HaveCostume40_2 = value; break;
    }
  }

  /// <summary>
  /// Returns the rebirth experience of slot index; IsRebirthed treats any positive value here as
  /// enough to count the guardian as reborn.
  /// </summary>
  public int GetRebirthExp(int index)
  {
    switch (index)
    {
    case  1: return RebirthExp1;
    case  2: return RebirthExp2;
    case  3: return RebirthExp3;
    case  4: return RebirthExp4;
    case  5: return RebirthExp5;

    case  6: return RebirthExp6;
    case  7: return RebirthExp7;
    case  8: return RebirthExp8;
    case  9: return RebirthExp9;
    case 10: return RebirthExp10;

    case 11: return RebirthExp11;
    case 12: return RebirthExp12;
    case 13: return RebirthExp13;
    case 14: return RebirthExp14;
    case 15: return RebirthExp15;

    case 16: return RebirthExp16;
    case 17: return RebirthExp17;
    case 18: return RebirthExp18;
    case 19: return RebirthExp19;
    case 20: return RebirthExp20;

    case 21: return RebirthExp21;
    case 22: return RebirthExp22;
    case 23: return RebirthExp23;
    case 24: return RebirthExp24;
    case 25: return RebirthExp25;

    case 26: return RebirthExp26;
    case 27: return RebirthExp27;
    case 28: return RebirthExp28;
    case 29: return RebirthExp29;
    case 30: return RebirthExp30;

    case 31: return RebirthExp31;
    case 32: return RebirthExp32;
    case 33: return RebirthExp33;
    case 34: return RebirthExp34;
    case 35: return RebirthExp35;

    case 36: return RebirthExp36;
    case 37: return RebirthExp37;
    case 38: return RebirthExp38;
    case 39: return RebirthExp39;
    case 40: return RebirthExp40;
    }

    // Unknown slots read as 0 experience, which IsRebirthed then counts as not reborn.
    return 0;
  }

  /// <summary>
  /// Writes rebirth experience without clamping or checking the sign; a negative value is kept as
  /// given and, with a zero level, makes IsRebirthed return false. Indices outside 1 to 40 are
  /// ignored.
  /// </summary>
  public void SetRebirthExp(int index, int value)
  {
    switch (index)
    {
    case  1: RebirthExp1 = value; break;
    case  2: RebirthExp2 = value; break;
    case  3: RebirthExp3 = value; break;
    case  4: RebirthExp4 = value; break;
    case  5: RebirthExp5 = value; break;

    case  6: RebirthExp6 = value; break;
    case  7: RebirthExp7 = value; break;
    case  8: RebirthExp8 = value; break;
    case  9: RebirthExp9 = value; break;
    case 10: RebirthExp10 = value; break;

    case 11: RebirthExp11 = value; break;
    case 12: RebirthExp12 = value; break;
    case 13: RebirthExp13 = value; break;
    case 14: RebirthExp14 = value; break;
    case 15: RebirthExp15 = value; break;

    case 16: RebirthExp16 = value; break;
    case 17: RebirthExp17 = value; break;
    case 18: RebirthExp18 = value; break;
    case 19: RebirthExp19 = value; break;
    case 20: RebirthExp20 = value; break;

    case 21: RebirthExp21 = value; break;
    case 22: RebirthExp22 = value; break;
    case 23: RebirthExp23 = value; break;
    case 24: RebirthExp24 = value; break;
    case 25: RebirthExp25 = value; break;

    case 26: RebirthExp26 = value; break;
    case 27: RebirthExp27 = value; break;
    case 28: RebirthExp28 = value; break;
    case 29: RebirthExp29 = value; break;
    case 30: RebirthExp30 = value; break;

    case 31: RebirthExp31 = value; break;
    case 32: RebirthExp32 = value; break;
    case 33: RebirthExp33 = value; break;
    case 34: RebirthExp34 = value; break;
    case 35: RebirthExp35 = value; break;

    case 36: RebirthExp36 = value; break;
    case 37: RebirthExp37 = value; break;
    case 38: RebirthExp38 = value; break;
    case 39: RebirthExp39 = value; break;
    case 40: RebirthExp40 = value; break;
    }
  }

  /// <summary>
  /// Returns the rebirth level for slot index; together with GetRebirthExp it drives IsRebirthed,
  /// where either value above 0 is enough.
  /// </summary>
  public int GetRebirthLevel(int index)
  {
    switch (index)
    {
    case  1: return RebirthLevel1;
    case  2: return RebirthLevel2;
    case  3: return RebirthLevel3;
    case  4: return RebirthLevel4;
    case  5: return RebirthLevel5;

    case  6: return RebirthLevel6;
    case  7: return RebirthLevel7;
    case  8: return RebirthLevel8;
    case  9: return RebirthLevel9;
    case 10: return RebirthLevel10;

    case 11: return RebirthLevel11;
    case 12: return RebirthLevel12;
    case 13: return RebirthLevel13;
    case 14: return RebirthLevel14;
    case 15: return RebirthLevel15;

    case 16: return RebirthLevel16;
    case 17: return RebirthLevel17;
    case 18: return RebirthLevel18;
    case 19: return RebirthLevel19;
    case 20: return RebirthLevel20;

    case 21: return RebirthLevel21;
    case 22: return RebirthLevel22;
    case 23: return RebirthLevel23;
    case 24: return RebirthLevel24;
    case 25: return RebirthLevel25;

    case 26: return RebirthLevel26;
    case 27: return RebirthLevel27;
    case 28: return RebirthLevel28;
    case 29: return RebirthLevel29;
    case 30: return RebirthLevel30;

    case 31: return RebirthLevel31;
    case 32: return RebirthLevel32;
    case 33: return RebirthLevel33;
    case 34: return RebirthLevel34;
    case 35: return RebirthLevel35;

    case 36: return RebirthLevel36;
    case 37: return RebirthLevel37;
    case 38: return RebirthLevel38;
    case 39: return RebirthLevel39;
    case 40: return RebirthLevel40;
    }

    // Out-of-range indices read as level 0, the same as a slot that was never reborn.
    return 0;
  }

  /// <summary>
  /// Writes the rebirth level with no range check; only setting both the level and the experience
  /// back to 0 or below makes IsRebirthed return false again for that slot.
  /// </summary>
  public void SetRebirthLevel(int index, int value)
  {
    switch (index)
    {
    case  1: RebirthLevel1 = value; break;
    case  2: RebirthLevel2 = value; break;
    case  3: RebirthLevel3 = value; break;
    case  4: RebirthLevel4 = value; break;
    case  5: RebirthLevel5 = value; break;

    case  6: RebirthLevel6 = value; break;
    case  7: RebirthLevel7 = value; break;
    case  8: RebirthLevel8 = value; break;
    case  9: RebirthLevel9 = value; break;
    case 10: RebirthLevel10 = value; break;

    case 11: RebirthLevel11 = value; break;
    case 12: RebirthLevel12 = value; break;
    case 13: RebirthLevel13 = value; break;
    case 14: RebirthLevel14 = value; break;
    case 15: RebirthLevel15 = value; break;

    case 16: RebirthLevel16 = value; break;
    case 17: RebirthLevel17 = value; break;
    case 18: RebirthLevel18 = value; break;
    case 19: RebirthLevel19 = value; break;
    case 20: RebirthLevel20 = value; break;

    case 21: RebirthLevel21 = value; break;
    case 22: RebirthLevel22 = value; break;
    case 23: RebirthLevel23 = value; break;
    case 24: RebirthLevel24 = value; break;
    case 25: RebirthLevel25 = value; break;

    case 26: RebirthLevel26 = value; break;
    case 27: RebirthLevel27 = value; break;
    case 28: RebirthLevel28 = value; break;
    case 29: RebirthLevel29 = value; break;
    case 30: RebirthLevel30 = value; break;

    case 31: RebirthLevel31 = value; break;
    case 32: RebirthLevel32 = value; break;
    case 33: RebirthLevel33 = value; break;
    case 34: RebirthLevel34 = value; break;
    case 35: RebirthLevel35 = value; break;

    case 36: RebirthLevel36 = value; break;
    case 37: RebirthLevel37 = value; break;
    case 38: RebirthLevel38 = value; break;
    case 39: RebirthLevel39 = value; break;
    case 40: RebirthLevel40 = value; break;
    }
  }

  /// <summary>
  /// Reads the SubStoryRead value of slot index. GetSealedStoneId reads the same members, so
  /// story-read values and sealed stone ids for one guardian share one slot, and writing either one
  /// overwrites the other.
  /// </summary>
  public int GetSubStoryRead(int index)
  {
    switch (index)
    {
    case  1: return SubStoryRead1;
    case  2: return SubStoryRead2;
    case  3: return SubStoryRead3;
    case  4: return SubStoryRead4;
    case  5: return SubStoryRead5;

    case  6: return SubStoryRead6;
    case  7: return SubStoryRead7;
    case  8: return SubStoryRead8;
    case  9: return SubStoryRead9;
    case 10: return SubStoryRead10;

    case 11: return SubStoryRead11;
    case 12: return SubStoryRead12;
    case 13: return SubStoryRead13;
    case 14: return SubStoryRead14;
    case 15: return SubStoryRead15;

    case 16: return SubStoryRead16;
    case 17: return SubStoryRead17;
    case 18: return SubStoryRead18;
    case 19: return SubStoryRead19;
    case 20: return SubStoryRead20;

    case 21: return SubStoryRead21;
    case 22: return SubStoryRead22;
    case 23: return SubStoryRead23;
    case 24: return SubStoryRead24;
    case 25: return SubStoryRead25;

    case 26: return SubStoryRead26;
    case 27: return SubStoryRead27;
    case 28: return SubStoryRead28;
    case 29: return SubStoryRead29;
    case 30: return SubStoryRead30;

    case 31: return SubStoryRead31;
    case 32: return SubStoryRead32;
    case 33: return SubStoryRead33;
    case 34: return SubStoryRead34;
    case 35: return SubStoryRead35;

    case 36: return SubStoryRead36;
    case 37: return SubStoryRead37;
    case 38: return SubStoryRead38;
    case 39: return SubStoryRead39;
    case 40: return SubStoryRead40;
    }

    // Unlike the other getters here, which fall back to 0, an index outside 1 to 40 returns the
    // result of C.Storage.gNotHasEquipment.Id(), evaluated on every such call; a caller testing
    // for an unknown slot must compare against that result, not against 0.
    return C.Storage.gNotHasEquipment.Id();
  }

  /// <summary>
  /// Writes the SubStoryRead member of a slot; SetSealedStoneId forwards here, so the two setters
  /// write the same storage. Indices outside 1 to 40 are ignored.
  /// </summary>
  public void SetSubStoryRead(int index, int value)
  {
    switch (index)
    {
    case  1: SubStoryRead1 = value; break;
    case  2: SubStoryRead2 = value; break;
    case  3: SubStoryRead3 = value; break;
    case  4: SubStoryRead4 = value; break;
    case  5: SubStoryRead5 = value; break;

    case  6: SubStoryRead6 = value; break;
    case  7: SubStoryRead7 = value; break;
    case  8: SubStoryRead8 = value; break;
    case  9: SubStoryRead9 = value; break;
    case 10: SubStoryRead10 = value; break;

    case 11: SubStoryRead11 = value; break;
    case 12: SubStoryRead12 = value; break;
    case 13: SubStoryRead13 = value; break;
    case 14: SubStoryRead14 = value; break;
    case 15: SubStoryRead15 = value; break;

    case 16: SubStoryRead16 = value; break;
    case 17: SubStoryRead17 = value; break;
    case 18: SubStoryRead18 = value; break;
    case 19: SubStoryRead19 = value; break;
    case 20: SubStoryRead20 = value; break;

    case 21: SubStoryRead21 = value; break;
    case 22: SubStoryRead22 = value; break;
    case 23: SubStoryRead23 = value; break;
    case 24: SubStoryRead24 = value; break;
    case 25: SubStoryRead25 = value; break;

    case 26: SubStoryRead26 = value; break;
    case 27: SubStoryRead27 = value; break;
    case 28: SubStoryRead28 = value; break;
    case 29: SubStoryRead29 = value; break;
    case 30: SubStoryRead30 = value; break;

    case 31: SubStoryRead31 = value; break;
    case 32: SubStoryRead32 = value; break;
    case 33: SubStoryRead33 = value; break;
    case 34: SubStoryRead34 = value; break;
    case 35: SubStoryRead35 = value; break;

    case 36: SubStoryRead36 = value; break;
    case 37: SubStoryRead37 = value; break;
    case 38: SubStoryRead38 = value; break;
    case 39: SubStoryRead39 = value; break;
    case 40: SubStoryRead40 = value; break;
    }
  }

  /// <summary>
  /// Reads the BossKillCount member of slot index. GetScale casts this same number to
  /// T.Guardian.Scale, so the kill count and the scale of a guardian are one stored value read two
  /// ways.
  /// </summary>
  public int GetBossKillCount(int index)
  {
    switch (index)
    {
    case  1: return BossKillCount1;
    case  2: return BossKillCount2;
    case  3: return BossKillCount3;
    case  4: return BossKillCount4;
    case  5: return BossKillCount5;

    case  6: return BossKillCount6;
    case  7: return BossKillCount7;
    case  8: return BossKillCount8;
    case  9: return BossKillCount9;
    case 10: return BossKillCount10;

    case 11: return BossKillCount11;
    case 12: return BossKillCount12;
    case 13: return BossKillCount13;
    case 14: return BossKillCount14;
    case 15: return BossKillCount15;

    case 16: return BossKillCount16;
    case 17: return BossKillCount17;
    case 18: return BossKillCount18;
    case 19: return BossKillCount19;
    case 20: return BossKillCount20;

    case 21: return BossKillCount21;
    case 22: return BossKillCount22;
    case 23: return BossKillCount23;
    case 24: return BossKillCount24;
    case 25: return BossKillCount25;

    case 26: return BossKillCount26;
    case 27: return BossKillCount27;
    case 28: return BossKillCount28;
    case 29: return BossKillCount29;
    case 30: return BossKillCount30;

    case 31: return BossKillCount31;
    case 32: return BossKillCount32;
    case 33: return BossKillCount33;
    case 34: return BossKillCount34;
    case 35: return BossKillCount35;

    case 36: return BossKillCount36;
    case 37: return BossKillCount37;
    case 38: return BossKillCount38;
    case 39: return BossKillCount39;
    case 40: return BossKillCount40;
    }

    // Unknown slots return 0, which GetScale turns into the Scale whose underlying value is 0.
    return 0;
  }

  /// <summary>
  /// Writes the BossKillCount member; SetScale forwards here with the enum's integer value, so
  /// setting a scale replaces the kill count and setting the kill count replaces the scale.
  /// Out-of-range indices do nothing.
  /// </summary>
  public void SetBossKillCount(int index, int value)
  {
    switch (index)
    {
    case  1: BossKillCount1 = value; break;
    case  2: BossKillCount2 = value; break;
    case  3: BossKillCount3 = value; break;
    case  4: BossKillCount4 = value; break;
    case  5: BossKillCount5 = value; break;

    case  6: BossKillCount6 = value; break;
    case  7: BossKillCount7 = value; break;
    case  8: BossKillCount8 = value; break;
    case  9: BossKillCount9 = value; break;
    case 10: BossKillCount10 = value; break;

    case 11: BossKillCount11 = value; break;
    case 12: BossKillCount12 = value; break;
    case 13: BossKillCount13 = value; break;
    case 14: BossKillCount14 = value; break;
    case 15: BossKillCount15 = value; break;

    case 16: BossKillCount16 = value; break;
    case 17: BossKillCount17 = value; break;
    case 18: BossKillCount18 = value; break;
    case 19: BossKillCount19 = value; break;
    case 20: BossKillCount20 = value; break;

    case 21: BossKillCount21 = value; break;
    case 22: BossKillCount22 = value; break;
    case 23: BossKillCount23 = value; break;
    case 24: BossKillCount24 = value; break;
    case 25: BossKillCount25 = value; break;

    case 26: BossKillCount26 = value; break;
    case 27: BossKillCount27 = value; break;
    case 28: BossKillCount28 = value; break;
    case 29: BossKillCount29 = value; break;
    case 30: BossKillCount30 = value; break;

    case 31: BossKillCount31 = value; break;
    case 32: BossKillCount32 = value; break;
    case 33: BossKillCount33 = value; break;
    case 34: BossKillCount34 = value; break;
    case 35: BossKillCount35 = value; break;

    case 36: BossKillCount36 = value; break;
    case 37: BossKillCount37 = value; break;
    case 38: BossKillCount38 = value; break;
    case 39: BossKillCount39 = value; break;
    case 40: BossKillCount40 = value; break;
    }
  }

  /// <summary>
  /// Reads the transcendence grade of slot index as a plain int, with no enum cast applied, unlike
  /// GetServantGrade.
  /// </summary>
  public int GetTranscendenceGrade(int index)
  {
    switch (index)
    {
    case  1: return TranscendenceGrade1;
    case  2: return TranscendenceGrade2;
    case  3: return TranscendenceGrade3;
    case  4: return TranscendenceGrade4;
    case  5: return TranscendenceGrade5;

    case  6: return TranscendenceGrade6;
    case  7: return TranscendenceGrade7;
    case  8: return TranscendenceGrade8;
    case  9: return TranscendenceGrade9;
    case 10: return TranscendenceGrade10;

    case 11: return TranscendenceGrade11;
    case 12: return TranscendenceGrade12;
    case 13: return TranscendenceGrade13;
    case 14: return TranscendenceGrade14;
    case 15: return TranscendenceGrade15;

    case 16: return TranscendenceGrade16;
    case 17: return TranscendenceGrade17;
    case 18: return TranscendenceGrade18;
    case 19: return TranscendenceGrade19;
    case 20: return TranscendenceGrade20;

    case 21: return TranscendenceGrade21;
    case 22: return TranscendenceGrade22;
    case 23: return TranscendenceGrade23;
    case 24: return TranscendenceGrade24;
    case 25: return TranscendenceGrade25;

    case 26: return TranscendenceGrade26;
    case 27: return TranscendenceGrade27;
    case 28: return TranscendenceGrade28;
    case 29: return TranscendenceGrade29;
    case 30: return TranscendenceGrade30;

    case 31: return TranscendenceGrade31;
    case 32: return TranscendenceGrade32;
    case 33: return TranscendenceGrade33;
    case 34: return TranscendenceGrade34;
    case 35: return TranscendenceGrade35;

    case 36: return TranscendenceGrade36;
    case 37: return TranscendenceGrade37;
    case 38: return TranscendenceGrade38;
    case 39: return TranscendenceGrade39;
    case 40: return TranscendenceGrade40;
    }

    // Out-of-range slots read as transcendence grade 0.
    return 0;
  }

  /// <summary>
  /// Writes the transcendence grade as given; the type-based overload passes its count argument
  /// straight through, so nothing here limits the value to a grade range.
  /// </summary>
  public void SetTranscendenceGrade(int index, int value)
  {
    switch (index)
    {
    case  1: TranscendenceGrade1 = value; break;
    case  2: TranscendenceGrade2 = value; break;
    case  3: TranscendenceGrade3 = value; break;
    case  4: TranscendenceGrade4 = value; break;
    case  5: TranscendenceGrade5 = value; break;

    case  6: TranscendenceGrade6 = value; break;
    case  7: TranscendenceGrade7 = value; break;
    case  8: TranscendenceGrade8 = value; break;
    case  9: TranscendenceGrade9 = value; break;
    case 10: TranscendenceGrade10 = value; break;

    case 11: TranscendenceGrade11 = value; break;
    case 12: TranscendenceGrade12 = value; break;
    case 13: TranscendenceGrade13 = value; break;
    case 14: TranscendenceGrade14 = value; break;
    case 15: TranscendenceGrade15 = value; break;

    case 16: TranscendenceGrade16 = value; break;
    case 17: TranscendenceGrade17 = value; break;
    case 18: TranscendenceGrade18 = value; break;
    case 19: TranscendenceGrade19 = value; break;
    case 20: TranscendenceGrade20 = value; break;

    case 21: TranscendenceGrade21 = value; break;
    case 22: TranscendenceGrade22 = value; break;
    case 23: TranscendenceGrade23 = value; break;
    case 24: TranscendenceGrade24 = value; break;
    case 25: TranscendenceGrade25 = value; break;

    case 26: TranscendenceGrade26 = value; break;
    case 27: TranscendenceGrade27 = value; break;
    case 28: TranscendenceGrade28 = value; break;
    case 29: TranscendenceGrade29 = value; break;
    case 30: TranscendenceGrade30 = value; break;

    case 31: TranscendenceGrade31 = value; break;
    case 32: TranscendenceGrade32 = value; break;
    case 33: TranscendenceGrade33 = value; break;
    case 34: TranscendenceGrade34 = value; break;
    case 35: TranscendenceGrade35 = value; break;

    case 36: TranscendenceGrade36 = value; break;
    case 37: TranscendenceGrade37 = value; break;
    case 38: TranscendenceGrade38 = value; break;
    case 39: TranscendenceGrade39 = value; break;
    case 40: TranscendenceGrade40 = value; break;
    }
  }

  /// <summary>
  /// Every type-based overload from here on casts GuardianType to int and forwards to the int
  /// overload of the same name, so the enum's numeric value selects the slot. A type whose value is
  /// 3 reaches the members numbered 3.
  /// </summary>
  public int GetLevel(T.Guardian.GuardianType type) { return GetLevel((int)type); }
  public void SetLevel(T.Guardian.GuardianType type, int level) { SetLevel((int)type, level); }

  public T.Guardian.Grade GetRank(T.Guardian.GuardianType type) { return GetRank((int)type); }
  public void SetRank(T.Guardian.GuardianType type, T.Guardian.Grade rank) { SetRank((int)type, rank); }

  public int GetMagicStoneId(T.Guardian.GuardianType type) { return GetMagicStoneId((int)type); }
  public void SetMagicStoneId(T.Guardian.GuardianType type, int id) { SetMagicStoneId((int)type, id); }

  public int GetSkillLevel(T.Guardian.GuardianType type, int index) { return GetSkillLevel((int)type, index); }
  public void SetSkillLevel(T.Guardian.GuardianType type, int index, int level) { SetSkillLevel((int)type, index, level); }

  public bool GetIsOpen(T.Guardian.GuardianType type) { return GetIsOpen((int)type); }
  public void SetIsOpen(T.Guardian.GuardianType type, bool isOpen) { SetIsOpen((int)type, isOpen); }

  public int GetEquipCostume(T.Guardian.GuardianType type) { return GetEquipCostume((int)type); }
  public void SetEquipCostume(T.Guardian.GuardianType type, int costume) { SetEquipCostume((int)type, costume); }

  /// <summary>
  /// The type-based costume accessors use the first costume group (HaveCostume_1), not the second
  /// group that carries the servant grade.
  /// </summary>
  public int GetHaveCostume(T.Guardian.GuardianType type) { return GetHaveCostume_1((int)type); }
  public void SetHaveCostume(T.Guardian.GuardianType type, int costume) { SetHaveCostume_1((int)type, costume); }

  /// <summary>
  /// A guardian type whose integer value is 7 reads and writes RebirthExp7. The value must lie
  /// between 1 and 40; otherwise the getter returns 0 and the setter has no effect.
  /// </summary>
  public int GetRebirthExp(T.Guardian.GuardianType type) { return GetRebirthExp((int)type); }
  public void SetRebirthExp(T.Guardian.GuardianType type, int exp) { SetRebirthExp((int)type, exp); }

  public int GetRebirthLevel(T.Guardian.GuardianType type) { return GetRebirthLevel((int)type); }
  public void SetRebirthLevel(T.Guardian.GuardianType type, int level) { SetRebirthLevel((int)type, level); }

  /// <summary>
  /// Sealed stone ids are kept in the SubStoryRead members: this pair forwards to GetSubStoryRead
  /// and SetSubStoryRead, so an unknown type falls back to C.Storage.gNotHasEquipment.Id() rather
  /// than 0.
  /// </summary>
  public int GetSealedStoneId(T.Guardian.GuardianType type) { return GetSubStoryRead((int)type); }
  public void SetSealedStoneId(T.Guardian.GuardianType type, int read) { SetSubStoryRead((int)type, read); }

  /// <summary>
  /// Scale is stored in the BossKillCount members as the enum's integer value. The cast in either
  /// direction does not check that the number names a defined Scale, so a stored 5 comes back as
  /// (Scale)5 even if no member has that value.
  /// </summary>
  public T.Guardian.Scale GetScale(int index) { return (T.Guardian.Scale)GetBossKillCount(index); }
  public void SetScale(int index, T.Guardian.Scale scale) { SetBossKillCount(index, (int)scale); }

  /// <summary>
  /// Casts the type to int and then uses the int overload above, which reads BossKillCount, so a
  /// type with value 12 reads BossKillCount12.
  /// </summary>
  public T.Guardian.Scale GetScale(T.Guardian.GuardianType type) { return GetScale((int)type); }
  public void SetScale(T.Guardian.GuardianType type, T.Guardian.Scale scale) { SetScale((int)type, scale); }

  /// <summary>
  /// The type-based transcendence accessors forward unchanged; the setter's count parameter is the
  /// same number that GetTranscendenceGrade returns.
  /// </summary>
  public int GetTranscendenceGrade(T.Guardian.GuardianType type) { return GetTranscendenceGrade((int)type); }
  public void SetTranscendenceGrade(T.Guardian.GuardianType type, int count) { SetTranscendenceGrade((int)type, count); }

  /// <summary>
  /// Reports whether a guardian has any rebirth progress by checking its rebirth experience and
  /// rebirth level from the same slot.
  /// </summary>
  public bool IsRebirthed(T.Guardian.GuardianType type)
  {
    var exp   = GetRebirthExp(type);
    var level = GetRebirthLevel(type);

    // Either value above 0 is enough: exp 0 with level 1 gives true, exp 150 with level 0 gives
    // true, and both 0 gives false. Negative values count as not reborn, and a type outside the 40
    // slots reads both as 0 and also gives false.
    var ret = (exp > 0) || (level > 0);

    return ret;
  }

  /// <summary>
  /// Derives a servant grade from the second costume value of slot servantIndex by taking its last
  /// decimal digit, so the packed value holds grades 0 to 9.
  /// </summary>
  public T.Guardian.Grade GetServantGrade(int servantIndex)
  {
    // An out-of-range servantIndex reads 0 here, so the grade comes back as 0.
    var cos = GetHaveCostume_2(servantIndex);
    // The C# remainder keeps the sign of the dividend: a stored 347 gives 7, but a stored -13
    // gives -3. The enum cast below does not check that the result names a defined Grade.
    var ret = cos % 10;

    return (T.Guardian.Grade)ret;
  }
  /// <summary>
  /// Replaces only the last decimal digit of the packed value for servantIndex with grade and keeps
  /// the digits above it.
  /// </summary>
  public void SetServantGrade(int servantIndex, T.Guardian.Grade grade)
  {
    // The current packed value must be read before writing so that its upper digits survive the
    // grade change.
    var cos = GetHaveCostume_2(servantIndex);
    // Integer division drops the old grade digit: 347 / 10 is 34.
    var upDigits = cos / 10;

    // Rebuilds the value as 34 * 10 + grade, so grade 2 stores 342. A grade of 10 or more carries
    // into the upper digits: 34 * 10 + 12 = 352, which reads back as 2. For a negative stored
    // value such as -13, division rounds toward zero, giving -10 + grade. An out-of-range index
    // reads 0, and the write that follows is dropped.
    SetHaveCostume_2(servantIndex, (upDigits * 10) + (int)grade);
  }
  #endregion
}
}
