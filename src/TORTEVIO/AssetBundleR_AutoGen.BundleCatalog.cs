/*
 * Builds, once, a fixed catalog of 111 downloadable bundle records and publishes it through
 * AssetBundleDatas. Each record is a fresh AssetBundleData. Its Kind, Version, DownloadURLSuffx,
 * Publisher, LoadStrategy and FileByteSize come from literals, while AssetBundle starts null and
 * State starts at E.None. Every record goes into the next slot of one shared array. That array is
 * handed to AssetBundleDatas only after the last slot is filled, so any reader of the field gets
 * the complete table. Nothing else is read or written, and no call order is required beyond the
 * runtime running this initializer before the type is first used.
 */
namespace TORTEVIO {
	public abstract partial class AssetBundleR_AutoGen : UnityEngine.MonoBehaviour {
		/// <summary>
		/// The runtime runs this static constructor once, before the type's first use. If any
		/// statement here throws, for example a store past the end of the array, the runtime wraps
		/// the error in a TypeInitializationException. Every later use of the type then fails the
		/// same way, so one bad edit to any entry disables the whole catalog, not just that entry.
		/// </summary>
		static AssetBundleR_AutoGen () {
			// The length 111 equals the highest index written (110) plus one. Adding an entry
			// without raising this number throws IndexOutOfRangeException at the new store.
			// Raising it without adding an entry leaves a trailing null slot in the published
			// table, which every reader would then have to handle.
			AssetBundleData[] array = new AssetBundleData [111];
			// array2 and every later arrayN refer to the same array object as array. A store
			// through any of them writes into the single table that is assigned to
			// AssetBundleDatas at the end. They are aliases, not separate arrays.
			AssetBundleData[] array2 = array;
			// num and each later numN hold a plain index literal, counting 0 through 110 in step
			// with the entries. Each one is used only once, by the store that closes its block. An
			// entry's slot is therefore fixed by that literal, so reordering blocks without
			// renumbering would leave holes or overwrite slots.
			int num = 0;
			// Every block has the same shape: create a new AssetBundleData, set its eight fields,
			// then store it. The local assetBundleData is reused from block to block, so starting
			// each block with new is what keeps one entry's values out of the next. Without it,
			// any field left unassigned would carry over, and for a reference type the slot
			// already stored would be changed as well.
			AssetBundleData assetBundleData = new AssetBundleData ();
			// Entries appear in alphabetical order of their lowercase DownloadURLSuffx: aimelvoice
			// at 0, albumbg.3 at 1, alleyvoice at 2. The same rule puts brunhildvoice before the
			// bs_kr seasons, because after the shared 'b' the letter 'r' sorts before 's'. A new
			// entry keeps the pattern only if it is slotted into this order and every later index
			// is shifted.
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.AimelVoice;
			// All 111 entries set AssetBundle to null and State to E.None. The values that set one
			// entry apart from another are in the six remaining fields.
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			// An empty Version goes with a suffix that is just the lowercase kind name, here
			// aimelvoice. Of the 111 entries, 102 leave Version empty and 9 carry a number.
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "aimelvoice";
			// Publisher E.Shark appears on all 37 ...Voice entries and all 14 Shark_JP seasons, 51
			// in total. The 46 BS_KR seasons use E.NorroNo, and the 14 remaining entries use
			// E.None. 51 + 46 + 14 = 111, so every slot has one of these three values.
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			// LoadStrategy is E.CDN in every entry of the table, so nothing here selects any other
			// strategy.
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// The largest size in the table is 12,003,661, below 16,777,216, the limit up to which
			// a float represents every whole number exactly. These byte counts therefore keep
			// their exact integer values. This one, 715,892 bytes, is 715,892 / 1,048,576 ≈ 0.68
			// MiB.
			assetBundleData.FileByteSize = 715892f;
			// Slot 0 now holds this entry. The next block starts from a new instance, so its field
			// writes do not reach the record stored here.
			array2 [num] = assetBundleData;
			AssetBundleData[] array3 = array;
			int num2 = 1;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.AlbumBg;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			// Versioned entries follow one rule: DownloadURLSuffx is the lowercase kind name, then
			// a dot, then Version. Here "albumbg" + "." + "3" gives albumbg.3. Changing Version
			// without changing the suffix, or the reverse, breaks that pairing.
			assetBundleData.Version = "3";
			assetBundleData.DownloadURLSuffx = "albumbg.3";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// This literal is written in exponent form. The decimal 11,128,782.7 becomes the float
			// 11,128,783, because floats between 2^23 and 2^24 are spaced exactly 1 apart. That is
			// about 10.6 MiB, the second largest entry after Monster, which is 874,878 bytes
			// bigger.
			assetBundleData.FileByteSize = 1.11287827E+07f;
			array3 [num2] = assetBundleData;
			AssetBundleData[] array4 = array;
			int num3 = 2;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.AlleyVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "alleyvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 676,849 bytes ≈ 0.65 MiB. Voice entries range from 361,154 bytes (SigrunVoice) to
			// 949,430 bytes (OlivierVoice), so the largest is about 2.6 times the smallest.
			assetBundleData.FileByteSize = 676849f;
			array4 [num3] = assetBundleData;
			AssetBundleData[] array5 = array;
			int num4 = 3;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.AnteaVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "anteavoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 718061f;
			array5 [num4] = assetBundleData;
			// Indices 3 through 6 are four consecutive voice entries. They differ only in Kind,
			// suffix and size; Version is empty, Publisher is E.Shark and LoadStrategy is E.CDN in
			// each. A new voice entry copies that pattern.
			AssetBundleData[] array6 = array;
			int num5 = 4;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.ArcaneVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "arcanevoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 696563f;
			array6 [num5] = assetBundleData;
			AssetBundleData[] array7 = array;
			int num6 = 5;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.ArielVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "arielvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 719223f;
			array7 [num6] = assetBundleData;
			AssetBundleData[] array8 = array;
			int num7 = 6;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.AruVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "aruvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// At 494,899 bytes, AruVoice is among the smallest voice entries. Only RyanVoice
			// (469,034), EmilyVoice (488,482), GerrardVoice (482,396) and SigrunVoice (361,154)
			// are smaller.
			assetBundleData.FileByteSize = 494899f;
			array8 [num7] = assetBundleData;
			AssetBundleData[] array9 = array;
			int num8 = 7;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Background;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "1";
			// The suffix follows the versioned rule: "background" + "." + "1" gives background.1.
			assetBundleData.DownloadURLSuffx = "background.1";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 8,449,643 bytes ≈ 8.06 MiB, nearly 12 times the 715,892 bytes of AimelVoice at index
			// 0.
			assetBundleData.FileByteSize = 8449643f;
			array9 [num8] = assetBundleData;
			AssetBundleData[] array10 = array;
			int num9 = 8;
			assetBundleData = new AssetBundleData ();
			// BrunhildVoice at index 8 is the last entry before the BS_KR block. That block's
			// indices depend on this entry staying in slot 8.
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BrunhildVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "brunhildvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 641550f;
			array10 [num9] = assetBundleData;
			AssetBundleData[] array11 = array;
			int num10 = 9;
			assetBundleData = new AssetBundleData ();
			// BS_KR_Season001 through BS_KR_Season046 fill indices 9 through 54, so a season's
			// index is its number plus 8: Season001 goes to 9 and Season046 to 54. Inserting an
			// entry anywhere before or inside this run shifts every later literal index by one.
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season001;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season001";
			// The 46 BS_KR seasons are the only entries that use E.NorroNo. Every other season and
			// voice entry uses E.Shark.
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,139,967 bytes ≈ 1.09 MiB. BS_KR season sizes run from 925,139 bytes (Season008) to
			// 1,856,247 bytes (Season031), so the largest is almost exactly twice the smallest.
			assetBundleData.FileByteSize = 1139967f;
			array11 [num10] = assetBundleData;
			AssetBundleData[] array12 = array;
			int num11 = 10;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season002;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season002";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,073,603 bytes ≈ 1.02 MiB, 66,364 bytes less than Season001 just before it. Season
			// sizes do not grow with the season number.
			assetBundleData.FileByteSize = 1073603f;
			array12 [num11] = assetBundleData;
			AssetBundleData[] array13 = array;
			int num12 = 11;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season003;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season003";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1159127f;
			array13 [num12] = assetBundleData;
			AssetBundleData[] array14 = array;
			int num13 = 12;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season004;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season004";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// The suffix bs_kr_season004 has no dot and no trailing number, matching the empty
			// Version. Index 12 is 4 + 8, as the block's numbering rule gives.
			assetBundleData.FileByteSize = 1227944f;
			array14 [num13] = assetBundleData;
			AssetBundleData[] array15 = array;
			int num14 = 13;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season005;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season005";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1123001f;
			array15 [num14] = assetBundleData;
			AssetBundleData[] array16 = array;
			int num15 = 14;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season006;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season006";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 932,325 bytes ≈ 0.89 MiB, the second smallest BS_KR season; only Season008 at
			// 925,139 bytes is smaller.
			assetBundleData.FileByteSize = 932325f;
			array16 [num15] = assetBundleData;
			AssetBundleData[] array17 = array;
			int num16 = 15;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season007;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season007";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,510,643 bytes ≈ 1.44 MiB, the first BS_KR season above 1.5 million bytes and
			// 578,318 bytes more than Season006 just before it.
			assetBundleData.FileByteSize = 1510643f;
			array17 [num16] = assetBundleData;
			AssetBundleData[] array18 = array;
			int num17 = 16;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season008;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season008";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 925,139 bytes ≈ 0.88 MiB, the smallest of the 46 BS_KR seasons.
			assetBundleData.FileByteSize = 925139f;
			array18 [num17] = assetBundleData;
			AssetBundleData[] array19 = array;
			int num18 = 17;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season009;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season009";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1104519f;
			array19 [num18] = assetBundleData;
			AssetBundleData[] array20 = array;
			int num19 = 18;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season010;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season010";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// Season010 sits at index 18, which is 10 + 8, so it fits the season-number-plus-8
			// rule this block keeps.
			assetBundleData.FileByteSize = 1260196f;
			array20 [num19] = assetBundleData;
			AssetBundleData[] array21 = array;
			int num20 = 19;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season011;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season011";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1111361f;
			array21 [num20] = assetBundleData;
			AssetBundleData[] array22 = array;
			int num21 = 20;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season012;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season012";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1153149f;
			array22 [num21] = assetBundleData;
			AssetBundleData[] array23 = array;
			int num22 = 21;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season013;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season013";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1420966f;
			array23 [num22] = assetBundleData;
			AssetBundleData[] array24 = array;
			int num23 = 22;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season014;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season014";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1069786f;
			array24 [num23] = assetBundleData;
			AssetBundleData[] array25 = array;
			int num24 = 23;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season015;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season015";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1241986f;
			array25 [num24] = assetBundleData;
			AssetBundleData[] array26 = array;
			int num25 = 24;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season016;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season016";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,621,279 bytes ≈ 1.55 MiB. It is the first BS_KR season above 1.6 million bytes;
			// Season031, Season032, Season033 and Season037 are the others at that level.
			assetBundleData.FileByteSize = 1621279f;
			array26 [num25] = assetBundleData;
			AssetBundleData[] array27 = array;
			int num26 = 25;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season017;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season017";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1131914f;
			array27 [num26] = assetBundleData;
			AssetBundleData[] array28 = array;
			int num27 = 26;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season018;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season018";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1221240f;
			array28 [num27] = assetBundleData;
			AssetBundleData[] array29 = array;
			int num28 = 27;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season019;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season019";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1186964f;
			array29 [num28] = assetBundleData;
			AssetBundleData[] array30 = array;
			int num29 = 28;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season020;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season020";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1154925f;
			array30 [num29] = assetBundleData;
			AssetBundleData[] array31 = array;
			int num30 = 29;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season021;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season021";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1106876f;
			array31 [num30] = assetBundleData;
			AssetBundleData[] array32 = array;
			int num31 = 30;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season022;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season022";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1315828f;
			array32 [num31] = assetBundleData;
			AssetBundleData[] array33 = array;
			int num32 = 31;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season023;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season023";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,357,568 bytes ≈ 1.29 MiB. The index 31 comes from 23 + 8.
			assetBundleData.FileByteSize = 1357568f;
			array33 [num32] = assetBundleData;
			AssetBundleData[] array34 = array;
			int num33 = 32;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season024;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season024";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1237302f;
			array34 [num33] = assetBundleData;
			AssetBundleData[] array35 = array;
			int num34 = 33;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season025;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season025";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1309089f;
			array35 [num34] = assetBundleData;
			AssetBundleData[] array36 = array;
			int num35 = 34;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season026;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season026";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1180248f;
			array36 [num35] = assetBundleData;
			AssetBundleData[] array37 = array;
			int num36 = 35;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season027;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season027";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1458565f;
			array37 [num36] = assetBundleData;
			AssetBundleData[] array38 = array;
			int num37 = 36;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season028;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season028";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1591723f;
			array38 [num37] = assetBundleData;
			AssetBundleData[] array39 = array;
			int num38 = 37;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season029;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season029";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1465887f;
			array39 [num38] = assetBundleData;
			AssetBundleData[] array40 = array;
			int num39 = 38;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season030;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season030";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1411032f;
			array40 [num39] = assetBundleData;
			AssetBundleData[] array41 = array;
			int num40 = 39;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season031;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season031";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,856,247 bytes ≈ 1.77 MiB, the largest BS_KR season and the largest of all 60
			// season entries across both blocks.
			assetBundleData.FileByteSize = 1856247f;
			array41 [num40] = assetBundleData;
			AssetBundleData[] array42 = array;
			int num41 = 40;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season032;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season032";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// Season032 (1,728,803 bytes) and Season033 (1,736,562 bytes) are next to each other
			// and differ by only 7,759 bytes. Both are below Season031 and Season037.
			assetBundleData.FileByteSize = 1728803f;
			array42 [num41] = assetBundleData;
			AssetBundleData[] array43 = array;
			int num42 = 41;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season033;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season033";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1736562f;
			array43 [num42] = assetBundleData;
			AssetBundleData[] array44 = array;
			int num43 = 42;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season034;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season034";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1205372f;
			array44 [num43] = assetBundleData;
			AssetBundleData[] array45 = array;
			int num44 = 43;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season035;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			// Season035 is the first BS_KR season with a Version. Its suffix must read
			// bs_kr_season035 + "." + "1", which is exactly the next assignment. The plain name
			// without the dot would not match the versioned rule.
			assetBundleData.Version = "1";
			assetBundleData.DownloadURLSuffx = "bs_kr_season035.1";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1312892f;
			array45 [num44] = assetBundleData;
			AssetBundleData[] array46 = array;
			int num45 = 44;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season036;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season036";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1283601f;
			array46 [num45] = assetBundleData;
			AssetBundleData[] array47 = array;
			int num46 = 45;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season037;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "2";
			// Version "2" gives bs_kr_season037.2. This is the only season entry, in either block,
			// whose Version is above 1.
			assetBundleData.DownloadURLSuffx = "bs_kr_season037.2";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,767,571 bytes ≈ 1.69 MiB, the second largest BS_KR season after Season031.
			assetBundleData.FileByteSize = 1767571f;
			array47 [num46] = assetBundleData;
			AssetBundleData[] array48 = array;
			int num47 = 46;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season038;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season038";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1473380f;
			array48 [num47] = assetBundleData;
			AssetBundleData[] array49 = array;
			int num48 = 47;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season039;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season039";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1457919f;
			array49 [num48] = assetBundleData;
			AssetBundleData[] array50 = array;
			int num49 = 48;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season040;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season040";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1615299f;
			array50 [num49] = assetBundleData;
			AssetBundleData[] array51 = array;
			int num50 = 49;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season041;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			// Season041 is the third and last versioned BS_KR season, after Season035 and
			// Season037. Its suffix again appends "." + Version to the lowercase kind name.
			assetBundleData.Version = "1";
			assetBundleData.DownloadURLSuffx = "bs_kr_season041.1";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1246113f;
			array51 [num50] = assetBundleData;
			AssetBundleData[] array52 = array;
			int num51 = 50;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season042;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season042";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1263766f;
			array52 [num51] = assetBundleData;
			AssetBundleData[] array53 = array;
			int num52 = 51;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season043;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season043";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1521840f;
			array53 [num52] = assetBundleData;
			AssetBundleData[] array54 = array;
			int num53 = 52;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season044;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season044";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1178118f;
			array54 [num53] = assetBundleData;
			AssetBundleData[] array55 = array;
			int num54 = 53;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season045;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season045";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1088086f;
			array55 [num54] = assetBundleData;
			AssetBundleData[] array56 = array;
			int num55 = 54;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.BS_KR_Season046;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "bs_kr_season046";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.NorroNo;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,415,703 bytes ≈ 1.35 MiB. Season046 at index 54 closes the BS_KR block; the next
			// index, 55, begins the entries sorted after "bs_".
			assetBundleData.FileByteSize = 1415703f;
			array56 [num55] = assetBundleData;
			AssetBundleData[] array57 = array;
			int num56 = 55;
			assetBundleData = new AssetBundleData ();
			// CecilyVoice at index 55 comes straight after the BS_KR block because "cecilyvoice"
			// sorts after every "bs_kr_" suffix.
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.CecilyVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "cecilyvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 867,934 bytes ≈ 0.83 MiB, the second largest voice entry after OlivierVoice.
			assetBundleData.FileByteSize = 867934f;
			array57 [num56] = assetBundleData;
			AssetBundleData[] array58 = array;
			int num57 = 56;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.ComicStoryBg;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			// Version "7" is the highest Version in the table. The other eight versioned entries
			// use 1, 2, 3 or 4.
			assetBundleData.Version = "7";
			// The suffix keeps the versioned rule: "comicstorybg" + "." + "7".
			assetBundleData.DownloadURLSuffx = "comicstorybg.7";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1865601f;
			array58 [num57] = assetBundleData;
			AssetBundleData[] array59 = array;
			int num58 = 57;
			assetBundleData = new AssetBundleData ();
			// ComicStoryFace has Publisher E.None and an empty Version. It is one of the 14
			// unversioned or versioned non-season, non-voice entries that carry E.None.
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.ComicStoryFace;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "comicstoryface";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 547,319 bytes ≈ 0.52 MiB, much smaller than ComicStoryBg's 1,865,601 bytes in the
			// slot before it.
			assetBundleData.FileByteSize = 547319f;
			array59 [num58] = assetBundleData;
			AssetBundleData[] array60 = array;
			int num59 = 58;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.DorothyVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "dorothyvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 632073f;
			array60 [num59] = assetBundleData;
			AssetBundleData[] array61 = array;
			int num60 = 59;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.EckartVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "eckartvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 861,622 bytes ≈ 0.82 MiB, the third largest voice entry after OlivierVoice and
			// CecilyVoice.
			assetBundleData.FileByteSize = 861622f;
			array61 [num60] = assetBundleData;
			AssetBundleData[] array62 = array;
			int num61 = 60;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.EdanVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "edanvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 541135f;
			array62 [num61] = assetBundleData;
			AssetBundleData[] array63 = array;
			int num62 = 61;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.EleanorVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "eleanorvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 746935f;
			array63 [num62] = assetBundleData;
			AssetBundleData[] array64 = array;
			int num63 = 62;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.EllaimVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "ellaimvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// Index 62 follows the alphabetical order: "eleanorvoice" < "ellaimvoice" <
			// "emilyvoice", because 'e' < 'l' at the third letter and 'l' < 'm' at the second.
			assetBundleData.FileByteSize = 679374f;
			array64 [num63] = assetBundleData;
			AssetBundleData[] array65 = array;
			int num64 = 63;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.EmilyVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "emilyvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 488482f;
			array65 [num64] = assetBundleData;
			AssetBundleData[] array66 = array;
			int num65 = 64;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.GaiaVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "gaiavoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 599324f;
			array66 [num65] = assetBundleData;
			AssetBundleData[] array67 = array;
			int num66 = 65;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.GerrardVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "gerrardvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 482,396 bytes ≈ 0.46 MiB. Only SigrunVoice and RyanVoice are smaller among the
			// voices.
			assetBundleData.FileByteSize = 482396f;
			array67 [num66] = assetBundleData;
			AssetBundleData[] array68 = array;
			int num67 = 66;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Guardian;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "4";
			// The suffix follows the versioned rule: "guardian" + "." + "4".
			assetBundleData.DownloadURLSuffx = "guardian.4";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 9,683,044 bytes ≈ 9.23 MiB, the third largest entry after Monster and AlbumBg.
			assetBundleData.FileByteSize = 9683044f;
			array68 [num67] = assetBundleData;
			AssetBundleData[] array69 = array;
			int num68 = 67;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.IreneVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "irenevoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 784832f;
			array69 [num68] = assetBundleData;
			AssetBundleData[] array70 = array;
			int num69 = 68;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.LawrenceVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "lawrencevoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 707848f;
			array70 [num69] = assetBundleData;
			AssetBundleData[] array71 = array;
			int num70 = 69;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.LilielVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "lilielvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 657163f;
			array71 [num70] = assetBundleData;
			AssetBundleData[] array72 = array;
			int num71 = 70;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.LobbyMain;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "lobbymain";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 4,603,101 bytes ≈ 4.39 MiB. Among the E.None entries, only Monster, AlbumBg,
			// Guardian, Background and StoryImage are larger.
			assetBundleData.FileByteSize = 4603101f;
			array72 [num71] = assetBundleData;
			AssetBundleData[] array73 = array;
			int num72 = 71;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.LuciferVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "lucifervoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 633477f;
			array73 [num72] = assetBundleData;
			AssetBundleData[] array74 = array;
			int num73 = 72;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.LusidVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "lusidvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 677415f;
			array74 [num73] = assetBundleData;
			AssetBundleData[] array75 = array;
			int num74 = 73;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.ValradexVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "lutievoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 651500f;
			array75 [num74] = assetBundleData;
			AssetBundleData[] array76 = array;
			int num75 = 74;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.MBoss;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "mboss";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 3,565,316 bytes ≈ 3.40 MiB. MBoss and MBossHigh take adjacent slots 74 and 75
			// because "mboss" is a prefix of "mbosshigh" and the shorter string sorts first.
			assetBundleData.FileByteSize = 3565316f;
			array76 [num75] = assetBundleData;
			AssetBundleData[] array77 = array;
			int num76 = 75;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.MBossHigh;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "mbosshigh";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 3,949,986 bytes ≈ 3.77 MiB, which is 3,949,986 − 3,565,316 = 384,670 bytes, about
			// 10.8%, more than MBoss.
			assetBundleData.FileByteSize = 3949986f;
			array77 [num76] = assetBundleData;
			AssetBundleData[] array78 = array;
			int num77 = 76;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.MichaelVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "michaelvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 682764f;
			array78 [num77] = assetBundleData;
			AssetBundleData[] array79 = array;
			int num78 = 77;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Mimic;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			// Mimic lands at index 77, after michaelvoice, because at the fourth letter 'm' sorts
			// after 'h'.
			assetBundleData.DownloadURLSuffx = "mimic";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 48,945 bytes ≈ 47.8 KiB, the smallest entry in the whole table.
			assetBundleData.FileByteSize = 48945f;
			array79 [num78] = assetBundleData;
			AssetBundleData[] array80 = array;
			int num79 = 78;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Monster;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "monster";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1.2003661E+07f is exactly 12,003,661 bytes ≈ 11.45 MiB. That is the largest entry,
			// about 245 times the size of Mimic in the slot before it (12,003,661 / 48,945 ≈
			// 245.2).
			assetBundleData.FileByteSize = 1.2003661E+07f;
			array80 [num79] = assetBundleData;
			AssetBundleData[] array81 = array;
			int num80 = 79;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.OlivierVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "oliviervoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 949,430 bytes ≈ 0.91 MiB, the largest of the 37 voice entries and still below every
			// season entry in either block.
			assetBundleData.FileByteSize = 949430f;
			array81 [num80] = assetBundleData;
			AssetBundleData[] array82 = array;
			int num81 = 80;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.OrfeoVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "orfeovoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 701627f;
			array82 [num81] = assetBundleData;
			AssetBundleData[] array83 = array;
			int num82 = 81;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.ParacelVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "paracelvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 718680f;
			array83 [num82] = assetBundleData;
			AssetBundleData[] array84 = array;
			int num83 = 82;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.PhiliaVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "philiavoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 556799f;
			array84 [num83] = assetBundleData;
			AssetBundleData[] array85 = array;
			int num84 = 83;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.RaelVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "raelvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 779389f;
			array85 [num84] = assetBundleData;
			AssetBundleData[] array86 = array;
			int num85 = 84;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.RainerVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "rainervoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 655457f;
			array86 [num85] = assetBundleData;
			AssetBundleData[] array87 = array;
			int num86 = 85;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.RoidVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			// RoidVoice is the only voice entry with a non-empty Version. Its suffix roidvoice.1
			// follows the same name + "." + Version rule as the background and season entries.
			assetBundleData.Version = "1";
			assetBundleData.DownloadURLSuffx = "roidvoice.1";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 568058f;
			array87 [num86] = assetBundleData;
			AssetBundleData[] array88 = array;
			int num87 = 86;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.RyanVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "ryanvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 469,034 bytes ≈ 0.45 MiB, the second smallest voice entry after SigrunVoice.
			assetBundleData.FileByteSize = 469034f;
			array88 [num87] = assetBundleData;
			AssetBundleData[] array89 = array;
			int num88 = 87;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.SelionVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "selionvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 621486f;
			array89 [num88] = assetBundleData;
			AssetBundleData[] array90 = array;
			int num89 = 88;
			assetBundleData = new AssetBundleData ();
			// ServantRaid at index 88 sorts between selionvoice and shark_jp_season000 because 'r'
			// < 'l' is false at the third letter but 'e' < 'h' holds at the second. It is the last
			// entry before the Shark_JP block.
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.ServantRaid;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "servantraid";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 105,620 bytes ≈ 103.1 KiB, the second smallest entry in the table after Mimic.
			assetBundleData.FileByteSize = 105620f;
			array90 [num89] = assetBundleData;
			AssetBundleData[] array91 = array;
			int num90 = 89;
			assetBundleData = new AssetBundleData ();
			// Shark_JP_Season000 through Shark_JP_Season013 fill indices 89 through 102, so a
			// season's index is its number plus 89: Season000 goes to 89 and Season013 to 102.
			// Unlike BS_KR, this block starts at season 000, which is why its offset is the
			// block's first index.
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season000;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season000";
			// These seasons use E.Shark, the same Publisher as the voice entries. The Publisher
			// value alone cannot tell a Shark_JP season from a voice entry; only Kind or the
			// suffix can.
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,662,385 bytes ≈ 1.59 MiB, the second largest Shark_JP season after Season009.
			assetBundleData.FileByteSize = 1662385f;
			array91 [num90] = assetBundleData;
			AssetBundleData[] array92 = array;
			int num91 = 90;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season001;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season001";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 907,098 bytes ≈ 0.87 MiB, the smallest Shark_JP season and the smallest season entry
			// in either block.
			assetBundleData.FileByteSize = 907098f;
			array92 [num91] = assetBundleData;
			AssetBundleData[] array93 = array;
			int num92 = 91;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season002;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season002";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1020543f;
			array93 [num92] = assetBundleData;
			AssetBundleData[] array94 = array;
			int num93 = 92;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season003;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season003";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1093137f;
			array94 [num93] = assetBundleData;
			AssetBundleData[] array95 = array;
			int num94 = 93;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season004;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season004";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1289571f;
			array95 [num94] = assetBundleData;
			AssetBundleData[] array96 = array;
			int num95 = 94;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season005;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season005";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,595,751 bytes ≈ 1.52 MiB. Season005 at index 94 fits the rule, since 5 + 89 = 94.
			assetBundleData.FileByteSize = 1595751f;
			array96 [num95] = assetBundleData;
			AssetBundleData[] array97 = array;
			int num96 = 95;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season006;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season006";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1087956f;
			array97 [num96] = assetBundleData;
			AssetBundleData[] array98 = array;
			int num97 = 96;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season007;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season007";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1246685f;
			array98 [num97] = assetBundleData;
			AssetBundleData[] array99 = array;
			int num98 = 97;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season008;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season008";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1065573f;
			array99 [num98] = assetBundleData;
			AssetBundleData[] array100 = array;
			int num99 = 98;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season009;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season009";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,676,318 bytes ≈ 1.60 MiB, the largest Shark_JP season and about 1.85 times the
			// smallest, Season001 at 907,098 bytes.
			assetBundleData.FileByteSize = 1676318f;
			array100 [num99] = assetBundleData;
			AssetBundleData[] array101 = array;
			int num100 = 99;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season010;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season010";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1588162f;
			array101 [num100] = assetBundleData;
			AssetBundleData[] array102 = array;
			int num101 = 100;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season011;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season011";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1418902f;
			array102 [num101] = assetBundleData;
			AssetBundleData[] array103 = array;
			int num102 = 101;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season012;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season012";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 1321036f;
			array103 [num102] = assetBundleData;
			AssetBundleData[] array104 = array;
			int num103 = 102;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Shark_JP_Season013;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "shark_jp_season013";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 1,216,854 bytes ≈ 1.16 MiB. Season013 at index 102 ends the Shark_JP block. A
			// Season014 would take index 103 and push SigrunVoice and every later entry up by one,
			// which also requires raising the array length.
			assetBundleData.FileByteSize = 1216854f;
			array104 [num103] = assetBundleData;
			AssetBundleData[] array105 = array;
			int num104 = 103;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.SigrunVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "sigrunvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 361,154 bytes ≈ 0.34 MiB, the smallest voice entry. SigrunVoice sits at index 103
			// because "sigrunvoice" sorts after every "shark_jp_" suffix.
			assetBundleData.FileByteSize = 361154f;
			array105 [num104] = assetBundleData;
			AssetBundleData[] array106 = array;
			int num105 = 104;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.SonyaVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "sonyavoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 629802f;
			array106 [num105] = assetBundleData;
			AssetBundleData[] array107 = array;
			int num106 = 105;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.Stage;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			// Stage is the last of the nine versioned entries. Its suffix stage.1 is "stage" + "."
			// + "1".
			assetBundleData.Version = "1";
			assetBundleData.DownloadURLSuffx = "stage.1";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 3,629,602 bytes ≈ 3.46 MiB, only 64,286 bytes more than MBoss.
			assetBundleData.FileByteSize = 3629602f;
			array107 [num106] = assetBundleData;
			AssetBundleData[] array108 = array;
			int num107 = 106;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.StellaVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "stellavoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 598150f;
			array108 [num107] = assetBundleData;
			AssetBundleData[] array109 = array;
			int num108 = 107;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.StoryImage;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "storyimage";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 5,372,297 bytes ≈ 5.12 MiB, the fifth largest entry after Monster, AlbumBg, Guardian
			// and Background.
			assetBundleData.FileByteSize = 5372297f;
			array109 [num108] = assetBundleData;
			AssetBundleData[] array110 = array;
			int num109 = 108;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.StoryUnit;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "storyunit";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.None;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 328,688 bytes ≈ 321 KiB, the third smallest entry after Mimic and ServantRaid.
			// StoryImage comes first because 'i' < 'u' at the sixth letter.
			assetBundleData.FileByteSize = 328688f;
			array110 [num109] = assetBundleData;
			AssetBundleData[] array111 = array;
			int num110 = 109;
			assetBundleData = new AssetBundleData ();
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.SylpheedVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "sylpheedvoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			assetBundleData.FileByteSize = 576852f;
			array111 [num110] = assetBundleData;
			AssetBundleData[] array112 = array;
			int num111 = 110;
			assetBundleData = new AssetBundleData ();
			// TitaniaVoice at index 110 occupies the last slot, one below the length of 111 set
			// when the array was created. Any entry added after it needs the length raised first.
			assetBundleData.Kind = TORTEVIO.K.AssetBundleR.E.TitaniaVoice;
			assetBundleData.AssetBundle = null;
			assetBundleData.State = TORTEVIO.K.AssetBundleState.E.None;
			assetBundleData.Version = "";
			assetBundleData.DownloadURLSuffx = "titaniavoice";
			assetBundleData.Publisher = TORTEVIO.K.Publisher.E.Shark;
			assetBundleData.LoadStrategy = TORTEVIO.K.AssetBundleLoadStrategy.E.CDN;
			// 696,648 bytes ≈ 0.66 MiB, within 85 bytes of ArcaneVoice's 696,563.
			assetBundleData.FileByteSize = 696648f;
			array112 [num111] = assetBundleData;
			// AssetBundleDatas is assigned only after all 111 stores have succeeded, so it never
			// refers to a partly filled table. It receives the array object built above, not a
			// copy, so a later write to any of its slots changes the catalog for every code path
			// that reads it.
			AssetBundleDatas = array;
		}
	}
}
