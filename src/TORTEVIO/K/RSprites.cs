/*
 * Converts sprite-sheet kinds between three forms: the enum E, whose member values are the fixed
 * 32-bit ids; the ordered array Kinds; and two static lookups. GetByHash32 turns an int id back
 * into its E member through a switch. GetByName first finds a dense index 0..82 for a name in a
 * dictionary built on first use, then switches on that index to pick the member. Both lookups fall
 * back to E.None, so they never hand out an undefined enum value. Five lists must be kept in step
 * by hand: the enum, Kinds, the id switch, the name dictionary and the index switch.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Security.Cryptography;
using TORTEVIO.K;

namespace TORTEVIO.K
{
	/// <summary>
	/// Holds no instance state; everything is static. The only mutable field is the name
	/// dictionary, which the first GetByName call with a non-null name creates.
	/// </summary>
	public class	RSprites
	{
		/// <summary>
		/// Each member's numeric value is its id itself, so (int)E.StoreRSprites equals 1201012796,
		/// and casting a member to int gives exactly the key GetByHash32 switches on. The values
		/// spread across the whole signed int range, including negatives, so they cannot serve as
		/// array indices; GetByName keeps its own 0-based index for that.
		/// </summary>
		public enum	E
		{
			/// <summary>
			/// -1 is the "no match" result. It has no case in GetByHash32, so GetByHash32(-1) also
			/// reaches None through the fallback. It is left out of Kinds and of the name
			/// dictionary.
			/// </summary>
			None = -1,
			/// <summary>
			/// GetByName matches the string keys written in the dictionary, not these member names,
			/// so renaming a member here without changing its key makes the enum name and the
			/// looked-up name disagree.
			/// </summary>
			AlbumBgRSprites = 471083945,
			BackgroundRSprites = -505075923,
			BasicBGRSprites = 1321647402,
			BasicMainCharaterRSprites = 331499616,
			/// <summary>
			/// The seasonal run 001 to 046 sits in one block in Kinds and in the dictionary, at
			/// indices 4 to 49. Its index is the season number plus 3; for example, Season010 is
			/// index 13. The ids themselves are not consecutive.
			/// </summary>
			BS_KR_Season001RSprites = 576375417,
			BS_KR_Season002RSprites = -1081856664,
			BS_KR_Season003RSprites = 1554878551,
			BS_KR_Season004RSprites = -103353530,
			BS_KR_Season005RSprites = -1761585611,
			BS_KR_Season006RSprites = 875149604,
			BS_KR_Season007RSprites = -783082477,
			BS_KR_Season008RSprites = 1853652738,
			BS_KR_Season009RSprites = 195420657,
			BS_KR_Season010RSprites = -1209077205,
			BS_KR_Season011RSprites = 1427658010,
			BS_KR_Season012RSprites = -230574071,
			BS_KR_Season013RSprites = -1888806152,
			BS_KR_Season014RSprites = 747929063,
			BS_KR_Season015RSprites = -910303018,
			BS_KR_Season016RSprites = 1726432197,
			BS_KR_Season017RSprites = 68200116,
			BS_KR_Season018RSprites = -1590031965,
			BS_KR_Season019RSprites = 1046703250,
			BS_KR_Season020RSprites = -357794612,
			BS_KR_Season021RSprites = -2016026693,
			BS_KR_Season022RSprites = 620708522,
			BS_KR_Season023RSprites = -1037523559,
			BS_KR_Season024RSprites = 1599211656,
			BS_KR_Season025RSprites = -59020425,
			BS_KR_Season026RSprites = -1717252506,
			BS_KR_Season027RSprites = 919482709,
			BS_KR_Season028RSprites = -738749372,
			BS_KR_Season029RSprites = 1897985843,
			BS_KR_Season030RSprites = 493487981,
			BS_KR_Season031RSprites = -1164744100,
			BS_KR_Season032RSprites = 1471991115,
			BS_KR_Season033RSprites = -186240966,
			BS_KR_Season034RSprites = -1844473047,
			BS_KR_Season035RSprites = 792262168,
			BS_KR_Season036RSprites = -865969913,
			BS_KR_Season037RSprites = 1770765302,
			BS_KR_Season038RSprites = 112533221,
			BS_KR_Season039RSprites = -1545698860,
			BS_KR_Season040RSprites = 1344770574,
			BS_KR_Season041RSprites = -313461507,
			BS_KR_Season042RSprites = -1971693588,
			BS_KR_Season043RSprites = 665041627,
			BS_KR_Season044RSprites = -993190454,
			BS_KR_Season045RSprites = 1643544761,
			BS_KR_Season046RSprites = -14687320,
			/// <summary>
			/// GetByName finds this member only under this exact spelling, "BuyCharaterRSprites";
			/// the same spelling appears in BasicMainCharaterRSprites.
			/// </summary>
			BuyCharaterRSprites = -2015983103,
			ComicStoryBgRSprites = 233008876,
			ComicStoryFaceRSprites = 403054244,
			CommonPopupRSprites = -1420115428,
			GuardianRSprites = -1373196518,
			LobbyBannerRSprites = 1115510539,
			MainTopRSprites = -720051535,
			MBossHighRSprites = 473982705,
			MBossRSprites = 1905931811,
			MimicRSprites = 230069426,
			MonsterRSprites = -372560477,
			OptionRSprites = -1756388026,
			SelectChapterRSprites = 37850812,
			ServantRaidRSprites = -489915646,
			ShadowRSprites = -913506981,
			/// <summary>
			/// This run starts at season 000, unlike the BS_KR run, which starts at 001. It takes
			/// indices 65 to 78, so Season000 is index 65 and Season013 is index 78.
			/// </summary>
			Shark_JP_Season000RSprites = 754953597,
			Shark_JP_Season001RSprites = -903278484,
			Shark_JP_Season002RSprites = 1733456731,
			Shark_JP_Season003RSprites = 75224650,
			Shark_JP_Season004RSprites = -1583007431,
			Shark_JP_Season005RSprites = 1053727784,
			Shark_JP_Season006RSprites = -604504297,
			Shark_JP_Season007RSprites = 2032230918,
			Shark_JP_Season008RSprites = 373998837,
			Shark_JP_Season009RSprites = -1284233244,
			Shark_JP_Season010RSprites = 1606236190,
			Shark_JP_Season011RSprites = -51995891,
			Shark_JP_Season012RSprites = -1710227972,
			Shark_JP_Season013RSprites = 926507243,
			StageRSprites = -139727873,
			StoreRSprites = 1201012796,
			StoryImageRSprites = -2064590539,
			StoryUnitRSprites = -410570428,
		}

		/// <summary>
		/// Lists the 83 real kinds, without None, in the same order as the dictionary's index
		/// values. Kinds[i] is the member that GetByName's index switch returns for index i; for
		/// example, Kinds[0] is AlbumBgRSprites and Kinds[82] is StoryUnitRSprites. Iterating it
		/// visits each kind exactly once.
		/// </summary>
		public	static readonly	E[]	Kinds = new	E []
		{
			E.AlbumBgRSprites ,
			E.BackgroundRSprites ,
			E.BasicBGRSprites ,
			E.BasicMainCharaterRSprites ,
			E.BS_KR_Season001RSprites ,
			E.BS_KR_Season002RSprites ,
			E.BS_KR_Season003RSprites ,
			E.BS_KR_Season004RSprites ,
			E.BS_KR_Season005RSprites ,
			E.BS_KR_Season006RSprites ,
			E.BS_KR_Season007RSprites ,
			E.BS_KR_Season008RSprites ,
			E.BS_KR_Season009RSprites ,
			E.BS_KR_Season010RSprites ,
			E.BS_KR_Season011RSprites ,
			E.BS_KR_Season012RSprites ,
			E.BS_KR_Season013RSprites ,
			E.BS_KR_Season014RSprites ,
			E.BS_KR_Season015RSprites ,
			E.BS_KR_Season016RSprites ,
			E.BS_KR_Season017RSprites ,
			E.BS_KR_Season018RSprites ,
			E.BS_KR_Season019RSprites ,
			E.BS_KR_Season020RSprites ,
			E.BS_KR_Season021RSprites ,
			E.BS_KR_Season022RSprites ,
			E.BS_KR_Season023RSprites ,
			E.BS_KR_Season024RSprites ,
			E.BS_KR_Season025RSprites ,
			E.BS_KR_Season026RSprites ,
			E.BS_KR_Season027RSprites ,
			E.BS_KR_Season028RSprites ,
			E.BS_KR_Season029RSprites ,
			E.BS_KR_Season030RSprites ,
			E.BS_KR_Season031RSprites ,
			E.BS_KR_Season032RSprites ,
			E.BS_KR_Season033RSprites ,
			E.BS_KR_Season034RSprites ,
			E.BS_KR_Season035RSprites ,
			E.BS_KR_Season036RSprites ,
			E.BS_KR_Season037RSprites ,
			E.BS_KR_Season038RSprites ,
			E.BS_KR_Season039RSprites ,
			E.BS_KR_Season040RSprites ,
			E.BS_KR_Season041RSprites ,
			E.BS_KR_Season042RSprites ,
			E.BS_KR_Season043RSprites ,
			E.BS_KR_Season044RSprites ,
			E.BS_KR_Season045RSprites ,
			E.BS_KR_Season046RSprites ,
			E.BuyCharaterRSprites ,
			E.ComicStoryBgRSprites ,
			E.ComicStoryFaceRSprites ,
			E.CommonPopupRSprites ,
			E.GuardianRSprites ,
			E.LobbyBannerRSprites ,
			E.MainTopRSprites ,
			E.MBossHighRSprites ,
			E.MBossRSprites ,
			E.MimicRSprites ,
			E.MonsterRSprites ,
			E.OptionRSprites ,
			E.SelectChapterRSprites ,
			E.ServantRaidRSprites ,
			E.ShadowRSprites ,
			E.Shark_JP_Season000RSprites ,
			E.Shark_JP_Season001RSprites ,
			E.Shark_JP_Season002RSprites ,
			E.Shark_JP_Season003RSprites ,
			E.Shark_JP_Season004RSprites ,
			E.Shark_JP_Season005RSprites ,
			E.Shark_JP_Season006RSprites ,
			E.Shark_JP_Season007RSprites ,
			E.Shark_JP_Season008RSprites ,
			E.Shark_JP_Season009RSprites ,
			E.Shark_JP_Season010RSprites ,
			E.Shark_JP_Season011RSprites ,
			E.Shark_JP_Season012RSprites ,
			E.Shark_JP_Season013RSprites ,
			E.StageRSprites ,
			E.StoreRSprites ,
			E.StoryImageRSprites ,
			E.StoryUnitRSprites ,
		};

		/// <summary>
		/// Maps each member name to its position in Kinds. It stays null until the first GetByName
		/// call with a non-null name, is built once then, and every later call reuses the same
		/// object.
		/// </summary>
		private static Dictionary<string, int> nameIndex;

		/// <summary>
		/// Returns the E member whose declared value equals the given id. For a defined id, the
		/// result is the same as casting the int to E. Any other int, such as 0, gives E.None
		/// instead of an undefined enum value.
		/// </summary>
		public	static RSprites.E	GetByHash32(int	hash)
		{
			// The order of the cases does not change the result. The Stage, Store and Story cases
			// come first here while the enum lists them last, yet each id still maps to exactly
			// one member. Ids must stay distinct, because duplicate case labels do not compile.
			switch (hash)
			{
				// Example: GetByHash32(-139727873) stops here and returns StageRSprites, the
				// member whose declared value is -139727873.
				case -139727873:	return RSprites.E.StageRSprites;
				case 1201012796:	return RSprites.E.StoreRSprites;
				case -2064590539:	return RSprites.E.StoryImageRSprites;
				case -410570428:	return RSprites.E.StoryUnitRSprites;
				// From here on, the cases follow the enum's order, from AlbumBg through the
				// Shark_JP seasons.
				case 471083945:	return RSprites.E.AlbumBgRSprites;
				case -505075923:	return RSprites.E.BackgroundRSprites;
				case 1321647402:	return RSprites.E.BasicBGRSprites;
				case 331499616:	return RSprites.E.BasicMainCharaterRSprites;
				case 576375417:	return RSprites.E.BS_KR_Season001RSprites;
				case -1081856664:	return RSprites.E.BS_KR_Season002RSprites;
				case 1554878551:	return RSprites.E.BS_KR_Season003RSprites;
				case -103353530:	return RSprites.E.BS_KR_Season004RSprites;
				case -1761585611:	return RSprites.E.BS_KR_Season005RSprites;
				case 875149604:	return RSprites.E.BS_KR_Season006RSprites;
				case -783082477:	return RSprites.E.BS_KR_Season007RSprites;
				case 1853652738:	return RSprites.E.BS_KR_Season008RSprites;
				case 195420657:	return RSprites.E.BS_KR_Season009RSprites;
				case -1209077205:	return RSprites.E.BS_KR_Season010RSprites;
				case 1427658010:	return RSprites.E.BS_KR_Season011RSprites;
				case -230574071:	return RSprites.E.BS_KR_Season012RSprites;
				case -1888806152:	return RSprites.E.BS_KR_Season013RSprites;
				case 747929063:	return RSprites.E.BS_KR_Season014RSprites;
				case -910303018:	return RSprites.E.BS_KR_Season015RSprites;
				case 1726432197:	return RSprites.E.BS_KR_Season016RSprites;
				case 68200116:	return RSprites.E.BS_KR_Season017RSprites;
				case -1590031965:	return RSprites.E.BS_KR_Season018RSprites;
				case 1046703250:	return RSprites.E.BS_KR_Season019RSprites;
				case -357794612:	return RSprites.E.BS_KR_Season020RSprites;
				case -2016026693:	return RSprites.E.BS_KR_Season021RSprites;
				case 620708522:	return RSprites.E.BS_KR_Season022RSprites;
				case -1037523559:	return RSprites.E.BS_KR_Season023RSprites;
				case 1599211656:	return RSprites.E.BS_KR_Season024RSprites;
				case -59020425:	return RSprites.E.BS_KR_Season025RSprites;
				case -1717252506:	return RSprites.E.BS_KR_Season026RSprites;
				case 919482709:	return RSprites.E.BS_KR_Season027RSprites;
				case -738749372:	return RSprites.E.BS_KR_Season028RSprites;
				case 1897985843:	return RSprites.E.BS_KR_Season029RSprites;
				case 493487981:	return RSprites.E.BS_KR_Season030RSprites;
				case -1164744100:	return RSprites.E.BS_KR_Season031RSprites;
				case 1471991115:	return RSprites.E.BS_KR_Season032RSprites;
				case -186240966:	return RSprites.E.BS_KR_Season033RSprites;
				case -1844473047:	return RSprites.E.BS_KR_Season034RSprites;
				case 792262168:	return RSprites.E.BS_KR_Season035RSprites;
				case -865969913:	return RSprites.E.BS_KR_Season036RSprites;
				case 1770765302:	return RSprites.E.BS_KR_Season037RSprites;
				case 112533221:	return RSprites.E.BS_KR_Season038RSprites;
				case -1545698860:	return RSprites.E.BS_KR_Season039RSprites;
				case 1344770574:	return RSprites.E.BS_KR_Season040RSprites;
				case -313461507:	return RSprites.E.BS_KR_Season041RSprites;
				case -1971693588:	return RSprites.E.BS_KR_Season042RSprites;
				case 665041627:	return RSprites.E.BS_KR_Season043RSprites;
				case -993190454:	return RSprites.E.BS_KR_Season044RSprites;
				case 1643544761:	return RSprites.E.BS_KR_Season045RSprites;
				case -14687320:	return RSprites.E.BS_KR_Season046RSprites;
				case -2015983103:	return RSprites.E.BuyCharaterRSprites;
				case 233008876:	return RSprites.E.ComicStoryBgRSprites;
				case 403054244:	return RSprites.E.ComicStoryFaceRSprites;
				case -1420115428:	return RSprites.E.CommonPopupRSprites;
				case -1373196518:	return RSprites.E.GuardianRSprites;
				case 1115510539:	return RSprites.E.LobbyBannerRSprites;
				case -720051535:	return RSprites.E.MainTopRSprites;
				case 473982705:	return RSprites.E.MBossHighRSprites;
				case 1905931811:	return RSprites.E.MBossRSprites;
				case 230069426:	return RSprites.E.MimicRSprites;
				case -372560477:	return RSprites.E.MonsterRSprites;
				case -1756388026:	return RSprites.E.OptionRSprites;
				case 37850812:	return RSprites.E.SelectChapterRSprites;
				case -489915646:	return RSprites.E.ServantRaidRSprites;
				case -913506981:	return RSprites.E.ShadowRSprites;
				case 754953597:	return RSprites.E.Shark_JP_Season000RSprites;
				case -903278484:	return RSprites.E.Shark_JP_Season001RSprites;
				case 1733456731:	return RSprites.E.Shark_JP_Season002RSprites;
				case 75224650:	return RSprites.E.Shark_JP_Season003RSprites;
				case -1583007431:	return RSprites.E.Shark_JP_Season004RSprites;
				case 1053727784:	return RSprites.E.Shark_JP_Season005RSprites;
				case -604504297:	return RSprites.E.Shark_JP_Season006RSprites;
				case 2032230918:	return RSprites.E.Shark_JP_Season007RSprites;
				case 373998837:	return RSprites.E.Shark_JP_Season008RSprites;
				case -1284233244:	return RSprites.E.Shark_JP_Season009RSprites;
				case 1606236190:	return RSprites.E.Shark_JP_Season010RSprites;
				case -51995891:	return RSprites.E.Shark_JP_Season011RSprites;
				case -1710227972:	return RSprites.E.Shark_JP_Season012RSprites;
				case 926507243:	return RSprites.E.Shark_JP_Season013RSprites;
			}
			// Reached for any id that has no case above, including -1 and 0.
			return RSprites.E.None;
		}

		/// <summary>
		/// Looks a kind up by its exact member name. The dictionary uses the default string
		/// comparer, which is ordinal and case-sensitive, so "storeRSprites" or " StoreRSprites"
		/// both return None. The name maps first to a dense index, and the index switch then picks
		/// the member.
		/// </summary>
		public	static RSprites.E	GetByName(string	name)
		{
			// Receives the dense index from TryGetValue; it is read only when the lookup succeeds.
			int	num;
			// A null name skips both building the dictionary and the lookup, and falls through to
			// None. As a result, TryGetValue is never called with a null key, which would throw.
			if (name != null)
			{
				// The dictionary is built on the first call only; later calls find it already set
				// and go straight to the lookup.
				if (RSprites.nameIndex == null)
				{
					// Capacity 83 equals the number of entries, one per element of Kinds. The
					// index values run from 0 to 82 with no gaps, and each equals the position of
					// the same name in Kinds. The string "None" is not a key, so GetByName("None")
					// returns None through the fallback rather than through a match.
					RSprites.nameIndex = new Dictionary<string, int>(83)
					{
						{
							"AlbumBgRSprites",
							0
						},
						{
							"BackgroundRSprites",
							1
						},
						{
							"BasicBGRSprites",
							2
						},
						{
							"BasicMainCharaterRSprites",
							3
						},
						{
							"BS_KR_Season001RSprites",
							4
						},
						{
							"BS_KR_Season002RSprites",
							5
						},
						{
							"BS_KR_Season003RSprites",
							6
						},
						{
							"BS_KR_Season004RSprites",
							7
						},
						{
							"BS_KR_Season005RSprites",
							8
						},
						{
							"BS_KR_Season006RSprites",
							9
						},
						{
							"BS_KR_Season007RSprites",
							10
						},
						{
							"BS_KR_Season008RSprites",
							11
						},
						{
							"BS_KR_Season009RSprites",
							12
						},
						{
							"BS_KR_Season010RSprites",
							13
						},
						{
							"BS_KR_Season011RSprites",
							14
						},
						{
							"BS_KR_Season012RSprites",
							15
						},
						{
							"BS_KR_Season013RSprites",
							16
						},
						{
							"BS_KR_Season014RSprites",
							17
						},
						{
							"BS_KR_Season015RSprites",
							18
						},
						{
							"BS_KR_Season016RSprites",
							19
						},
						{
							"BS_KR_Season017RSprites",
							20
						},
						{
							"BS_KR_Season018RSprites",
							21
						},
						{
							"BS_KR_Season019RSprites",
							22
						},
						{
							"BS_KR_Season020RSprites",
							23
						},
						{
							"BS_KR_Season021RSprites",
							24
						},
						{
							"BS_KR_Season022RSprites",
							25
						},
						{
							"BS_KR_Season023RSprites",
							26
						},
						{
							"BS_KR_Season024RSprites",
							27
						},
						{
							"BS_KR_Season025RSprites",
							28
						},
						{
							"BS_KR_Season026RSprites",
							29
						},
						{
							"BS_KR_Season027RSprites",
							30
						},
						{
							"BS_KR_Season028RSprites",
							31
						},
						{
							"BS_KR_Season029RSprites",
							32
						},
						{
							"BS_KR_Season030RSprites",
							33
						},
						{
							"BS_KR_Season031RSprites",
							34
						},
						{
							"BS_KR_Season032RSprites",
							35
						},
						{
							"BS_KR_Season033RSprites",
							36
						},
						{
							"BS_KR_Season034RSprites",
							37
						},
						{
							"BS_KR_Season035RSprites",
							38
						},
						{
							"BS_KR_Season036RSprites",
							39
						},
						{
							"BS_KR_Season037RSprites",
							40
						},
						{
							"BS_KR_Season038RSprites",
							41
						},
						{
							"BS_KR_Season039RSprites",
							42
						},
						{
							"BS_KR_Season040RSprites",
							43
						},
						{
							"BS_KR_Season041RSprites",
							44
						},
						{
							"BS_KR_Season042RSprites",
							45
						},
						{
							"BS_KR_Season043RSprites",
							46
						},
						{
							"BS_KR_Season044RSprites",
							47
						},
						{
							"BS_KR_Season045RSprites",
							48
						},
						{
							"BS_KR_Season046RSprites",
							49
						},
						{
							"BuyCharaterRSprites",
							50
						},
						{
							"ComicStoryBgRSprites",
							51
						},
						{
							"ComicStoryFaceRSprites",
							52
						},
						{
							"CommonPopupRSprites",
							53
						},
						{
							"GuardianRSprites",
							54
						},
						{
							"LobbyBannerRSprites",
							55
						},
						{
							"MainTopRSprites",
							56
						},
						{
							"MBossHighRSprites",
							57
						},
						{
							"MBossRSprites",
							58
						},
						{
							"MimicRSprites",
							59
						},
						{
							"MonsterRSprites",
							60
						},
						{
							"OptionRSprites",
							61
						},
						{
							"SelectChapterRSprites",
							62
						},
						{
							"ServantRaidRSprites",
							63
						},
						{
							"ShadowRSprites",
							64
						},
						{
							"Shark_JP_Season000RSprites",
							65
						},
						{
							"Shark_JP_Season001RSprites",
							66
						},
						{
							"Shark_JP_Season002RSprites",
							67
						},
						{
							"Shark_JP_Season003RSprites",
							68
						},
						{
							"Shark_JP_Season004RSprites",
							69
						},
						{
							"Shark_JP_Season005RSprites",
							70
						},
						{
							"Shark_JP_Season006RSprites",
							71
						},
						{
							"Shark_JP_Season007RSprites",
							72
						},
						{
							"Shark_JP_Season008RSprites",
							73
						},
						{
							"Shark_JP_Season009RSprites",
							74
						},
						{
							"Shark_JP_Season010RSprites",
							75
						},
						{
							"Shark_JP_Season011RSprites",
							76
						},
						{
							"Shark_JP_Season012RSprites",
							77
						},
						{
							"Shark_JP_Season013RSprites",
							78
						},
						{
							"StageRSprites",
							79
						},
						{
							"StoreRSprites",
							80
						},
						{
							"StoryImageRSprites",
							81
						},
						{
							"StoryUnitRSprites",
							82
						}
					};
				}
				// A miss, such as an empty string or a misspelt name, skips this branch and ends
				// at the final return.
				if (RSprites.nameIndex.TryGetValue(name, out	num))
				{
					// Turns the dense index back into a member. Example: "StoreRSprites" gives
					// index 80 from the dictionary, and case 80 returns StoreRSprites. An index
					// with no case here falls out of the switch to None, so a dictionary entry
					// added without a matching case quietly returns None.
					switch (num)
					{
						// These cases must stay in step with the dictionary values above. Swapping
						// two indices in one place but not the other returns the wrong kind
						// without any error.
						case 0:	return RSprites.E.AlbumBgRSprites;
						case 1:	return RSprites.E.BackgroundRSprites;
						case 2:	return RSprites.E.BasicBGRSprites;
						case 3:	return RSprites.E.BasicMainCharaterRSprites;
						case 4:	return RSprites.E.BS_KR_Season001RSprites;
						case 5:	return RSprites.E.BS_KR_Season002RSprites;
						case 6:	return RSprites.E.BS_KR_Season003RSprites;
						case 7:	return RSprites.E.BS_KR_Season004RSprites;
						case 8:	return RSprites.E.BS_KR_Season005RSprites;
						case 9:	return RSprites.E.BS_KR_Season006RSprites;
						case 10:	return RSprites.E.BS_KR_Season007RSprites;
						case 11:	return RSprites.E.BS_KR_Season008RSprites;
						case 12:	return RSprites.E.BS_KR_Season009RSprites;
						case 13:	return RSprites.E.BS_KR_Season010RSprites;
						case 14:	return RSprites.E.BS_KR_Season011RSprites;
						case 15:	return RSprites.E.BS_KR_Season012RSprites;
						case 16:	return RSprites.E.BS_KR_Season013RSprites;
						case 17:	return RSprites.E.BS_KR_Season014RSprites;
						case 18:	return RSprites.E.BS_KR_Season015RSprites;
						case 19:	return RSprites.E.BS_KR_Season016RSprites;
						case 20:	return RSprites.E.BS_KR_Season017RSprites;
						case 21:	return RSprites.E.BS_KR_Season018RSprites;
						case 22:	return RSprites.E.BS_KR_Season019RSprites;
						case 23:	return RSprites.E.BS_KR_Season020RSprites;
						case 24:	return RSprites.E.BS_KR_Season021RSprites;
						case 25:	return RSprites.E.BS_KR_Season022RSprites;
						case 26:	return RSprites.E.BS_KR_Season023RSprites;
						case 27:	return RSprites.E.BS_KR_Season024RSprites;
						case 28:	return RSprites.E.BS_KR_Season025RSprites;
						case 29:	return RSprites.E.BS_KR_Season026RSprites;
						case 30:	return RSprites.E.BS_KR_Season027RSprites;
						case 31:	return RSprites.E.BS_KR_Season028RSprites;
						case 32:	return RSprites.E.BS_KR_Season029RSprites;
						case 33:	return RSprites.E.BS_KR_Season030RSprites;
						case 34:	return RSprites.E.BS_KR_Season031RSprites;
						case 35:	return RSprites.E.BS_KR_Season032RSprites;
						case 36:	return RSprites.E.BS_KR_Season033RSprites;
						case 37:	return RSprites.E.BS_KR_Season034RSprites;
						case 38:	return RSprites.E.BS_KR_Season035RSprites;
						case 39:	return RSprites.E.BS_KR_Season036RSprites;
						case 40:	return RSprites.E.BS_KR_Season037RSprites;
						case 41:	return RSprites.E.BS_KR_Season038RSprites;
						case 42:	return RSprites.E.BS_KR_Season039RSprites;
						case 43:	return RSprites.E.BS_KR_Season040RSprites;
						case 44:	return RSprites.E.BS_KR_Season041RSprites;
						case 45:	return RSprites.E.BS_KR_Season042RSprites;
						case 46:	return RSprites.E.BS_KR_Season043RSprites;
						case 47:	return RSprites.E.BS_KR_Season044RSprites;
						case 48:	return RSprites.E.BS_KR_Season045RSprites;
						case 49:	return RSprites.E.BS_KR_Season046RSprites;
						case 50:	return RSprites.E.BuyCharaterRSprites;
						case 51:	return RSprites.E.ComicStoryBgRSprites;
						case 52:	return RSprites.E.ComicStoryFaceRSprites;
						case 53:	return RSprites.E.CommonPopupRSprites;
						case 54:	return RSprites.E.GuardianRSprites;
						case 55:	return RSprites.E.LobbyBannerRSprites;
						case 56:	return RSprites.E.MainTopRSprites;
						case 57:	return RSprites.E.MBossHighRSprites;
						case 58:	return RSprites.E.MBossRSprites;
						case 59:	return RSprites.E.MimicRSprites;
						case 60:	return RSprites.E.MonsterRSprites;
						case 61:	return RSprites.E.OptionRSprites;
						case 62:	return RSprites.E.SelectChapterRSprites;
						case 63:	return RSprites.E.ServantRaidRSprites;
						case 64:	return RSprites.E.ShadowRSprites;
						case 65:	return RSprites.E.Shark_JP_Season000RSprites;
						case 66:	return RSprites.E.Shark_JP_Season001RSprites;
						case 67:	return RSprites.E.Shark_JP_Season002RSprites;
						case 68:	return RSprites.E.Shark_JP_Season003RSprites;
						case 69:	return RSprites.E.Shark_JP_Season004RSprites;
						case 70:	return RSprites.E.Shark_JP_Season005RSprites;
						case 71:	return RSprites.E.Shark_JP_Season006RSprites;
						case 72:	return RSprites.E.Shark_JP_Season007RSprites;
						case 73:	return RSprites.E.Shark_JP_Season008RSprites;
						case 74:	return RSprites.E.Shark_JP_Season009RSprites;
						case 75:	return RSprites.E.Shark_JP_Season010RSprites;
						case 76:	return RSprites.E.Shark_JP_Season011RSprites;
						case 77:	return RSprites.E.Shark_JP_Season012RSprites;
						case 78:	return RSprites.E.Shark_JP_Season013RSprites;
						case 79:	return RSprites.E.StageRSprites;
						case 80:	return RSprites.E.StoreRSprites;
						case 81:	return RSprites.E.StoryImageRSprites;
						// This is the highest index. Adding a kind means adding index 83 both here
						// and in the dictionary, as well as a new enum member, a new Kinds entry
						// and a new GetByHash32 case.
						case 82:	return RSprites.E.StoryUnitRSprites;
					}
				}
			}
			// Shared result for a null name, an unknown name, and a known index that has no case.
			return RSprites.E.None;
		}
	}
}
