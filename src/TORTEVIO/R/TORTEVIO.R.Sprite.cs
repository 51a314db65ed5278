/*
 * Maps each listed sprite kind to one entry of the shared AssetBundleR_AutoGen.AssetBundleDatas
 * table through a single static switch, and returns null for any kind it does not list. Control
 * enters GetAssetBundleData, compares the argument with the case labels and returns on the first
 * equal one. Nothing is stored between calls, so the only ordering need is that the table can
 * serve the fixed indices when it is read. The cases come in two runs, one label per return and
 * then stacked labels sharing a return, and both runs use the same thirteen table indices.
 */
namespace TORTEVIO.R
{
	/// <summary>
	/// The class has no fields and no instances, so every call depends only on its argument and on
	/// what AssetBundleR_AutoGen.AssetBundleDatas holds at that moment. Two calls with the same
	/// kind always read the same table slot. If the table's contents change between calls, the
	/// later call sees whatever now sits at that slot, because nothing here keeps an earlier
	/// answer.
	/// </summary>
	public static partial class Sprite
	{
		/// <summary>
		/// Resolves kind in one pass: the switch selects the case whose label equals kind and
		/// returns the table element at that case's fixed index. The result never depends on call
		/// history. Callers must handle null, which is returned only when no label matches, whether
		/// kind is a named value left out of the switch or any other value the parameter type can
		/// carry. Since null is a legal return, AssetBundleData must be a reference or nullable
		/// type.
		/// </summary>
		public static AssetBundleData GetAssetBundleData(TORTEVIO.K.Sprite.E kind)
		{
			// Case labels in a C# switch must be distinct constants, so listing one kind twice, or
			// two names with the same value, fails to compile. Leaving a kind out compiles without
			// complaint and sends it to the null return at the end. When new kinds are added,
			// adding their case here is therefore the step that is easy to forget.
			switch (kind) {
			// Every AlbumGuardianBg kind resolves to index 1, split between this single-label run
			// and the stacked group near the end. For example, AlbumGuardianBg_00000 matches here
			// and returns AssetBundleDatas[1]. AlbumGuardianBg_02000 has no label in this run, so
			// it is matched by the stacked group and returns the same element.
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_00000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_01000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_01001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_02001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_04000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_05000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_05001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_06001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_07001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_08000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_09000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			// Labels here follow ascending number order, but the result does not depend on where a
			// label sits. The switch picks the single label equal to kind, so moving a case up,
			// down, or into the stacked run leaves every result unchanged, provided its index
			// stays the same.
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_11000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_12000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_12001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_13001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_15000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_16000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_17001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_18001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_20001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_22000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_23000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_24001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_25001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_27000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_28000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_28001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_29001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_30000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			// Album labels combine a series from 01 to 40 with a suffix of 000 or 001. Across this
			// run and the stacked run, every such pair appears exactly once, plus the lone 00000.
			// That gives eighty-one album kinds, and none of them reaches the null return.
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_31001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_32001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_34000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_35000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_35001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_36001:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_38000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_39000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_40000:
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			// All Bg kinds resolve to index 7. Together with the stacked Bg group they cover every
			// series from 01000 through 30000, so Bg_03000 returns AssetBundleDatas[7] here and
			// Bg_01000 returns the same element from the stacked group.
			case TORTEVIO.K.Sprite.E.Bg_03000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_04000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_07000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_08000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_09000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_10000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_11000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_14000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			// Bg and Stage kinds use the same thirty series numbers but read different slots.
			// Bg_15000 returns AssetBundleDatas[7] here, while Stage_15000 returns
			// AssetBundleDatas[105] from the stacked Stage group. A caller that passes the wrong
			// family therefore gets a different, non-null entry with no error.
			case TORTEVIO.K.Sprite.E.Bg_15000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_19000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_21000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_22000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_26000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			case TORTEVIO.K.Sprite.E.Bg_27000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			// ComicStoryBg kinds resolve to index 56 and run without gaps from 00001 to 00013
			// across both runs. The odd-looking spacing here (00001, 00003, 00004, 00006 and so
			// on) is only because 00002, 00005, 00008 and 00011 are matched by the stacked group
			// lower down, which returns the same element.
			case TORTEVIO.K.Sprite.E.ComicStoryBg_00001:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			case TORTEVIO.K.Sprite.E.ComicStoryBg_00003:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			case TORTEVIO.K.Sprite.E.ComicStoryBg_00004:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			case TORTEVIO.K.Sprite.E.ComicStoryBg_00006:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			case TORTEVIO.K.Sprite.E.ComicStoryBg_00007:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			case TORTEVIO.K.Sprite.E.ComicStoryBg_00009:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			case TORTEVIO.K.Sprite.E.ComicStoryBg_00010:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			case TORTEVIO.K.Sprite.E.ComicStoryBg_00012:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			case TORTEVIO.K.Sprite.E.ComicStoryBg_00013:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			// Guardian kinds are split between two slots, 66 and 57. In every listed Guardian
			// case, a kind whose last three digits are 003 to 007 returns index 57, and a kind
			// ending in 000 to 002 or 010 to 012 returns index 66. Each case states its index
			// explicitly rather than computing it from the digits, so a new Guardian kind needs
			// its own label with the matching index.
			case TORTEVIO.K.Sprite.E.Guardian_01001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// Trace for Guardian_01004: its last digits 004 fall in the 003 to 007 band, this
			// label matches, and the call returns AssetBundleDatas[57]. Guardian_01003, which is
			// in the same band but not labelled in this run, reaches the stacked group of index-57
			// labels and returns the same element.
			case TORTEVIO.K.Sprite.E.Guardian_01004:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_01007:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			// Trace for Guardian_01010: the suffix 010 lies outside the 003 to 007 band, so this
			// label returns AssetBundleDatas[66]. Guardian_01011 sits in the stacked index-66
			// group instead, which gives the same result.
			case TORTEVIO.K.Sprite.E.Guardian_01010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_01012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_02001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_02002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_02004:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_02005:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_02007:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_02010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// Series 03 follows the same split. Guardian_03002 and Guardian_03011 return index 66
			// from this run, and Guardian_03005 returns index 57 on the next label. The other 003
			// to 007 kinds of the series, 03003, 03004, 03006 and 03007, are found only in the
			// stacked index-57 group.
			case TORTEVIO.K.Sprite.E.Guardian_03002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_03005:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_03011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_04000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_04003:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_04006:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_04011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_04012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_05000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_05001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_05003:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_05004:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_05006:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_05007:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_05012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_06001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_06004:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_06007:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_06010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_07002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_07005:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_07010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_07011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// Series 08 has the full 003 to 007 band: 08003, 08005 and 08006 are labelled in this
			// run, and 08004 and 08007 in the stacked index-57 group. Its 000 to 002 and 010 to
			// 012 kinds, such as Guardian_08000 here and Guardian_08001 in the stacked group,
			// return index 66.
			case TORTEVIO.K.Sprite.E.Guardian_08000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_08002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_08003:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_08005:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_08006:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_08011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// From series 09 through 27, no Guardian label carries a suffix between 003 and 007.
			// Every case in that range, in this run and in the stacked group, therefore returns
			// AssetBundleDatas[66], and a kind such as Guardian_09000 never reaches index 57.
			case TORTEVIO.K.Sprite.E.Guardian_09000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_09012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_10000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_10002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_10011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_11000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_11011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_11012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_12000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_12001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_12010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_12012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_13001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_13002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_13010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_14002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_14010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_14011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_15000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_15002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_15011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_15012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_16000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_16001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_16012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_17001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_17010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_17012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_18001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_18002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_18010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_18011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_19000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_19002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_19011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_20001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_20002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_20010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_21002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_21010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_21011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_22000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_22002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_22011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_22012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_23000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_23001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_23012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_24001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_24010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_24012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_25001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_25002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_25010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_25011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_26000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_26002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_26011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_27000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_27011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_27012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_28000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_28001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// Series 28 brings back the 003 to 007 band. Guardian_28003, 28004, 28006 and 28007
			// return index 57 here, and 28005 does so from the stacked group. Guardian_28000,
			// 28001, 28010 and 28012 beside them return index 66.
			case TORTEVIO.K.Sprite.E.Guardian_28003:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_28004:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_28006:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_28007:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_28010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_28012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_29001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_29002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// Series 29 repeats the split. Guardian_29004, 29005 and 29007 return index 57 in this
			// run, and 29003 and 29006 return it from the stacked group. Guardian_29001, 29002 and
			// 29010 on the nearby labels return index 66.
			case TORTEVIO.K.Sprite.E.Guardian_29004:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_29005:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_29007:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_29010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_30000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_30001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// Series 30 is the last with 003 to 007 labels: 30003, 30004, 30006 and 30007 here,
			// plus 30005 in the stacked group, all return index 57. Guardian_30000, 30001 and
			// 30012 return index 66.
			case TORTEVIO.K.Sprite.E.Guardian_30003:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_30004:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_30006:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_30007:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Guardian_30012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// Series 31 through 40 again have only 000 to 002 and 010 to 012 suffixes, so every
			// Guardian case from here to the end of this run returns AssetBundleDatas[66].
			// Guardian_40011, the last Guardian label in this run, is one example.
			case TORTEVIO.K.Sprite.E.Guardian_31001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_31010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_31012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_32001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_32002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_32010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_32011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_33000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_33002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_33011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_34000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_34011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_34012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_35000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_35001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_35010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_35012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_36001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_36002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_36010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_37002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_37010:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_37011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_38000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_38002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_38011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_38012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_39000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_39001:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_39012:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_40000:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_40002:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			case TORTEVIO.K.Sprite.E.Guardian_40011:
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// All MBoss kinds resolve to index 74. Across both runs, each series from 01 to 30
			// appears with suffixes 000, 001 and 002. MBoss_01001 is matched here, while
			// MBoss_01000 and MBoss_01002 are matched in the stacked MBoss group, and all three
			// return the same element.
			case TORTEVIO.K.Sprite.E.MBoss_01001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_02002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_03000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_03002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_04000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_05001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_06001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_06002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_07002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_08000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_09000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_09001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_10000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_10002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_11000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_11001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_12001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_13001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_13002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_14000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_14002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_15000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_16000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_16001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			// Trace for series 17: MBoss_17001 and MBoss_17002 return AssetBundleDatas[74] from
			// this run. MBoss_17000 misses every label here and is matched by the stacked MBoss
			// group, which returns the same element. Which run holds a label has no effect on the
			// result.
			case TORTEVIO.K.Sprite.E.MBoss_17001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_17002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_18002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_19000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_19002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_20001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_20002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_21000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_21002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_22000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_23000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_23001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_24001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_24002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_25002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_26000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_26002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_27000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_27001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_28001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_29001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_29002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_30000:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			case TORTEVIO.K.Sprite.E.MBoss_30001:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			// MBossHigh kinds resolve to index 75, a different slot from MBoss even though the
			// numbering is the same: series 01 to 30, each with suffixes 000 to 002.
			// MBossHigh_01000 returns AssetBundleDatas[75] here, while MBoss_01000 returns
			// AssetBundleDatas[74] from the stacked MBoss group.
			case TORTEVIO.K.Sprite.E.MBossHigh_01000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_02001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_03001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_03002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_04002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_05000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_06000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_06001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_07001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_08002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_09000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_09002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_10001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_10002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_11002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_12000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_13000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_13001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_14001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_15002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_16000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_16002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			// Paired trace for series 17: MBossHigh_17000 matches this label and returns index 75,
			// while MBoss_17000 is matched in the stacked MBoss group and returns index 74. Two
			// kinds with the same number but different prefixes never share a slot here.
			case TORTEVIO.K.Sprite.E.MBossHigh_17000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_18001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_19001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_19002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_20000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_20001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_21001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_21002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_22002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_23000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_23002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_24000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_24001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_25001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_26001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_26002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_27000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_27002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_28000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_29000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_29001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_30000:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			case TORTEVIO.K.Sprite.E.MBossHigh_30002:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			// The two Mimic kinds are the only users of index 77. They appear only in this
			// single-label run and have no stacked group, so removing either label would send that
			// kind straight to the null return.
			case TORTEVIO.K.Sprite.E.Mimic_00010:
				return AssetBundleR_AutoGen.AssetBundleDatas[77];

			case TORTEVIO.K.Sprite.E.Mimic_00011:
				return AssetBundleR_AutoGen.AssetBundleDatas[77];

			// All Monster kinds resolve to index 78. In every listed Monster label the last digit
			// is 0 or 1, and the numbers run from 00010 to 02701 across the two runs. For example,
			// Monster_00010 returns AssetBundleDatas[78] here and Monster_00011 returns the same
			// element from the stacked Monster group.
			case TORTEVIO.K.Sprite.E.Monster_00010:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00021:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00030:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00031:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00050:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00051:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00060:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00071:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00080:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00091:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00101:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00110:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00111:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00130:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00131:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00140:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00151:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00160:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00171:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00180:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00191:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00210:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00211:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00231:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00240:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00251:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00260:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00271:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00280:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00311:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00320:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00331:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00340:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00351:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00360:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			// Trace for the neighbours of Monster_00380: both 00380 and 00381 are labelled in this
			// run and return index 78. Monster_00370 and 00371 are labelled only in the stacked
			// group and also return index 78. So for Monster kinds, whether a number sits in this
			// run or in the stacked group has no effect on the slot.
			case TORTEVIO.K.Sprite.E.Monster_00380:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00381:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00400:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00411:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00420:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00431:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00440:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00451:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00460:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00461:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00480:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00481:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00490:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00500:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00511:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00520:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00531:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00540:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00560:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00561:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00581:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00590:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00600:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00611:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00620:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00640:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00641:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00661:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00670:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00681:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00690:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00700:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00711:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00720:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00721:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00740:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00741:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00750:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00761:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00770:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00781:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00790:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00800:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00820:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00821:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00841:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00850:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00861:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00870:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00881:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00890:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00900:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00901:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00921:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00930:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00941:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00950:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00961:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00970:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00990:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_00991:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01010:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01011:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01020:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01031:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01040:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01051:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01060:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01071:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01080:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01081:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01100:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01111:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01120:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01131:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01140:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01151:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01160:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01161:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01180:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01181:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01190:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01200:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01211:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01220:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01231:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01240:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01260:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01261:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01281:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01290:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01300:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01311:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01320:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01340:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01341:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01361:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01370:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01381:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01390:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01400:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01411:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01420:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01421:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01440:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01441:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01450:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01461:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01470:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01481:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01490:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01500:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01520:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01521:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01541:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01550:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01561:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01570:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01581:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01590:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01600:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01601:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01621:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01630:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01641:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01650:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01661:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01670:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01690:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01691:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01700:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01701:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01710:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01721:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01730:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01741:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01750:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01761:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01770:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01771:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01790:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01791:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01801:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01810:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01821:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01830:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01841:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01850:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01870:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01871:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			// Monster_01891 returns index 78 here. Monster_01890 and its neighbour 01900 are
			// matched in the stacked group, and 01901 is matched on the next label. All four
			// return the same element.
			case TORTEVIO.K.Sprite.E.Monster_01891:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01901:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01910:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01921:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01930:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01950:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01951:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01971:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01980:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_01991:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02000:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02011:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02020:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02031:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02040:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02041:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02060:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02061:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02070:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02081:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02090:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02100:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02111:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02120:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02121:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02140:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02141:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02150:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02161:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02170:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02181:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02190:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02200:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02220:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02221:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02241:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02250:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02261:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02270:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02281:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02290:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02300:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02301:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02321:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02330:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02341:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02350:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02361:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02370:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02390:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02391:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02400:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02401:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02410:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02421:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02430:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02441:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02450:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02461:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02470:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02471:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02490:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02491:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02501:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02510:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02521:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02530:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02541:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02550:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02570:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02571:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02591:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02601:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02610:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02621:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02630:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02650:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02651:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02671:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02680:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02691:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			case TORTEVIO.K.Sprite.E.Monster_02701:
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			// The two ServantRaid kinds are the only users of index 88, and they appear only in
			// this run. Like Mimic, they have no entry in the stacked section at the end.
			case TORTEVIO.K.Sprite.E.ServantRaid_00000:
				return AssetBundleR_AutoGen.AssetBundleDatas[88];

			case TORTEVIO.K.Sprite.E.ServantRaid_00001:
				return AssetBundleR_AutoGen.AssetBundleDatas[88];

			// All Stage kinds resolve to index 105. Across both runs they cover every series from
			// 01000 to 30000, for example Stage_01000 here and Stage_03000 in the stacked Stage
			// group. The Bg kinds use the same series numbers but resolve to index 7.
			case TORTEVIO.K.Sprite.E.Stage_01000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_02000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_05000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_06000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_12000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_13000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_17000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_18000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_20000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_23000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_24000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_25000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_28000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_29000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			case TORTEVIO.K.Sprite.E.Stage_30000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			// Story kinds are split between two slots. Story_01003 to Story_01007 return index 57,
			// the same slot as the Guardian kinds ending in 003 to 007. The other listed Story
			// kinds, 01000, 01001, 02000, 02001, 03000, 03001, 04000 and 04001, return index 108.
			// Story_01001 is the first of those here.
			case TORTEVIO.K.Sprite.E.Story_01001:
				return AssetBundleR_AutoGen.AssetBundleDatas[108];

			// Trace for Story_01004: this label returns AssetBundleDatas[57], the same element
			// that Guardian_01004 returns on its own label above. Two kinds from different
			// families can therefore share a slot, and changing this index affects only the Story
			// kind.
			case TORTEVIO.K.Sprite.E.Story_01004:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Story_01007:
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			case TORTEVIO.K.Sprite.E.Story_03000:
				return AssetBundleR_AutoGen.AssetBundleDatas[108];

			case TORTEVIO.K.Sprite.E.Story_04000:
				return AssetBundleR_AutoGen.AssetBundleDatas[108];

			// All StoryImage kinds resolve to index 107. They step by 100 from 00000 to 01700:
			// 00000, 00800, 00900, 01500, 01600 and 01700 are labelled here, and the other twelve
			// are in the stacked StoryImage group at the very end.
			case TORTEVIO.K.Sprite.E.StoryImage_00000:
				return AssetBundleR_AutoGen.AssetBundleDatas[107];

			case TORTEVIO.K.Sprite.E.StoryImage_00800:
				return AssetBundleR_AutoGen.AssetBundleDatas[107];

			case TORTEVIO.K.Sprite.E.StoryImage_00900:
				return AssetBundleR_AutoGen.AssetBundleDatas[107];

			case TORTEVIO.K.Sprite.E.StoryImage_01500:
				return AssetBundleR_AutoGen.AssetBundleDatas[107];

			case TORTEVIO.K.Sprite.E.StoryImage_01600:
				return AssetBundleR_AutoGen.AssetBundleDatas[107];

			case TORTEVIO.K.Sprite.E.StoryImage_01700:
				return AssetBundleR_AutoGen.AssetBundleDatas[107];

			// From here on, each group stacks several labels over one return. Any label in a group
			// produces the same result, and each group repeats an index already used by the
			// single-label run above. AlbumGuardianBg_02000, for instance, falls into this group
			// and returns AssetBundleDatas[1], just as AlbumGuardianBg_02001 did on its own label.
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_02000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_03000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_03001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_04001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_06000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_07000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_08001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_09001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_10000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_10001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_11001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_13000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_14000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_14001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_15001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_16001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_17000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_18000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_19000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_19001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_20000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_21000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_21001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_22001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_23001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_24000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_25000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_26000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_26001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_27001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_29000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_30001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_31000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_32000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_33000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_33001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_34001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_36000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_37000:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_37001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_38001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_39001:
			case TORTEVIO.K.Sprite.E.AlbumGuardianBg_40001:
				// This one return serves every album label stacked above it. Changing this index
				// moves all of those kinds together, but not the album kinds handled one by one in
				// the first run, which keep their own returns of index 1.
				return AssetBundleR_AutoGen.AssetBundleDatas[1];

			// Holds the Bg series that the first run did not list: 01000, 02000, 05000, 06000,
			// 12000, 13000, 16000, 17000, 18000, 20000, 23000, 24000, 25000, 28000, 29000 and
			// 30000. All of them return AssetBundleDatas[7].
			case TORTEVIO.K.Sprite.E.Bg_01000:
			case TORTEVIO.K.Sprite.E.Bg_02000:
			case TORTEVIO.K.Sprite.E.Bg_05000:
			case TORTEVIO.K.Sprite.E.Bg_06000:
			case TORTEVIO.K.Sprite.E.Bg_12000:
			case TORTEVIO.K.Sprite.E.Bg_13000:
			case TORTEVIO.K.Sprite.E.Bg_16000:
			case TORTEVIO.K.Sprite.E.Bg_17000:
			case TORTEVIO.K.Sprite.E.Bg_18000:
			case TORTEVIO.K.Sprite.E.Bg_20000:
			case TORTEVIO.K.Sprite.E.Bg_23000:
			case TORTEVIO.K.Sprite.E.Bg_24000:
			case TORTEVIO.K.Sprite.E.Bg_25000:
			case TORTEVIO.K.Sprite.E.Bg_28000:
			case TORTEVIO.K.Sprite.E.Bg_29000:
			case TORTEVIO.K.Sprite.E.Bg_30000:
				return AssetBundleR_AutoGen.AssetBundleDatas[7];

			// Holds the four ComicStoryBg numbers that the first run skipped, 00002, 00005, 00008
			// and 00011. Each returns AssetBundleDatas[56], which completes the run from 00001 to
			// 00013.
			case TORTEVIO.K.Sprite.E.ComicStoryBg_00002:
			case TORTEVIO.K.Sprite.E.ComicStoryBg_00005:
			case TORTEVIO.K.Sprite.E.ComicStoryBg_00008:
			case TORTEVIO.K.Sprite.E.ComicStoryBg_00011:
				return AssetBundleR_AutoGen.AssetBundleDatas[56];

			// Holds the Guardian kinds with suffixes 000 to 002 and 010 to 012 that the first run
			// did not label. Guardian_01000 traces here and returns AssetBundleDatas[66]. No label
			// in this group ends in 003 to 007.
			case TORTEVIO.K.Sprite.E.Guardian_01000:
			case TORTEVIO.K.Sprite.E.Guardian_01002:
			case TORTEVIO.K.Sprite.E.Guardian_01011:
			case TORTEVIO.K.Sprite.E.Guardian_02000:
			case TORTEVIO.K.Sprite.E.Guardian_02011:
			case TORTEVIO.K.Sprite.E.Guardian_02012:
			case TORTEVIO.K.Sprite.E.Guardian_03000:
			case TORTEVIO.K.Sprite.E.Guardian_03001:
			case TORTEVIO.K.Sprite.E.Guardian_03010:
			case TORTEVIO.K.Sprite.E.Guardian_03012:
			case TORTEVIO.K.Sprite.E.Guardian_04001:
			case TORTEVIO.K.Sprite.E.Guardian_04002:
			case TORTEVIO.K.Sprite.E.Guardian_04010:
			case TORTEVIO.K.Sprite.E.Guardian_05002:
			case TORTEVIO.K.Sprite.E.Guardian_05010:
			case TORTEVIO.K.Sprite.E.Guardian_05011:
			case TORTEVIO.K.Sprite.E.Guardian_06000:
			case TORTEVIO.K.Sprite.E.Guardian_06002:
			case TORTEVIO.K.Sprite.E.Guardian_06011:
			case TORTEVIO.K.Sprite.E.Guardian_06012:
			case TORTEVIO.K.Sprite.E.Guardian_07000:
			case TORTEVIO.K.Sprite.E.Guardian_07001:
			case TORTEVIO.K.Sprite.E.Guardian_07012:
			case TORTEVIO.K.Sprite.E.Guardian_08001:
			case TORTEVIO.K.Sprite.E.Guardian_08010:
			case TORTEVIO.K.Sprite.E.Guardian_08012:
			case TORTEVIO.K.Sprite.E.Guardian_09001:
			case TORTEVIO.K.Sprite.E.Guardian_09002:
			case TORTEVIO.K.Sprite.E.Guardian_09010:
			case TORTEVIO.K.Sprite.E.Guardian_09011:
			case TORTEVIO.K.Sprite.E.Guardian_10001:
			case TORTEVIO.K.Sprite.E.Guardian_10010:
			case TORTEVIO.K.Sprite.E.Guardian_10012:
			case TORTEVIO.K.Sprite.E.Guardian_11001:
			case TORTEVIO.K.Sprite.E.Guardian_11002:
			case TORTEVIO.K.Sprite.E.Guardian_11010:
			case TORTEVIO.K.Sprite.E.Guardian_12002:
			case TORTEVIO.K.Sprite.E.Guardian_12011:
			case TORTEVIO.K.Sprite.E.Guardian_13000:
			case TORTEVIO.K.Sprite.E.Guardian_13011:
			case TORTEVIO.K.Sprite.E.Guardian_13012:
			case TORTEVIO.K.Sprite.E.Guardian_14000:
			case TORTEVIO.K.Sprite.E.Guardian_14001:
			case TORTEVIO.K.Sprite.E.Guardian_14012:
			case TORTEVIO.K.Sprite.E.Guardian_15001:
			case TORTEVIO.K.Sprite.E.Guardian_15010:
			case TORTEVIO.K.Sprite.E.Guardian_16002:
			case TORTEVIO.K.Sprite.E.Guardian_16010:
			case TORTEVIO.K.Sprite.E.Guardian_16011:
			case TORTEVIO.K.Sprite.E.Guardian_17000:
			case TORTEVIO.K.Sprite.E.Guardian_17002:
			case TORTEVIO.K.Sprite.E.Guardian_17011:
			case TORTEVIO.K.Sprite.E.Guardian_18000:
			case TORTEVIO.K.Sprite.E.Guardian_18012:
			case TORTEVIO.K.Sprite.E.Guardian_19001:
			case TORTEVIO.K.Sprite.E.Guardian_19010:
			case TORTEVIO.K.Sprite.E.Guardian_19012:
			case TORTEVIO.K.Sprite.E.Guardian_20000:
			case TORTEVIO.K.Sprite.E.Guardian_20011:
			case TORTEVIO.K.Sprite.E.Guardian_20012:
			case TORTEVIO.K.Sprite.E.Guardian_21000:
			case TORTEVIO.K.Sprite.E.Guardian_21001:
			case TORTEVIO.K.Sprite.E.Guardian_21012:
			case TORTEVIO.K.Sprite.E.Guardian_22001:
			case TORTEVIO.K.Sprite.E.Guardian_22010:
			case TORTEVIO.K.Sprite.E.Guardian_23002:
			case TORTEVIO.K.Sprite.E.Guardian_23010:
			case TORTEVIO.K.Sprite.E.Guardian_23011:
			case TORTEVIO.K.Sprite.E.Guardian_24000:
			case TORTEVIO.K.Sprite.E.Guardian_24002:
			case TORTEVIO.K.Sprite.E.Guardian_24011:
			case TORTEVIO.K.Sprite.E.Guardian_25000:
			case TORTEVIO.K.Sprite.E.Guardian_25012:
			case TORTEVIO.K.Sprite.E.Guardian_26001:
			case TORTEVIO.K.Sprite.E.Guardian_26010:
			case TORTEVIO.K.Sprite.E.Guardian_26012:
			case TORTEVIO.K.Sprite.E.Guardian_27001:
			case TORTEVIO.K.Sprite.E.Guardian_27002:
			case TORTEVIO.K.Sprite.E.Guardian_27010:
			case TORTEVIO.K.Sprite.E.Guardian_28002:
			case TORTEVIO.K.Sprite.E.Guardian_28011:
			case TORTEVIO.K.Sprite.E.Guardian_29000:
			case TORTEVIO.K.Sprite.E.Guardian_29011:
			case TORTEVIO.K.Sprite.E.Guardian_29012:
			case TORTEVIO.K.Sprite.E.Guardian_30002:
			case TORTEVIO.K.Sprite.E.Guardian_30010:
			case TORTEVIO.K.Sprite.E.Guardian_30011:
			case TORTEVIO.K.Sprite.E.Guardian_31000:
			case TORTEVIO.K.Sprite.E.Guardian_31002:
			case TORTEVIO.K.Sprite.E.Guardian_31011:
			case TORTEVIO.K.Sprite.E.Guardian_32000:
			case TORTEVIO.K.Sprite.E.Guardian_32012:
			case TORTEVIO.K.Sprite.E.Guardian_33001:
			case TORTEVIO.K.Sprite.E.Guardian_33010:
			case TORTEVIO.K.Sprite.E.Guardian_33012:
			case TORTEVIO.K.Sprite.E.Guardian_34001:
			case TORTEVIO.K.Sprite.E.Guardian_34002:
			case TORTEVIO.K.Sprite.E.Guardian_34010:
			case TORTEVIO.K.Sprite.E.Guardian_35002:
			case TORTEVIO.K.Sprite.E.Guardian_35011:
			case TORTEVIO.K.Sprite.E.Guardian_36000:
			case TORTEVIO.K.Sprite.E.Guardian_36011:
			case TORTEVIO.K.Sprite.E.Guardian_36012:
			case TORTEVIO.K.Sprite.E.Guardian_37000:
			case TORTEVIO.K.Sprite.E.Guardian_37001:
			case TORTEVIO.K.Sprite.E.Guardian_37012:
			case TORTEVIO.K.Sprite.E.Guardian_38001:
			case TORTEVIO.K.Sprite.E.Guardian_38010:
			case TORTEVIO.K.Sprite.E.Guardian_39002:
			case TORTEVIO.K.Sprite.E.Guardian_39010:
			case TORTEVIO.K.Sprite.E.Guardian_39011:
			case TORTEVIO.K.Sprite.E.Guardian_40001:
			case TORTEVIO.K.Sprite.E.Guardian_40010:
			case TORTEVIO.K.Sprite.E.Guardian_40012:
				// The single return for the stacked index-66 Guardian labels. Guardian kinds
				// handled one by one above keep their own returns, so changing this index would
				// separate these kinds from their series neighbours in the first run.
				return AssetBundleR_AutoGen.AssetBundleDatas[66];

			// The only stacked group that mixes families: Guardian kinds ending in 003 to 007 and
			// Story_01003, 01005 and 01006 all return AssetBundleDatas[57]. Guardian_05005 is one
			// example, and its series neighbours 05003, 05004, 05006 and 05007 reach the same slot
			// from the first run.
			case TORTEVIO.K.Sprite.E.Guardian_01003:
			case TORTEVIO.K.Sprite.E.Guardian_01005:
			case TORTEVIO.K.Sprite.E.Guardian_01006:
			case TORTEVIO.K.Sprite.E.Guardian_02003:
			case TORTEVIO.K.Sprite.E.Guardian_02006:
			case TORTEVIO.K.Sprite.E.Guardian_03003:
			case TORTEVIO.K.Sprite.E.Guardian_03004:
			case TORTEVIO.K.Sprite.E.Guardian_03006:
			case TORTEVIO.K.Sprite.E.Guardian_03007:
			case TORTEVIO.K.Sprite.E.Guardian_04004:
			case TORTEVIO.K.Sprite.E.Guardian_04005:
			case TORTEVIO.K.Sprite.E.Guardian_04007:
			case TORTEVIO.K.Sprite.E.Guardian_05005:
			case TORTEVIO.K.Sprite.E.Guardian_06003:
			case TORTEVIO.K.Sprite.E.Guardian_06005:
			case TORTEVIO.K.Sprite.E.Guardian_06006:
			case TORTEVIO.K.Sprite.E.Guardian_07003:
			case TORTEVIO.K.Sprite.E.Guardian_07004:
			case TORTEVIO.K.Sprite.E.Guardian_07006:
			case TORTEVIO.K.Sprite.E.Guardian_07007:
			case TORTEVIO.K.Sprite.E.Guardian_08004:
			case TORTEVIO.K.Sprite.E.Guardian_08007:
			case TORTEVIO.K.Sprite.E.Guardian_28005:
			case TORTEVIO.K.Sprite.E.Guardian_29003:
			case TORTEVIO.K.Sprite.E.Guardian_29006:
			case TORTEVIO.K.Sprite.E.Guardian_30005:
			// These three Story labels sit in the index-57 group rather than in the stacked Story
			// group lower down. That is why Story_01005 returns AssetBundleDatas[57] while
			// Story_01000 returns AssetBundleDatas[108].
			case TORTEVIO.K.Sprite.E.Story_01003:
			case TORTEVIO.K.Sprite.E.Story_01005:
			case TORTEVIO.K.Sprite.E.Story_01006:
				// One return covers all the Guardian and Story kinds stacked above, so changing
				// this index moves both families together. The index-57 labels in the first run,
				// such as Guardian_01004 and Story_01007, have their own returns and would not
				// follow.
				return AssetBundleR_AutoGen.AssetBundleDatas[57];

			// Holds the MBoss kinds that the first run did not label, which completes series 01 to
			// 30 with suffixes 000 to 002. MBoss_30002, the last label here, returns
			// AssetBundleDatas[74], as MBoss_30000 and MBoss_30001 do above.
			case TORTEVIO.K.Sprite.E.MBoss_01000:
			case TORTEVIO.K.Sprite.E.MBoss_01002:
			case TORTEVIO.K.Sprite.E.MBoss_02000:
			case TORTEVIO.K.Sprite.E.MBoss_02001:
			case TORTEVIO.K.Sprite.E.MBoss_03001:
			case TORTEVIO.K.Sprite.E.MBoss_04001:
			case TORTEVIO.K.Sprite.E.MBoss_04002:
			case TORTEVIO.K.Sprite.E.MBoss_05000:
			case TORTEVIO.K.Sprite.E.MBoss_05002:
			case TORTEVIO.K.Sprite.E.MBoss_06000:
			case TORTEVIO.K.Sprite.E.MBoss_07000:
			case TORTEVIO.K.Sprite.E.MBoss_07001:
			case TORTEVIO.K.Sprite.E.MBoss_08001:
			case TORTEVIO.K.Sprite.E.MBoss_08002:
			case TORTEVIO.K.Sprite.E.MBoss_09002:
			case TORTEVIO.K.Sprite.E.MBoss_10001:
			case TORTEVIO.K.Sprite.E.MBoss_11002:
			case TORTEVIO.K.Sprite.E.MBoss_12000:
			case TORTEVIO.K.Sprite.E.MBoss_12002:
			case TORTEVIO.K.Sprite.E.MBoss_13000:
			case TORTEVIO.K.Sprite.E.MBoss_14001:
			case TORTEVIO.K.Sprite.E.MBoss_15001:
			case TORTEVIO.K.Sprite.E.MBoss_15002:
			case TORTEVIO.K.Sprite.E.MBoss_16002:
			case TORTEVIO.K.Sprite.E.MBoss_17000:
			case TORTEVIO.K.Sprite.E.MBoss_18000:
			case TORTEVIO.K.Sprite.E.MBoss_18001:
			case TORTEVIO.K.Sprite.E.MBoss_19001:
			case TORTEVIO.K.Sprite.E.MBoss_20000:
			case TORTEVIO.K.Sprite.E.MBoss_21001:
			case TORTEVIO.K.Sprite.E.MBoss_22001:
			case TORTEVIO.K.Sprite.E.MBoss_22002:
			case TORTEVIO.K.Sprite.E.MBoss_23002:
			case TORTEVIO.K.Sprite.E.MBoss_24000:
			case TORTEVIO.K.Sprite.E.MBoss_25000:
			case TORTEVIO.K.Sprite.E.MBoss_25001:
			case TORTEVIO.K.Sprite.E.MBoss_26001:
			case TORTEVIO.K.Sprite.E.MBoss_27002:
			case TORTEVIO.K.Sprite.E.MBoss_28000:
			case TORTEVIO.K.Sprite.E.MBoss_28002:
			case TORTEVIO.K.Sprite.E.MBoss_29000:
			case TORTEVIO.K.Sprite.E.MBoss_30002:
				return AssetBundleR_AutoGen.AssetBundleDatas[74];

			// Holds the rest of the MBossHigh kinds, all returning AssetBundleDatas[75].
			// MBossHigh_30001 traces here, and its neighbours 30000 and 30002 are labelled in the
			// first run. All three reach the same slot.
			case TORTEVIO.K.Sprite.E.MBossHigh_01001:
			case TORTEVIO.K.Sprite.E.MBossHigh_01002:
			case TORTEVIO.K.Sprite.E.MBossHigh_02000:
			case TORTEVIO.K.Sprite.E.MBossHigh_02002:
			case TORTEVIO.K.Sprite.E.MBossHigh_03000:
			case TORTEVIO.K.Sprite.E.MBossHigh_04000:
			case TORTEVIO.K.Sprite.E.MBossHigh_04001:
			case TORTEVIO.K.Sprite.E.MBossHigh_05001:
			case TORTEVIO.K.Sprite.E.MBossHigh_05002:
			case TORTEVIO.K.Sprite.E.MBossHigh_06002:
			case TORTEVIO.K.Sprite.E.MBossHigh_07000:
			case TORTEVIO.K.Sprite.E.MBossHigh_07002:
			case TORTEVIO.K.Sprite.E.MBossHigh_08000:
			case TORTEVIO.K.Sprite.E.MBossHigh_08001:
			case TORTEVIO.K.Sprite.E.MBossHigh_09001:
			case TORTEVIO.K.Sprite.E.MBossHigh_10000:
			case TORTEVIO.K.Sprite.E.MBossHigh_11000:
			case TORTEVIO.K.Sprite.E.MBossHigh_11001:
			case TORTEVIO.K.Sprite.E.MBossHigh_12001:
			case TORTEVIO.K.Sprite.E.MBossHigh_12002:
			case TORTEVIO.K.Sprite.E.MBossHigh_13002:
			case TORTEVIO.K.Sprite.E.MBossHigh_14000:
			case TORTEVIO.K.Sprite.E.MBossHigh_14002:
			case TORTEVIO.K.Sprite.E.MBossHigh_15000:
			case TORTEVIO.K.Sprite.E.MBossHigh_15001:
			case TORTEVIO.K.Sprite.E.MBossHigh_16001:
			case TORTEVIO.K.Sprite.E.MBossHigh_17001:
			case TORTEVIO.K.Sprite.E.MBossHigh_17002:
			case TORTEVIO.K.Sprite.E.MBossHigh_18000:
			case TORTEVIO.K.Sprite.E.MBossHigh_18002:
			case TORTEVIO.K.Sprite.E.MBossHigh_19000:
			case TORTEVIO.K.Sprite.E.MBossHigh_20002:
			case TORTEVIO.K.Sprite.E.MBossHigh_21000:
			case TORTEVIO.K.Sprite.E.MBossHigh_22000:
			case TORTEVIO.K.Sprite.E.MBossHigh_22001:
			case TORTEVIO.K.Sprite.E.MBossHigh_23001:
			case TORTEVIO.K.Sprite.E.MBossHigh_24002:
			case TORTEVIO.K.Sprite.E.MBossHigh_25000:
			case TORTEVIO.K.Sprite.E.MBossHigh_25002:
			case TORTEVIO.K.Sprite.E.MBossHigh_26000:
			case TORTEVIO.K.Sprite.E.MBossHigh_27001:
			case TORTEVIO.K.Sprite.E.MBossHigh_28001:
			case TORTEVIO.K.Sprite.E.MBossHigh_28002:
			case TORTEVIO.K.Sprite.E.MBossHigh_29002:
			case TORTEVIO.K.Sprite.E.MBossHigh_30001:
				return AssetBundleR_AutoGen.AssetBundleDatas[75];

			// Holds the rest of the Monster kinds. Each one returns AssetBundleDatas[78], so every
			// listed Monster number from 00010 to 02701, in either run, resolves to the same
			// element.
			case TORTEVIO.K.Sprite.E.Monster_00011:
			case TORTEVIO.K.Sprite.E.Monster_00020:
			case TORTEVIO.K.Sprite.E.Monster_00040:
			case TORTEVIO.K.Sprite.E.Monster_00041:
			case TORTEVIO.K.Sprite.E.Monster_00061:
			case TORTEVIO.K.Sprite.E.Monster_00070:
			case TORTEVIO.K.Sprite.E.Monster_00081:
			case TORTEVIO.K.Sprite.E.Monster_00090:
			case TORTEVIO.K.Sprite.E.Monster_00100:
			case TORTEVIO.K.Sprite.E.Monster_00120:
			case TORTEVIO.K.Sprite.E.Monster_00121:
			case TORTEVIO.K.Sprite.E.Monster_00141:
			case TORTEVIO.K.Sprite.E.Monster_00150:
			case TORTEVIO.K.Sprite.E.Monster_00161:
			case TORTEVIO.K.Sprite.E.Monster_00170:
			case TORTEVIO.K.Sprite.E.Monster_00181:
			case TORTEVIO.K.Sprite.E.Monster_00190:
			case TORTEVIO.K.Sprite.E.Monster_00200:
			case TORTEVIO.K.Sprite.E.Monster_00201:
			case TORTEVIO.K.Sprite.E.Monster_00220:
			case TORTEVIO.K.Sprite.E.Monster_00221:
			case TORTEVIO.K.Sprite.E.Monster_00230:
			case TORTEVIO.K.Sprite.E.Monster_00241:
			case TORTEVIO.K.Sprite.E.Monster_00250:
			case TORTEVIO.K.Sprite.E.Monster_00261:
			case TORTEVIO.K.Sprite.E.Monster_00270:
			case TORTEVIO.K.Sprite.E.Monster_00281:
			case TORTEVIO.K.Sprite.E.Monster_00290:
			case TORTEVIO.K.Sprite.E.Monster_00291:
			case TORTEVIO.K.Sprite.E.Monster_00300:
			case TORTEVIO.K.Sprite.E.Monster_00301:
			case TORTEVIO.K.Sprite.E.Monster_00310:
			case TORTEVIO.K.Sprite.E.Monster_00321:
			case TORTEVIO.K.Sprite.E.Monster_00330:
			case TORTEVIO.K.Sprite.E.Monster_00341:
			case TORTEVIO.K.Sprite.E.Monster_00350:
			case TORTEVIO.K.Sprite.E.Monster_00361:
			case TORTEVIO.K.Sprite.E.Monster_00370:
			case TORTEVIO.K.Sprite.E.Monster_00371:
			case TORTEVIO.K.Sprite.E.Monster_00390:
			case TORTEVIO.K.Sprite.E.Monster_00391:
			case TORTEVIO.K.Sprite.E.Monster_00401:
			case TORTEVIO.K.Sprite.E.Monster_00410:
			case TORTEVIO.K.Sprite.E.Monster_00421:
			case TORTEVIO.K.Sprite.E.Monster_00430:
			case TORTEVIO.K.Sprite.E.Monster_00441:
			case TORTEVIO.K.Sprite.E.Monster_00450:
			case TORTEVIO.K.Sprite.E.Monster_00470:
			case TORTEVIO.K.Sprite.E.Monster_00471:
			case TORTEVIO.K.Sprite.E.Monster_00491:
			case TORTEVIO.K.Sprite.E.Monster_00501:
			case TORTEVIO.K.Sprite.E.Monster_00510:
			case TORTEVIO.K.Sprite.E.Monster_00521:
			case TORTEVIO.K.Sprite.E.Monster_00530:
			case TORTEVIO.K.Sprite.E.Monster_00541:
			case TORTEVIO.K.Sprite.E.Monster_00550:
			case TORTEVIO.K.Sprite.E.Monster_00551:
			case TORTEVIO.K.Sprite.E.Monster_00570:
			case TORTEVIO.K.Sprite.E.Monster_00571:
			case TORTEVIO.K.Sprite.E.Monster_00580:
			case TORTEVIO.K.Sprite.E.Monster_00591:
			case TORTEVIO.K.Sprite.E.Monster_00601:
			case TORTEVIO.K.Sprite.E.Monster_00610:
			case TORTEVIO.K.Sprite.E.Monster_00621:
			case TORTEVIO.K.Sprite.E.Monster_00630:
			case TORTEVIO.K.Sprite.E.Monster_00631:
			case TORTEVIO.K.Sprite.E.Monster_00650:
			case TORTEVIO.K.Sprite.E.Monster_00651:
			case TORTEVIO.K.Sprite.E.Monster_00660:
			case TORTEVIO.K.Sprite.E.Monster_00671:
			case TORTEVIO.K.Sprite.E.Monster_00680:
			case TORTEVIO.K.Sprite.E.Monster_00691:
			case TORTEVIO.K.Sprite.E.Monster_00701:
			case TORTEVIO.K.Sprite.E.Monster_00710:
			case TORTEVIO.K.Sprite.E.Monster_00730:
			case TORTEVIO.K.Sprite.E.Monster_00731:
			case TORTEVIO.K.Sprite.E.Monster_00751:
			case TORTEVIO.K.Sprite.E.Monster_00760:
			case TORTEVIO.K.Sprite.E.Monster_00771:
			case TORTEVIO.K.Sprite.E.Monster_00780:
			case TORTEVIO.K.Sprite.E.Monster_00791:
			case TORTEVIO.K.Sprite.E.Monster_00801:
			case TORTEVIO.K.Sprite.E.Monster_00810:
			case TORTEVIO.K.Sprite.E.Monster_00811:
			case TORTEVIO.K.Sprite.E.Monster_00830:
			case TORTEVIO.K.Sprite.E.Monster_00831:
			case TORTEVIO.K.Sprite.E.Monster_00840:
			case TORTEVIO.K.Sprite.E.Monster_00851:
			case TORTEVIO.K.Sprite.E.Monster_00860:
			case TORTEVIO.K.Sprite.E.Monster_00871:
			case TORTEVIO.K.Sprite.E.Monster_00880:
			case TORTEVIO.K.Sprite.E.Monster_00891:
			case TORTEVIO.K.Sprite.E.Monster_00910:
			case TORTEVIO.K.Sprite.E.Monster_00911:
			case TORTEVIO.K.Sprite.E.Monster_00920:
			case TORTEVIO.K.Sprite.E.Monster_00931:
			case TORTEVIO.K.Sprite.E.Monster_00940:
			case TORTEVIO.K.Sprite.E.Monster_00951:
			case TORTEVIO.K.Sprite.E.Monster_00960:
			case TORTEVIO.K.Sprite.E.Monster_00971:
			case TORTEVIO.K.Sprite.E.Monster_00980:
			case TORTEVIO.K.Sprite.E.Monster_00981:
			case TORTEVIO.K.Sprite.E.Monster_01000:
			case TORTEVIO.K.Sprite.E.Monster_01001:
			case TORTEVIO.K.Sprite.E.Monster_01021:
			case TORTEVIO.K.Sprite.E.Monster_01030:
			case TORTEVIO.K.Sprite.E.Monster_01041:
			case TORTEVIO.K.Sprite.E.Monster_01050:
			case TORTEVIO.K.Sprite.E.Monster_01061:
			case TORTEVIO.K.Sprite.E.Monster_01070:
			case TORTEVIO.K.Sprite.E.Monster_01090:
			case TORTEVIO.K.Sprite.E.Monster_01091:
			case TORTEVIO.K.Sprite.E.Monster_01101:
			case TORTEVIO.K.Sprite.E.Monster_01110:
			case TORTEVIO.K.Sprite.E.Monster_01121:
			case TORTEVIO.K.Sprite.E.Monster_01130:
			case TORTEVIO.K.Sprite.E.Monster_01141:
			case TORTEVIO.K.Sprite.E.Monster_01150:
			case TORTEVIO.K.Sprite.E.Monster_01170:
			case TORTEVIO.K.Sprite.E.Monster_01171:
			case TORTEVIO.K.Sprite.E.Monster_01191:
			case TORTEVIO.K.Sprite.E.Monster_01201:
			case TORTEVIO.K.Sprite.E.Monster_01210:
			case TORTEVIO.K.Sprite.E.Monster_01221:
			case TORTEVIO.K.Sprite.E.Monster_01230:
			case TORTEVIO.K.Sprite.E.Monster_01241:
			case TORTEVIO.K.Sprite.E.Monster_01250:
			case TORTEVIO.K.Sprite.E.Monster_01251:
			case TORTEVIO.K.Sprite.E.Monster_01270:
			case TORTEVIO.K.Sprite.E.Monster_01271:
			case TORTEVIO.K.Sprite.E.Monster_01280:
			case TORTEVIO.K.Sprite.E.Monster_01291:
			case TORTEVIO.K.Sprite.E.Monster_01301:
			case TORTEVIO.K.Sprite.E.Monster_01310:
			case TORTEVIO.K.Sprite.E.Monster_01321:
			case TORTEVIO.K.Sprite.E.Monster_01330:
			case TORTEVIO.K.Sprite.E.Monster_01331:
			case TORTEVIO.K.Sprite.E.Monster_01350:
			case TORTEVIO.K.Sprite.E.Monster_01351:
			case TORTEVIO.K.Sprite.E.Monster_01360:
			case TORTEVIO.K.Sprite.E.Monster_01371:
			case TORTEVIO.K.Sprite.E.Monster_01380:
			case TORTEVIO.K.Sprite.E.Monster_01391:
			case TORTEVIO.K.Sprite.E.Monster_01401:
			case TORTEVIO.K.Sprite.E.Monster_01410:
			case TORTEVIO.K.Sprite.E.Monster_01430:
			case TORTEVIO.K.Sprite.E.Monster_01431:
			case TORTEVIO.K.Sprite.E.Monster_01451:
			case TORTEVIO.K.Sprite.E.Monster_01460:
			case TORTEVIO.K.Sprite.E.Monster_01471:
			case TORTEVIO.K.Sprite.E.Monster_01480:
			case TORTEVIO.K.Sprite.E.Monster_01491:
			case TORTEVIO.K.Sprite.E.Monster_01501:
			case TORTEVIO.K.Sprite.E.Monster_01510:
			case TORTEVIO.K.Sprite.E.Monster_01511:
			case TORTEVIO.K.Sprite.E.Monster_01530:
			case TORTEVIO.K.Sprite.E.Monster_01531:
			case TORTEVIO.K.Sprite.E.Monster_01540:
			case TORTEVIO.K.Sprite.E.Monster_01551:
			case TORTEVIO.K.Sprite.E.Monster_01560:
			case TORTEVIO.K.Sprite.E.Monster_01571:
			case TORTEVIO.K.Sprite.E.Monster_01580:
			case TORTEVIO.K.Sprite.E.Monster_01591:
			case TORTEVIO.K.Sprite.E.Monster_01610:
			case TORTEVIO.K.Sprite.E.Monster_01611:
			case TORTEVIO.K.Sprite.E.Monster_01620:
			case TORTEVIO.K.Sprite.E.Monster_01631:
			case TORTEVIO.K.Sprite.E.Monster_01640:
			case TORTEVIO.K.Sprite.E.Monster_01651:
			case TORTEVIO.K.Sprite.E.Monster_01660:
			case TORTEVIO.K.Sprite.E.Monster_01671:
			case TORTEVIO.K.Sprite.E.Monster_01680:
			case TORTEVIO.K.Sprite.E.Monster_01681:
			case TORTEVIO.K.Sprite.E.Monster_01711:
			case TORTEVIO.K.Sprite.E.Monster_01720:
			case TORTEVIO.K.Sprite.E.Monster_01731:
			case TORTEVIO.K.Sprite.E.Monster_01740:
			case TORTEVIO.K.Sprite.E.Monster_01751:
			case TORTEVIO.K.Sprite.E.Monster_01760:
			case TORTEVIO.K.Sprite.E.Monster_01780:
			case TORTEVIO.K.Sprite.E.Monster_01781:
			case TORTEVIO.K.Sprite.E.Monster_01800:
			case TORTEVIO.K.Sprite.E.Monster_01811:
			case TORTEVIO.K.Sprite.E.Monster_01820:
			case TORTEVIO.K.Sprite.E.Monster_01831:
			case TORTEVIO.K.Sprite.E.Monster_01840:
			case TORTEVIO.K.Sprite.E.Monster_01851:
			case TORTEVIO.K.Sprite.E.Monster_01860:
			case TORTEVIO.K.Sprite.E.Monster_01861:
			case TORTEVIO.K.Sprite.E.Monster_01880:
			case TORTEVIO.K.Sprite.E.Monster_01881:
			case TORTEVIO.K.Sprite.E.Monster_01890:
			case TORTEVIO.K.Sprite.E.Monster_01900:
			case TORTEVIO.K.Sprite.E.Monster_01911:
			case TORTEVIO.K.Sprite.E.Monster_01920:
			case TORTEVIO.K.Sprite.E.Monster_01931:
			case TORTEVIO.K.Sprite.E.Monster_01940:
			case TORTEVIO.K.Sprite.E.Monster_01941:
			case TORTEVIO.K.Sprite.E.Monster_01960:
			case TORTEVIO.K.Sprite.E.Monster_01961:
			case TORTEVIO.K.Sprite.E.Monster_01970:
			case TORTEVIO.K.Sprite.E.Monster_01981:
			case TORTEVIO.K.Sprite.E.Monster_01990:
			case TORTEVIO.K.Sprite.E.Monster_02001:
			case TORTEVIO.K.Sprite.E.Monster_02010:
			case TORTEVIO.K.Sprite.E.Monster_02021:
			case TORTEVIO.K.Sprite.E.Monster_02030:
			case TORTEVIO.K.Sprite.E.Monster_02050:
			case TORTEVIO.K.Sprite.E.Monster_02051:
			case TORTEVIO.K.Sprite.E.Monster_02071:
			case TORTEVIO.K.Sprite.E.Monster_02080:
			case TORTEVIO.K.Sprite.E.Monster_02091:
			case TORTEVIO.K.Sprite.E.Monster_02101:
			case TORTEVIO.K.Sprite.E.Monster_02110:
			case TORTEVIO.K.Sprite.E.Monster_02130:
			case TORTEVIO.K.Sprite.E.Monster_02131:
			case TORTEVIO.K.Sprite.E.Monster_02151:
			case TORTEVIO.K.Sprite.E.Monster_02160:
			case TORTEVIO.K.Sprite.E.Monster_02171:
			case TORTEVIO.K.Sprite.E.Monster_02180:
			case TORTEVIO.K.Sprite.E.Monster_02191:
			case TORTEVIO.K.Sprite.E.Monster_02201:
			case TORTEVIO.K.Sprite.E.Monster_02210:
			case TORTEVIO.K.Sprite.E.Monster_02211:
			case TORTEVIO.K.Sprite.E.Monster_02230:
			case TORTEVIO.K.Sprite.E.Monster_02231:
			case TORTEVIO.K.Sprite.E.Monster_02240:
			case TORTEVIO.K.Sprite.E.Monster_02251:
			case TORTEVIO.K.Sprite.E.Monster_02260:
			case TORTEVIO.K.Sprite.E.Monster_02271:
			case TORTEVIO.K.Sprite.E.Monster_02280:
			case TORTEVIO.K.Sprite.E.Monster_02291:
			case TORTEVIO.K.Sprite.E.Monster_02310:
			case TORTEVIO.K.Sprite.E.Monster_02311:
			case TORTEVIO.K.Sprite.E.Monster_02320:
			case TORTEVIO.K.Sprite.E.Monster_02331:
			case TORTEVIO.K.Sprite.E.Monster_02340:
			case TORTEVIO.K.Sprite.E.Monster_02351:
			case TORTEVIO.K.Sprite.E.Monster_02360:
			case TORTEVIO.K.Sprite.E.Monster_02371:
			case TORTEVIO.K.Sprite.E.Monster_02380:
			case TORTEVIO.K.Sprite.E.Monster_02381:
			case TORTEVIO.K.Sprite.E.Monster_02411:
			case TORTEVIO.K.Sprite.E.Monster_02420:
			case TORTEVIO.K.Sprite.E.Monster_02431:
			case TORTEVIO.K.Sprite.E.Monster_02440:
			case TORTEVIO.K.Sprite.E.Monster_02451:
			case TORTEVIO.K.Sprite.E.Monster_02460:
			case TORTEVIO.K.Sprite.E.Monster_02480:
			case TORTEVIO.K.Sprite.E.Monster_02481:
			case TORTEVIO.K.Sprite.E.Monster_02500:
			case TORTEVIO.K.Sprite.E.Monster_02511:
			case TORTEVIO.K.Sprite.E.Monster_02520:
			case TORTEVIO.K.Sprite.E.Monster_02531:
			case TORTEVIO.K.Sprite.E.Monster_02540:
			case TORTEVIO.K.Sprite.E.Monster_02551:
			case TORTEVIO.K.Sprite.E.Monster_02560:
			case TORTEVIO.K.Sprite.E.Monster_02561:
			case TORTEVIO.K.Sprite.E.Monster_02580:
			case TORTEVIO.K.Sprite.E.Monster_02581:
			case TORTEVIO.K.Sprite.E.Monster_02590:
			case TORTEVIO.K.Sprite.E.Monster_02600:
			case TORTEVIO.K.Sprite.E.Monster_02611:
			case TORTEVIO.K.Sprite.E.Monster_02620:
			case TORTEVIO.K.Sprite.E.Monster_02631:
			case TORTEVIO.K.Sprite.E.Monster_02640:
			case TORTEVIO.K.Sprite.E.Monster_02641:
			case TORTEVIO.K.Sprite.E.Monster_02660:
			case TORTEVIO.K.Sprite.E.Monster_02661:
			case TORTEVIO.K.Sprite.E.Monster_02670:
			case TORTEVIO.K.Sprite.E.Monster_02681:
			case TORTEVIO.K.Sprite.E.Monster_02690:
			case TORTEVIO.K.Sprite.E.Monster_02700:
				// The single return for every stacked Monster label above. Monster kinds handled
				// one by one in the first run keep their own returns of index 78.
				return AssetBundleR_AutoGen.AssetBundleDatas[78];

			// Holds the Stage series that the first run did not list: 03000, 04000, 07000 to
			// 11000, 14000 to 16000, 19000, 21000, 22000, 26000 and 27000. Each returns
			// AssetBundleDatas[105], while the Bg kinds with these numbers return index 7.
			case TORTEVIO.K.Sprite.E.Stage_03000:
			case TORTEVIO.K.Sprite.E.Stage_04000:
			case TORTEVIO.K.Sprite.E.Stage_07000:
			case TORTEVIO.K.Sprite.E.Stage_08000:
			case TORTEVIO.K.Sprite.E.Stage_09000:
			case TORTEVIO.K.Sprite.E.Stage_10000:
			case TORTEVIO.K.Sprite.E.Stage_11000:
			case TORTEVIO.K.Sprite.E.Stage_14000:
			case TORTEVIO.K.Sprite.E.Stage_15000:
			case TORTEVIO.K.Sprite.E.Stage_16000:
			case TORTEVIO.K.Sprite.E.Stage_19000:
			case TORTEVIO.K.Sprite.E.Stage_21000:
			case TORTEVIO.K.Sprite.E.Stage_22000:
			case TORTEVIO.K.Sprite.E.Stage_26000:
			case TORTEVIO.K.Sprite.E.Stage_27000:
				return AssetBundleR_AutoGen.AssetBundleDatas[105];

			// Holds the index-108 Story kinds not labelled in the first run. Story_01000 traces
			// here and returns AssetBundleDatas[108], while Story_01003 to Story_01007 resolve to
			// index 57 through the other groups.
			case TORTEVIO.K.Sprite.E.Story_01000:
			case TORTEVIO.K.Sprite.E.Story_02000:
			case TORTEVIO.K.Sprite.E.Story_02001:
			case TORTEVIO.K.Sprite.E.Story_03001:
			case TORTEVIO.K.Sprite.E.Story_04001:
				return AssetBundleR_AutoGen.AssetBundleDatas[108];

			// Holds the remaining StoryImage kinds, 00100 to 00700 and 01000 to 01400 in steps of
			// 100. Each returns AssetBundleDatas[107].
			case TORTEVIO.K.Sprite.E.StoryImage_00100:
			case TORTEVIO.K.Sprite.E.StoryImage_00200:
			case TORTEVIO.K.Sprite.E.StoryImage_00300:
			case TORTEVIO.K.Sprite.E.StoryImage_00400:
			case TORTEVIO.K.Sprite.E.StoryImage_00500:
			case TORTEVIO.K.Sprite.E.StoryImage_00600:
			case TORTEVIO.K.Sprite.E.StoryImage_00700:
			case TORTEVIO.K.Sprite.E.StoryImage_01000:
			case TORTEVIO.K.Sprite.E.StoryImage_01100:
			case TORTEVIO.K.Sprite.E.StoryImage_01200:
			case TORTEVIO.K.Sprite.E.StoryImage_01300:
			case TORTEVIO.K.Sprite.E.StoryImage_01400:
				return AssetBundleR_AutoGen.AssetBundleDatas[107];
			}
			// Reached only when kind matches none of the labels above, because every case returns
			// before this point. Callers must check for null before using the result, since this
			// path throws nothing and gives no other sign of the miss.
			return null;
		}

		/// <summary>
		/// Loads kind from the bundle that GetAssetBundleData names for it, through that bundle's
		/// sprite table (the bundle kind plus "RSprites"), where the sprite has the same name.
		/// </summary>
		public static UnityEngine.Sprite Get(TORTEVIO.K.Sprite.E kind)
		{
			AssetBundleData assetBundleData = GetAssetBundleData(kind);
			if (assetBundleData == null)
				return AssetBundleR_AutoGen.NotExistSprite;

			int assetBundleIndex = System.Array.IndexOf(AssetBundleR_AutoGen.AssetBundleDatas, assetBundleData);
			TORTEVIO.K.RSprites.E rsprites = TORTEVIO.K.RSprites.GetByName(TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex) + "RSprites");
			return AssetBundleR_AutoGen.GetSprite(rsprites, kind.ToString());
		}
	}
}
