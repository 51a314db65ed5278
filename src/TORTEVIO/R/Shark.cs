/*
 * Resolves a seasonal image identifier either to its sprite or to the descriptor of the asset
 * bundle that holds it, using two parallel switch tables over the same enum. Get hands each known
 * kind to one season's sprite getter together with an integer bundle index. GetAssetBundleData
 * returns the AssetBundleDatas entry at that same index, so the two tables must list the same
 * kinds with the same numbers. Four range-checked helpers take a plain integer per image category,
 * shift it by a fixed offset into the enum and delegate to Get. The class holds no state beyond
 * constants, and every lookup goes to AssetBundleR_AutoGen.
 */
namespace TORTEVIO.R
{
	/// <summary>
	/// Adding an image takes three edits: a case in Get, a case in GetAssetBundleData with the same
	/// index, and Begin/End bounds that still enclose the integer callers pass. Without the last,
	/// the integer helpers turn the value away before Get ever sees it. Removing a kind from only
	/// one switch leaves the two methods disagreeing about whether it exists.
	/// </summary>
	public static class Shark
	{
		/// <summary>
		/// Each arm turns the shared K.Shark.E member into the member with the same name in that
		/// season's own enum, then calls that season's getter with the matching bundle index. The
		/// getter therefore gets both the image key and the bundle to read it from. The order of
		/// the arms has no effect, but C# rejects a second case label with the same constant value,
		/// so every kind maps to exactly one bundle.
		/// </summary>
		public static UnityEngine.Sprite Get(TORTEVIO.K.Shark.E kind)
		{
			// In every arm the season getter and the index move together, one step per season:
			// Season000 always takes 89, Season001 takes 90, and so on up to Season013 with 102.
			// GetAssetBundleData knows only the index, so an arm that paired a getter with another
			// season's number would make the two methods name different bundles for the same kind.
			switch (kind)
			{
				// Album backgrounds are not grouped in one bundle. This first run alone reaches
				// twelve seasons, from Season001 through Season013, in no numeric order. The
				// bundle is chosen image by image, so it cannot be computed from the digits in a
				// name and has to be read from these arms.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_02021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.AlbumGuardianBg_02021, 90); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_04031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.AlbumGuardianBg_04031, 94); // 図鑑背景
				// AlbumGuardianBg_04040 and 04041 resolve to Season012 with 101, while
				// AlbumGuardianBg_04030 and 04031 further down resolve to Season005 with 94.
				// Images that share leading digits can therefore sit in different seasons, and a
				// new image's bundle must be chosen explicitly rather than inferred from its
				// neighbours.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_04040: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.AlbumGuardianBg_04040, 101); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_04041: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.AlbumGuardianBg_04041, 101); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_05030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.AlbumGuardianBg_05030, 95); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_08020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.AlbumGuardianBg_08020, 91); // 図鑑背景
				// Across the whole table, each album background shares its bundle with the
				// guardian that has the same number. AlbumGuardianBg_08031 and Guardian_08031 both
				// use Season011 with 100, and AlbumGuardianBg_02021 and Guardian_02021 both use
				// Season001 with 90. A new pair placed in one bundle keeps that match.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_08031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.AlbumGuardianBg_08031, 100); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_13021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.AlbumGuardianBg_13021, 94); // 図鑑背景
				// The leading number does not fix the season. AlbumGuardianBg_17020 and 17021 go
				// to Season004 with 93, while AlbumGuardianBg_17030 and 17031 go to Season008 with
				// 97. The same split by the third digit shows up for guardians 16020–16022 in
				// Season004 versus 16030–16032 in Season007.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_17021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.AlbumGuardianBg_17021, 93); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_17030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.AlbumGuardianBg_17030, 97); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_20021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.AlbumGuardianBg_20021, 96); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_23020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.AlbumGuardianBg_23020, 98); // 図鑑背景
				// AlbumGuardianBg_23020 and 23021 both use Season009 with 98, the same bundle as
				// guardians 23020–23022. Two consecutive arms therefore differ only in the enum
				// member, not in the getter or the index.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_23021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.AlbumGuardianBg_23021, 98); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_25030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.AlbumGuardianBg_25030, 102); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_25031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.AlbumGuardianBg_25031, 102); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_26031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.AlbumGuardianBg_26031, 99); // 図鑑背景
				// AlbumGuardianBg_32030 and 32031 go to Season011 with 100, but guardians
				// 32020–32022 live in Season001 with 90. Code that groups images by their first
				// two digits would therefore open two bundles for this number.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_32030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.AlbumGuardianBg_32030, 100); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_32031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.AlbumGuardianBg_32031, 100); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_39020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.AlbumGuardianBg_39020, 99); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_39021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.AlbumGuardianBg_39021, 99); // 図鑑背景
				// The background arms start here. In this table a background and the stage icon
				// with the same number always share a bundle. For example, Bg_04001 and
				// Stage_04001 both go to Season005 with 94, and Bg_28001 and Stage_28001 both go
				// to Season011 with 100.
				case TORTEVIO.K.Shark.E.Bg_04001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Bg_04001, 94); // 背景
				case TORTEVIO.K.Shark.E.Bg_05001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Bg_05001, 91); // 背景
				// Bg_10002 resolves to Season010 with 99, while Bg_10001, in the second run
				// further down, resolves to Season006 with 95. The last digits of a background
				// number can thus pick a different season, matching Stage_10001 and Stage_10002.
				case TORTEVIO.K.Shark.E.Bg_10002: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Bg_10002, 99); // 背景
				case TORTEVIO.K.Shark.E.Bg_12001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Bg_12001, 90); // 背景
				case TORTEVIO.K.Shark.E.Bg_16001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Bg_16001, 93); // 背景
				case TORTEVIO.K.Shark.E.Bg_24001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Bg_24001, 102); // 背景
				case TORTEVIO.K.Shark.E.Bg_27001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Bg_27001, 101); // 背景
				case TORTEVIO.K.Shark.E.Bg_28001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Bg_28001, 100); // 背景
				// The guardian arms start here and make up most of both switches. Guardian numbers
				// are split between this run and the one that starts at Guardian_02020. To check
				// whether a number is handled, search both runs; a number found in neither reaches
				// the NotExistSprite return at the end.
				case TORTEVIO.K.Shark.E.Guardian_02022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Guardian_02022, 90); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_04020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_04020, 94); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_04032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_04032, 94); // ガーディアン
				// Guardian_04040 and 04041 use Season012 with 101, and Guardian_04042 in the
				// second run does too. Guardians 04020–04022 and 04030–04032 all use Season005
				// with 94, so the 0404x group alone belongs to the later season.
				case TORTEVIO.K.Shark.E.Guardian_04040: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Guardian_04040, 101); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_04041: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Guardian_04041, 101); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_05021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Guardian_05021, 91); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_05030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Guardian_05030, 95); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_05032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Guardian_05032, 95); // ガーディアン
				// Every guardian numbered 0602x resolves to Season010 with 99. Here that is 06021
				// and 06022, and 06020 appears in the second run. No other season holds a 06
				// guardian, so this group never spans two bundles.
				case TORTEVIO.K.Shark.E.Guardian_06021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_06021, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_06022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_06022, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_07022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Guardian_07022, 92); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_08020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Guardian_08020, 91); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_08031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Guardian_08031, 100); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_08032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Guardian_08032, 100); // ガーディアン
				// Worked trace: Get(Guardian_10022) calls GetShark_JP_Season006RSprites with
				// Guardian_10022 and 95, while Get(Guardian_10032) calls
				// GetShark_JP_Season010RSprites with 99. Two guardians that differ only in the
				// middle digit are read from different bundles.
				case TORTEVIO.K.Shark.E.Guardian_10020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Guardian_10020, 95); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_10022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Guardian_10022, 95); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_10031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_10031, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_10032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_10032, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_12021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Guardian_12021, 90); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_13021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_13021, 94); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_13022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_13022, 94); // ガーディアン
				// Season000 pairs with 89, the lowest index used anywhere in the class. Its
				// guardians come from several number groups, 14020–14022, 25020–25022 and
				// 31020–31022, spread across both runs of arms.
				case TORTEVIO.K.Shark.E.Guardian_14020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Guardian_14020, 89); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_14022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Guardian_14022, 89); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_16020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Guardian_16020, 93); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_16021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Guardian_16021, 93); // ガーディアン
				// Guardian_16030 and 16032 go to Season007 with 96; 16031 sits in the second run
				// with the same target. Guardians 16020–16022 instead go to Season004 with 93.
				case TORTEVIO.K.Shark.E.Guardian_16030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Guardian_16030, 96); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_16032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Guardian_16032, 96); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_17021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Guardian_17021, 93); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_17022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Guardian_17022, 93); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_17030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Guardian_17030, 97); // ガーディアン
				// Guardians 19020–19022 all use Season008 with 97, together with 17030–17032 and
				// 31030–31032. The background and stage icon numbered 19001 use the same bundle.
				case TORTEVIO.K.Shark.E.Guardian_19020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Guardian_19020, 97); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_19022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Guardian_19022, 97); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_20021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Guardian_20021, 96); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_20022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Guardian_20022, 96); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_21020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Guardian_21020, 98); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_21022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Guardian_21022, 98); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_23020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Guardian_23020, 98); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_23021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Guardian_23021, 98); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_24021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Guardian_24021, 102); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_24022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Guardian_24022, 102); // ガーディアン
				// Guardian_25022 resolves to Season000 with 89, while Guardian_25030 and 25031 a
				// few arms below resolve to Season013 with 102. The album backgrounds numbered
				// 25030 and 25031 follow the guardians into Season013.
				case TORTEVIO.K.Shark.E.Guardian_25022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Guardian_25022, 89); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_25030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Guardian_25030, 102); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_25031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Guardian_25031, 102); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_26020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Guardian_26020, 92); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_26022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Guardian_26022, 92); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_26031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_26031, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_26032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_26032, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_27020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Guardian_27020, 101); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_27021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Guardian_27021, 101); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_28021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Guardian_28021, 100); // ガーディアン
				// Guardians 31021 and 31022 use Season000 with 89, but Guardian_31030 on the next
				// arm uses Season008 with 97. That pattern of adjacent arms switching bundle is
				// common throughout this switch.
				case TORTEVIO.K.Shark.E.Guardian_31021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Guardian_31021, 89); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_31022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Guardian_31022, 89); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_31030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Guardian_31030, 97); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_32022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Guardian_32022, 90); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_32030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Guardian_32030, 100); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_32031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Guardian_32031, 100); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_33020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Guardian_33020, 91); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_33022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Guardian_33022, 91); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_34020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Guardian_34020, 92); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_34021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Guardian_34021, 92); // ガーディアン
				// Guardian_34032 resolves to Season009 with 98, as do 34030 and 34031 and their
				// album backgrounds. Guardians 34020–34022 resolve to Season003 with 92 instead.
				case TORTEVIO.K.Shark.E.Guardian_34032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Guardian_34032, 98); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_35021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Guardian_35021, 93); // ガーディアン
				// Guardian_35030 and 35032 go to Season013 with 102, and 35031 later joins them.
				// Guardians 35020–35022 go to Season004 with 93.
				case TORTEVIO.K.Shark.E.Guardian_35030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Guardian_35030, 102); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_35032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Guardian_35032, 102); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_36021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_36021, 94); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_36022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_36022, 94); // ガーディアン
				// Guardian_36030 and 36031 use Season012 with 101, and 36032 in the second run
				// does as well. Guardians 36020–36022 use Season005 with 94.
				case TORTEVIO.K.Shark.E.Guardian_36030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Guardian_36030, 101); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_36031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Guardian_36031, 101); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_37020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Guardian_37020, 95); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_37022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Guardian_37022, 95); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_38020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Guardian_38020, 96); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_39020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_39020, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_39021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_39021, 99); // ガーディアン
				// The stage icon arms start here. Each resolves to the same season as the
				// background with the same number. For example, Stage_16001 and Bg_16001 both use
				// Season004 with 93, while Stage_16002 and Bg_16002 both use Season007 with 96.
				case TORTEVIO.K.Shark.E.Stage_04001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Stage_04001, 94); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_05001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Stage_05001, 91); // ステージアイコン
				// Stage_10001 goes to Season006 with 95 and Stage_10002 to Season010 with 99. This
				// mirrors the two backgrounds numbered 10001 and 10002.
				case TORTEVIO.K.Shark.E.Stage_10001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Stage_10001, 95); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_10002: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Stage_10002, 99); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_12001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Stage_12001, 90); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_16001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Stage_16001, 93); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_16002: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Stage_16002, 96); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_19001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Stage_19001, 97); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_21001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Stage_21001, 98); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_24001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Stage_24001, 102); // ステージアイコン
				// Bg_25001 and Bg_26001 sit among the stage arms, not in the background run above.
				// Their position has no effect on the result, but a search for a background number
				// has to look here as well.
				case TORTEVIO.K.Shark.E.Bg_25001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Bg_25001, 89); // 背景
				case TORTEVIO.K.Shark.E.Stage_25001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Stage_25001, 89); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_26001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Stage_26001, 92); // ステージアイコン
				case TORTEVIO.K.Shark.E.Bg_26001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Bg_26001, 92); // 背景
				case TORTEVIO.K.Shark.E.Stage_27001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Stage_27001, 101); // ステージアイコン
				case TORTEVIO.K.Shark.E.Stage_28001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Stage_28001, 100); // ステージアイコン
				// A second pass starts here, running again through album backgrounds, backgrounds
				// and guardians in name order. It covers only kinds absent from the first pass.
				// Duplicate case labels do not compile, so no kind can appear in both passes with
				// conflicting bundles.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_02020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.AlbumGuardianBg_02020, 90); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_04030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.AlbumGuardianBg_04030, 94); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_05031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.AlbumGuardianBg_05031, 95); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_07020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.AlbumGuardianBg_07020, 92); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_07021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.AlbumGuardianBg_07021, 92); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_08021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.AlbumGuardianBg_08021, 91); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_08030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.AlbumGuardianBg_08030, 100); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_13020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.AlbumGuardianBg_13020, 94); // 図鑑背景
				// AlbumGuardianBg_14020 and 14021 resolve to Season000 with 89, the same bundle as
				// guardians 14020–14022.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_14020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.AlbumGuardianBg_14020, 89); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_14021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.AlbumGuardianBg_14021, 89); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_17020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.AlbumGuardianBg_17020, 93); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_17031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.AlbumGuardianBg_17031, 97); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_20020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.AlbumGuardianBg_20020, 96); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_26030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.AlbumGuardianBg_26030, 99); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_34030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.AlbumGuardianBg_34030, 98); // 図鑑背景
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_34031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.AlbumGuardianBg_34031, 98); // 図鑑背景
				// Bg_10001 resolves to Season006 with 95. That places it with Stage_10001 rather
				// than with Bg_10002, which uses Season010.
				case TORTEVIO.K.Shark.E.Bg_10001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Bg_10001, 95); // 背景
				case TORTEVIO.K.Shark.E.Bg_16002: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Bg_16002, 96); // 背景
				case TORTEVIO.K.Shark.E.Bg_19001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Bg_19001, 97); // 背景
				case TORTEVIO.K.Shark.E.Bg_21001: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Bg_21001, 98); // 背景
				// The second guardian run starts here. Guardian_02020 and 02021 join 02022 from
				// the first run in Season001 with 90, so all three numbers of this group are now
				// handled.
				case TORTEVIO.K.Shark.E.Guardian_02020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Guardian_02020, 90); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_02021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Guardian_02021, 90); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_04021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_04021, 94); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_04022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_04022, 94); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_04030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_04030, 94); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_04031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_04031, 94); // ガーディアン
				// Guardian_04042 uses Season012 with 101, completing the 0404x group. The next two
				// arms, 04030 and 04031 above, stay in Season005 with 94.
				case TORTEVIO.K.Shark.E.Guardian_04042: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Guardian_04042, 101); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_05020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Guardian_05020, 91); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_05022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Guardian_05022, 91); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_05031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Guardian_05031, 95); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_06020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_06020, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_07020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Guardian_07020, 92); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_07021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Guardian_07021, 92); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_08021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Guardian_08021, 91); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_08022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Guardian_08022, 91); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_08030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Guardian_08030, 100); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_10021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Guardian_10021, 95); // ガーディアン
				// Guardian_10030 joins 10031 and 10032 in Season010 with 99, while Guardian_10021
				// just above joins the 1002x group in Season006 with 95.
				case TORTEVIO.K.Shark.E.Guardian_10030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_10030, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_12020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Guardian_12020, 90); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_12022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Guardian_12022, 90); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_13020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_13020, 94); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_14021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Guardian_14021, 89); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_16022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Guardian_16022, 93); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_16031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Guardian_16031, 96); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_17020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Guardian_17020, 93); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_17031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Guardian_17031, 97); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_17032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Guardian_17032, 97); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_19021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Guardian_19021, 97); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_20020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Guardian_20020, 96); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_21021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Guardian_21021, 98); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_23022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Guardian_23022, 98); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_24020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Guardian_24020, 102); // ガーディアン
				// Guardian_25020 and 25021 use Season000 with 89, alongside 25022 from the first
				// run. Guardian_25032 just below goes to Season013 with 102, like 25030 and 25031.
				case TORTEVIO.K.Shark.E.Guardian_25020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Guardian_25020, 89); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_25021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Guardian_25021, 89); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_25032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Guardian_25032, 102); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_26021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Guardian_26021, 92); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_26030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_26030, 99); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_27022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Guardian_27022, 101); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_28020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Guardian_28020, 100); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_28022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Guardian_28022, 100); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_31020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(TORTEVIO.K.Shark_JP_Season000RSprites.E.Guardian_31020, 89); // ガーディアン
				// Guardian_31031 and 31032 resolve to Season008 with 97, the same as 31030, while
				// 31020 on the arm above uses Season000 with 89.
				case TORTEVIO.K.Shark.E.Guardian_31031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Guardian_31031, 97); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_31032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(TORTEVIO.K.Shark_JP_Season008RSprites.E.Guardian_31032, 97); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_32020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Guardian_32020, 90); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_32021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(TORTEVIO.K.Shark_JP_Season001RSprites.E.Guardian_32021, 90); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_32032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(TORTEVIO.K.Shark_JP_Season011RSprites.E.Guardian_32032, 100); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_33021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(TORTEVIO.K.Shark_JP_Season002RSprites.E.Guardian_33021, 91); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_34022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(TORTEVIO.K.Shark_JP_Season003RSprites.E.Guardian_34022, 92); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_34030: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Guardian_34030, 98); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_34031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(TORTEVIO.K.Shark_JP_Season009RSprites.E.Guardian_34031, 98); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_35020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Guardian_35020, 93); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_35022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(TORTEVIO.K.Shark_JP_Season004RSprites.E.Guardian_35022, 93); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_35031: 
					return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(TORTEVIO.K.Shark_JP_Season013RSprites.E.Guardian_35031, 102); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_36020: 
					return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(TORTEVIO.K.Shark_JP_Season005RSprites.E.Guardian_36020, 94); // ガーディアン
				// Guardian_36032 resolves to Season012 with 101, matching 36030 and 36031 rather
				// than 36020, which uses Season005.
				case TORTEVIO.K.Shark.E.Guardian_36032: 
					return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(TORTEVIO.K.Shark_JP_Season012RSprites.E.Guardian_36032, 101); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_37021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(TORTEVIO.K.Shark_JP_Season006RSprites.E.Guardian_37021, 95); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_38021: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Guardian_38021, 96); // ガーディアン
				case TORTEVIO.K.Shark.E.Guardian_38022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(TORTEVIO.K.Shark_JP_Season007RSprites.E.Guardian_38022, 96); // ガーディアン
				// Guardian_39022 is the highest guardian number in the table and resolves to
				// Season010 with 99. End_Guardian is one past this number, so the integer helper
				// accepts it.
				case TORTEVIO.K.Shark.E.Guardian_39022: 
					return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(TORTEVIO.K.Shark_JP_Season010RSprites.E.Guardian_39022, 99); // ガーディアン
			}
			// Reached for any kind with no arm. That includes integers cast into the enum that
			// name no listed image, which can come from the range helpers below. The method
			// returns AssetBundleR_AutoGen.NotExistSprite rather than a literal null, whereas
			// those helpers return null for out-of-range input before calling here. Callers
			// therefore meet two different signals for a missing image.
			return AssetBundleR_AutoGen.NotExistSprite;
		}



		/// <summary>
		/// Names the bundle that holds kind by reading AssetBundleDatas at the same integer Get
		/// passes for that kind. It loads no sprite. For example, Guardian_14020 yields
		/// AssetBundleDatas[89], the slot that matches Get's Season000 getter. All indices used lie
		/// between 89 and 102, so the collection must reach index 102 or these arms fail when
		/// indexing.
		/// </summary>
		public static TORTEVIO.AssetBundleData GetAssetBundleData(TORTEVIO.K.Shark.E kind)
		{
			// The arms repeat Get's cases kind for kind and in the same order, so comparing the
			// two switches side by side is the direct way to confirm they agree. Many kinds read
			// the same slot: every Season010 image, from AlbumGuardianBg_26031 to Guardian_39022,
			// returns AssetBundleDatas[99].
			switch (kind)
			{
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_02021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_04031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				// AlbumGuardianBg_04040 and 04041 both return slot 101, as their Get arms pass 101
				// to the Season012 getter. The result identifies a bundle, not an image, so two
				// kinds can return the same entry.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_04040: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_04041: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_05030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_08020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_08031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_13021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_17021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_17030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_20021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_23020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_23021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_25030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_25031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_26031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_32030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_32031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_39020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_39021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				// The background arms return the same slots as their Get arms: Bg_04001 gives 94
				// and Bg_05001 gives 91. The stage icons with those numbers return the same slots
				// below.
				case TORTEVIO.K.Shark.E.Bg_04001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Bg_05001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Bg_10002: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Bg_12001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Bg_16001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Bg_24001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.Bg_27001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Bg_28001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				// The guardian arms follow, in the same order and with the same indices as in Get.
				// For example, Guardian_02022 returns slot 90, matching the 90 passed with the
				// Season001 getter.
				case TORTEVIO.K.Shark.E.Guardian_02022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Guardian_04020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_04032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_04040: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Guardian_04041: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Guardian_05021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Guardian_05030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Guardian_05032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Guardian_06021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_06022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_07022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Guardian_08020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Guardian_08031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.Guardian_08032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.Guardian_10020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Guardian_10022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Guardian_10031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_10032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_12021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Guardian_13021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_13022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				// Guardian_14020 and 14022 return slot 89, the lowest index read anywhere in the
				// class.
				case TORTEVIO.K.Shark.E.Guardian_14020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Guardian_14022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Guardian_16020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Guardian_16021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Guardian_16030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Guardian_16032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Guardian_17021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Guardian_17022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Guardian_17030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Guardian_19020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Guardian_19022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Guardian_20021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Guardian_20022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Guardian_21020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Guardian_21022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Guardian_23020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Guardian_23021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Guardian_24021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.Guardian_24022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.Guardian_25022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Guardian_25030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.Guardian_25031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.Guardian_26020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Guardian_26022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Guardian_26031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_26032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_27020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Guardian_27021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Guardian_28021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.Guardian_31021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Guardian_31022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Guardian_31030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Guardian_32022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Guardian_32030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.Guardian_32031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.Guardian_33020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Guardian_33022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Guardian_34020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Guardian_34021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Guardian_34032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Guardian_35021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Guardian_35030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.Guardian_35032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				// Guardian_36021 and 36022 return slot 94, while 36030 and 36031 on the next arms
				// return 101. This keeps the split seen in Get between Season005 and Season012.
				case TORTEVIO.K.Shark.E.Guardian_36021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_36022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_36030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Guardian_36031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Guardian_37020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Guardian_37022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Guardian_38020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Guardian_39020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_39021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				// The stage icon arms mirror Get's: Stage_04001 returns 94 and Stage_05001 returns
				// 91. Each matches the background with the same number.
				case TORTEVIO.K.Shark.E.Stage_04001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Stage_05001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Stage_10001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Stage_10002: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Stage_12001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Stage_16001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Stage_16002: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Stage_19001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Stage_21001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Stage_24001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				// As in Get, Bg_25001 and Bg_26001 appear among the stage arms, returning 89 and
				// 92, the same slots as Stage_25001 and Stage_26001.
				case TORTEVIO.K.Shark.E.Bg_25001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Stage_25001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Stage_26001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Bg_26001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Stage_27001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Stage_28001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				// The second pass repeats Get's second pass. For example, AlbumGuardianBg_02020
				// returns slot 90, matching the Season001 getter used for it.
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_02020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_04030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_05031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_07020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_07021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_08021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_08030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_13020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_14020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_14021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_17020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_17031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_20020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_26030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_34030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.AlbumGuardianBg_34031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Bg_10001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Bg_16002: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Bg_19001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Bg_21001: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				// The second guardian run starts. Guardian_02020 and 02021 return 90, like
				// Guardian_02022 in the first run.
				case TORTEVIO.K.Shark.E.Guardian_02020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Guardian_02021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Guardian_04021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_04022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_04030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_04031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_04042: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Guardian_05020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Guardian_05022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Guardian_05031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Guardian_06020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_07020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Guardian_07021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Guardian_08021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Guardian_08022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Guardian_08030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.Guardian_10021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Guardian_10030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_12020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Guardian_12022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Guardian_13020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_14021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Guardian_16022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Guardian_16031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Guardian_17020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Guardian_17031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Guardian_17032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Guardian_19021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Guardian_20020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Guardian_21021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Guardian_23022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Guardian_24020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.Guardian_25020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Guardian_25021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Guardian_25032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.Guardian_26021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Guardian_26030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
				case TORTEVIO.K.Shark.E.Guardian_27022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Guardian_28020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.Guardian_28022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.Guardian_31020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[89];
				case TORTEVIO.K.Shark.E.Guardian_31031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Guardian_31032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[97];
				case TORTEVIO.K.Shark.E.Guardian_32020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Guardian_32021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[90];
				case TORTEVIO.K.Shark.E.Guardian_32032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[100];
				case TORTEVIO.K.Shark.E.Guardian_33021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[91];
				case TORTEVIO.K.Shark.E.Guardian_34022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[92];
				case TORTEVIO.K.Shark.E.Guardian_34030: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Guardian_34031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[98];
				case TORTEVIO.K.Shark.E.Guardian_35020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Guardian_35022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[93];
				case TORTEVIO.K.Shark.E.Guardian_35031: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[102];
				case TORTEVIO.K.Shark.E.Guardian_36020: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[94];
				case TORTEVIO.K.Shark.E.Guardian_36032: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[101];
				case TORTEVIO.K.Shark.E.Guardian_37021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[95];
				case TORTEVIO.K.Shark.E.Guardian_38021: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				case TORTEVIO.K.Shark.E.Guardian_38022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[96];
				// The last arm, Guardian_39022, returns slot 99 to match Get's call to the
				// Season010 getter.
				case TORTEVIO.K.Shark.E.Guardian_39022: 
					return TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas[99];
			}
			// An unmatched kind yields null here, while Get yields NotExistSprite for the same
			// input. A caller that uses both methods must check each result in its own way.
			return null;
		}

		/// <summary>
		/// Begin is inclusive and End is one past the last accepted value, so the album helper
		/// accepts 2020 through 39021. Those are the lowest and highest album numbers among the
		/// arms in Get.
		/// </summary>
		public const int Begin_AlbumGuardianBg = 2020; // 図鑑背景
		public const int End_AlbumGuardianBg = 39021 + 1; // 図鑑背景

		/// <summary>
		/// Turns a plain integer into an album background sprite. Out-of-range input returns null
		/// at once; in-range input is shifted into the enum and passed to Get.
		/// </summary>
		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			// Half-open test: 2019 fails the first comparison and returns null. 39022 fails the
			// second, since End_AlbumGuardianBg is 39022. 2020 and 39021 both pass.
			if (index < Begin_AlbumGuardianBg || End_AlbumGuardianBg <= index)
			{
				return null;
			}
			// The offset is added before the cast. Worked trace: index 2020 gives -733609309 +
			// 2020 = -733607289, and 39021 gives -733570288. Both stay far from the int limits, so
			// no in-range index wraps. The cast itself does not check that the enum defines this
			// value, so a sum matching no arm in Get comes back as NotExistSprite.
			var kind = ((TORTEVIO.K.Shark.E)(-733609309 + index));
			return Get(kind);
		}

		/// <summary>
		/// The background helper accepts 4001 through 28001, with End one past the last value.
		/// These are the same bounds as the stage helper, even though the two use different
		/// offsets.
		/// </summary>
		public const int Begin_Bg = 4001; // 背景
		public const int End_Bg = 28001 + 1; // 背景

		/// <summary>
		/// Turns a plain integer into a background sprite, returning null for input outside
		/// Begin_Bg and End_Bg and otherwise delegating to Get.
		/// </summary>
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			// 4000 and 28002 return null, while 4001 and 28001 pass, because End_Bg is 28002 and
			// the test is strict on that side.
			if (index < Begin_Bg || End_Bg <= index)
			{
				return null;
			}
			// Unlike the other helpers, this offset is positive. Worked trace: 4001 gives
			// 173594835 + 4001 = 173598836, and 28001 gives 173622836. Both are well inside int
			// range.
			var kind = ((TORTEVIO.K.Shark.E)(173594835 + index));
			return Get(kind);
		}

		/// <summary>
		/// The guardian bounds run from 2020 through 39022. The upper bound is one higher than the
		/// album bound because Guardian_39022 has no album background.
		/// </summary>
		public const int Begin_Guardian = 2020; // ガーディアン
		public const int End_Guardian = 39022 + 1; // ガーディアン

		/// <summary>
		/// Turns a plain integer into a guardian sprite: a range check, then a shift into the enum,
		/// then Get.
		/// </summary>
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			// 2019 and 39023 return null, while 39022, the highest guardian number in Get, still
			// passes because End_Guardian is 39023.
			if (index < Begin_Guardian || End_Guardian <= index)
			{
				return null;
			}
			// Worked trace: 2020 gives -516691675 + 2020 = -516689655, and 39022 gives -516652653.
			// The cast accepts any int, so in-range values without a matching arm reach
			// NotExistSprite in Get rather than null.
			var kind = ((TORTEVIO.K.Shark.E)(-516691675 + index));
			return Get(kind);
		}

		/// <summary>
		/// The stage icon bounds, 4001 through 28001, match the lowest and highest stage numbers
		/// among the arms in Get.
		/// </summary>
		public const int Begin_Stage = 4001; // ステージアイコン
		public const int End_Stage = 28001 + 1; // ステージアイコン

		/// <summary>
		/// Turns a plain integer into a stage icon sprite. It uses the same checks as Get_Bg, but a
		/// different offset, so the same integer gives a different enum value here than in Get_Bg.
		/// </summary>
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			// 4000 and 28002 return null, while 28001 passes because End_Stage is 28002.
			if (index < Begin_Stage || End_Stage <= index)
			{
				return null;
			}
			// Worked trace: 4001 gives -2035836068 + 4001 = -2035832067, and 28001 gives
			// -2035808067. Both stay above int.MinValue, so the addition never wraps for accepted
			// input.
			var kind = ((TORTEVIO.K.Shark.E)(-2035836068 + index));
			return Get(kind);
		}
	}
}
