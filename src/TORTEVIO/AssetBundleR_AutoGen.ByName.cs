/*
 * Resolves game assets from a category and a resource name. GetSprite switches on the sprite
 * category, turns the name into that category's key with its GetByName, and passes the key to the
 * category's own getter. Unknown categories fall back to NotExistSprite. The two prefab lookups
 * follow the same name-to-key-to-getter path for field and UI prefab groups. ToSystemEnum maps a
 * character sound category to the enum type that lists that character's sounds, or null when the
 * category has no entry. All members are static, so callers reach them through the type without a
 * component instance.
 */
using UnityEngine;

namespace TORTEVIO
{
	public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
	{
		/// <summary>
		/// Returns a sprite in two steps. The kind selects which category's name table and getter
		/// to use, and resName is looked up only inside that table. For example,
		/// GetSprite(K.RSprites.E.BackgroundRSprites, "someName") calls
		/// K.BackgroundRSprites.GetByName("someName") and then GetBackgroundRSprites with that key
		/// and 7. What happens when resName is not in the chosen table depends on GetByName and the
		/// getter, not on this switch.
		/// </summary>
		public static UnityEngine.Sprite GetSprite(K.RSprites.E kind, string resName)
		{
			// Case order does not affect the result, because each enum value has exactly one
			// label. C# rejects a repeated label at compile time. A category added to K.RSprites.E
			// but not given a case here still compiles and silently returns NotExistSprite.
			switch (kind)
			{
				// Each case passes the key together with a fixed integer that belongs to that
				// category, and the getter receives both. Copying a case for a new category means
				// choosing its own integer as well, not just renaming the types.
				case K.RSprites.E.StoryImageRSprites: return GetStoryImageRSprites(K.StoryImageRSprites.GetByName(resName), 107);
				case K.RSprites.E.StoryUnitRSprites: return GetStoryUnitRSprites(K.StoryUnitRSprites.GetByName(resName), 108);
				case K.RSprites.E.BS_KR_Season021RSprites: return GetBS_KR_Season021RSprites(K.BS_KR_Season021RSprites.GetByName(resName), 29);
				case K.RSprites.E.BackgroundRSprites: return GetBackgroundRSprites(K.BackgroundRSprites.GetByName(resName), 7);
				case K.RSprites.E.BuyCharaterRSprites: return GetBuyCharaterRSprites(K.BuyCharaterRSprites.GetByName(resName), 70);
				case K.RSprites.E.BS_KR_Season042RSprites: return GetBS_KR_Season042RSprites(K.BS_KR_Season042RSprites.GetByName(resName), 50);
				case K.RSprites.E.BS_KR_Season013RSprites: return GetBS_KR_Season013RSprites(K.BS_KR_Season013RSprites.GetByName(resName), 21);
				case K.RSprites.E.BS_KR_Season034RSprites: return GetBS_KR_Season034RSprites(K.BS_KR_Season034RSprites.GetByName(resName), 42);
				case K.RSprites.E.BS_KR_Season005RSprites: return GetBS_KR_Season005RSprites(K.BS_KR_Season005RSprites.GetByName(resName), 13);
				// Several screen-level categories in this switch pass the same integer, 70.
				// Examples are OptionRSprites, CommonPopupRSprites, ShadowRSprites,
				// MainTopRSprites, StoreRSprites and LobbyBannerRSprites. The BS_KR_Season and
				// Shark_JP_Season categories each pass a distinct value.
				case K.RSprites.E.OptionRSprites: return GetOptionRSprites(K.OptionRSprites.GetByName(resName), 70);
				case K.RSprites.E.BS_KR_Season026RSprites: return GetBS_KR_Season026RSprites(K.BS_KR_Season026RSprites.GetByName(resName), 34);
				case K.RSprites.E.Shark_JP_Season012RSprites: return GetShark_JP_Season012RSprites(K.Shark_JP_Season012RSprites.GetByName(resName), 101);
				case K.RSprites.E.BS_KR_Season018RSprites: return GetBS_KR_Season018RSprites(K.BS_KR_Season018RSprites.GetByName(resName), 26);
				case K.RSprites.E.Shark_JP_Season004RSprites: return GetShark_JP_Season004RSprites(K.Shark_JP_Season004RSprites.GetByName(resName), 93);
				case K.RSprites.E.BS_KR_Season039RSprites: return GetBS_KR_Season039RSprites(K.BS_KR_Season039RSprites.GetByName(resName), 47);
				case K.RSprites.E.CommonPopupRSprites: return GetCommonPopupRSprites(K.CommonPopupRSprites.GetByName(resName), 70);
				case K.RSprites.E.GuardianRSprites: return GetGuardianRSprites(K.GuardianRSprites.GetByName(resName), 66);
				case K.RSprites.E.Shark_JP_Season009RSprites: return GetShark_JP_Season009RSprites(K.Shark_JP_Season009RSprites.GetByName(resName), 98);
				case K.RSprites.E.BS_KR_Season010RSprites: return GetBS_KR_Season010RSprites(K.BS_KR_Season010RSprites.GetByName(resName), 18);
				case K.RSprites.E.BS_KR_Season031RSprites: return GetBS_KR_Season031RSprites(K.BS_KR_Season031RSprites.GetByName(resName), 39);
				case K.RSprites.E.BS_KR_Season002RSprites: return GetBS_KR_Season002RSprites(K.BS_KR_Season002RSprites.GetByName(resName), 10);
				case K.RSprites.E.BS_KR_Season023RSprites: return GetBS_KR_Season023RSprites(K.BS_KR_Season023RSprites.GetByName(resName), 31);
				case K.RSprites.E.BS_KR_Season044RSprites: return GetBS_KR_Season044RSprites(K.BS_KR_Season044RSprites.GetByName(resName), 52);
				case K.RSprites.E.ShadowRSprites: return GetShadowRSprites(K.ShadowRSprites.GetByName(resName), 70);
				case K.RSprites.E.BS_KR_Season015RSprites: return GetBS_KR_Season015RSprites(K.BS_KR_Season015RSprites.GetByName(resName), 23);
				// In the cases shown, the Shark_JP_Season categories use consecutive integers that
				// follow their season number. Season000 gets 89, Season001 gets 90, and so on up
				// to Season013 with 102. The BS_KR_Season categories follow the same pattern, with
				// Season001 at 9 and Season046 at 54.
				case K.RSprites.E.Shark_JP_Season001RSprites: return GetShark_JP_Season001RSprites(K.Shark_JP_Season001RSprites.GetByName(resName), 90);
				case K.RSprites.E.BS_KR_Season036RSprites: return GetBS_KR_Season036RSprites(K.BS_KR_Season036RSprites.GetByName(resName), 44);
				case K.RSprites.E.BS_KR_Season007RSprites: return GetBS_KR_Season007RSprites(K.BS_KR_Season007RSprites.GetByName(resName), 15);
				case K.RSprites.E.BS_KR_Season028RSprites: return GetBS_KR_Season028RSprites(K.BS_KR_Season028RSprites.GetByName(resName), 36);
				case K.RSprites.E.MainTopRSprites: return GetMainTopRSprites(K.MainTopRSprites.GetByName(resName), 70);
				case K.RSprites.E.Shark_JP_Season006RSprites: return GetShark_JP_Season006RSprites(K.Shark_JP_Season006RSprites.GetByName(resName), 95);
				case K.RSprites.E.ServantRaidRSprites: return GetServantRaidRSprites(K.ServantRaidRSprites.GetByName(resName), 88);
				case K.RSprites.E.MonsterRSprites: return GetMonsterRSprites(K.MonsterRSprites.GetByName(resName), 78);
				case K.RSprites.E.BS_KR_Season020RSprites: return GetBS_KR_Season020RSprites(K.BS_KR_Season020RSprites.GetByName(resName), 28);
				case K.RSprites.E.BS_KR_Season041RSprites: return GetBS_KR_Season041RSprites(K.BS_KR_Season041RSprites.GetByName(resName), 49);
				case K.RSprites.E.BS_KR_Season012RSprites: return GetBS_KR_Season012RSprites(K.BS_KR_Season012RSprites.GetByName(resName), 20);
				case K.RSprites.E.BS_KR_Season033RSprites: return GetBS_KR_Season033RSprites(K.BS_KR_Season033RSprites.GetByName(resName), 41);
				// StageRSprites, StoryImageRSprites and StoryUnitRSprites use 105, 107 and 108.
				// These values lie above the season ranges rather than sharing the common 70.
				case K.RSprites.E.StageRSprites: return GetStageRSprites(K.StageRSprites.GetByName(resName), 105);
				case K.RSprites.E.BS_KR_Season004RSprites: return GetBS_KR_Season004RSprites(K.BS_KR_Season004RSprites.GetByName(resName), 12);
				case K.RSprites.E.BS_KR_Season025RSprites: return GetBS_KR_Season025RSprites(K.BS_KR_Season025RSprites.GetByName(resName), 33);
				case K.RSprites.E.Shark_JP_Season011RSprites: return GetShark_JP_Season011RSprites(K.Shark_JP_Season011RSprites.GetByName(resName), 100);
				case K.RSprites.E.BS_KR_Season046RSprites: return GetBS_KR_Season046RSprites(K.BS_KR_Season046RSprites.GetByName(resName), 54);
				case K.RSprites.E.SelectChapterRSprites: return GetSelectChapterRSprites(K.SelectChapterRSprites.GetByName(resName), 70);
				case K.RSprites.E.BS_KR_Season017RSprites: return GetBS_KR_Season017RSprites(K.BS_KR_Season017RSprites.GetByName(resName), 25);
				case K.RSprites.E.Shark_JP_Season003RSprites: return GetShark_JP_Season003RSprites(K.Shark_JP_Season003RSprites.GetByName(resName), 92);
				case K.RSprites.E.BS_KR_Season038RSprites: return GetBS_KR_Season038RSprites(K.BS_KR_Season038RSprites.GetByName(resName), 46);
				case K.RSprites.E.BS_KR_Season009RSprites: return GetBS_KR_Season009RSprites(K.BS_KR_Season009RSprites.GetByName(resName), 17);
				case K.RSprites.E.MimicRSprites: return GetMimicRSprites(K.MimicRSprites.GetByName(resName), 77);
				case K.RSprites.E.ComicStoryBgRSprites: return GetComicStoryBgRSprites(K.ComicStoryBgRSprites.GetByName(resName), 56);
				case K.RSprites.E.BasicMainCharaterRSprites: return GetBasicMainCharaterRSprites(K.BasicMainCharaterRSprites.GetByName(resName), 70);
				case K.RSprites.E.Shark_JP_Season008RSprites: return GetShark_JP_Season008RSprites(K.Shark_JP_Season008RSprites.GetByName(resName), 97);
				case K.RSprites.E.ComicStoryFaceRSprites: return GetComicStoryFaceRSprites(K.ComicStoryFaceRSprites.GetByName(resName), 57);
				case K.RSprites.E.MBossHighRSprites: return GetMBossHighRSprites(K.MBossHighRSprites.GetByName(resName), 75);
				case K.RSprites.E.BS_KR_Season030RSprites: return GetBS_KR_Season030RSprites(K.BS_KR_Season030RSprites.GetByName(resName), 38);
				case K.RSprites.E.BS_KR_Season001RSprites: return GetBS_KR_Season001RSprites(K.BS_KR_Season001RSprites.GetByName(resName), 9);
				case K.RSprites.E.BS_KR_Season022RSprites: return GetBS_KR_Season022RSprites(K.BS_KR_Season022RSprites.GetByName(resName), 30);
				case K.RSprites.E.BS_KR_Season043RSprites: return GetBS_KR_Season043RSprites(K.BS_KR_Season043RSprites.GetByName(resName), 51);
				case K.RSprites.E.BS_KR_Season014RSprites: return GetBS_KR_Season014RSprites(K.BS_KR_Season014RSprites.GetByName(resName), 22);
				case K.RSprites.E.Shark_JP_Season000RSprites: return GetShark_JP_Season000RSprites(K.Shark_JP_Season000RSprites.GetByName(resName), 89);
				case K.RSprites.E.BS_KR_Season035RSprites: return GetBS_KR_Season035RSprites(K.BS_KR_Season035RSprites.GetByName(resName), 43);
				case K.RSprites.E.BS_KR_Season006RSprites: return GetBS_KR_Season006RSprites(K.BS_KR_Season006RSprites.GetByName(resName), 14);
				case K.RSprites.E.BS_KR_Season027RSprites: return GetBS_KR_Season027RSprites(K.BS_KR_Season027RSprites.GetByName(resName), 35);
				case K.RSprites.E.Shark_JP_Season013RSprites: return GetShark_JP_Season013RSprites(K.Shark_JP_Season013RSprites.GetByName(resName), 102);
				case K.RSprites.E.BS_KR_Season019RSprites: return GetBS_KR_Season019RSprites(K.BS_KR_Season019RSprites.GetByName(resName), 27);
				case K.RSprites.E.Shark_JP_Season005RSprites: return GetShark_JP_Season005RSprites(K.Shark_JP_Season005RSprites.GetByName(resName), 94);
				case K.RSprites.E.LobbyBannerRSprites: return GetLobbyBannerRSprites(K.LobbyBannerRSprites.GetByName(resName), 70);
				case K.RSprites.E.StoreRSprites: return GetStoreRSprites(K.StoreRSprites.GetByName(resName), 70);
				case K.RSprites.E.BasicBGRSprites: return GetBasicBGRSprites(K.BasicBGRSprites.GetByName(resName), 70);
				case K.RSprites.E.BS_KR_Season040RSprites: return GetBS_KR_Season040RSprites(K.BS_KR_Season040RSprites.GetByName(resName), 48);
				case K.RSprites.E.BS_KR_Season011RSprites: return GetBS_KR_Season011RSprites(K.BS_KR_Season011RSprites.GetByName(resName), 19);
				case K.RSprites.E.BS_KR_Season032RSprites: return GetBS_KR_Season032RSprites(K.BS_KR_Season032RSprites.GetByName(resName), 40);
				case K.RSprites.E.BS_KR_Season003RSprites: return GetBS_KR_Season003RSprites(K.BS_KR_Season003RSprites.GetByName(resName), 11);
				case K.RSprites.E.BS_KR_Season024RSprites: return GetBS_KR_Season024RSprites(K.BS_KR_Season024RSprites.GetByName(resName), 32);
				case K.RSprites.E.Shark_JP_Season010RSprites: return GetShark_JP_Season010RSprites(K.Shark_JP_Season010RSprites.GetByName(resName), 99);
				case K.RSprites.E.BS_KR_Season045RSprites: return GetBS_KR_Season045RSprites(K.BS_KR_Season045RSprites.GetByName(resName), 53);
				case K.RSprites.E.BS_KR_Season016RSprites: return GetBS_KR_Season016RSprites(K.BS_KR_Season016RSprites.GetByName(resName), 24);
				case K.RSprites.E.Shark_JP_Season002RSprites: return GetShark_JP_Season002RSprites(K.Shark_JP_Season002RSprites.GetByName(resName), 91);
				case K.RSprites.E.BS_KR_Season037RSprites: return GetBS_KR_Season037RSprites(K.BS_KR_Season037RSprites.GetByName(resName), 45);
				case K.RSprites.E.BS_KR_Season008RSprites: return GetBS_KR_Season008RSprites(K.BS_KR_Season008RSprites.GetByName(resName), 16);
				case K.RSprites.E.BS_KR_Season029RSprites: return GetBS_KR_Season029RSprites(K.BS_KR_Season029RSprites.GetByName(resName), 37);
				case K.RSprites.E.MBossRSprites: return GetMBossRSprites(K.MBossRSprites.GetByName(resName), 74);
				case K.RSprites.E.Shark_JP_Season007RSprites: return GetShark_JP_Season007RSprites(K.Shark_JP_Season007RSprites.GetByName(resName), 96);
				// AlbumBgRSprites passes 1, the lowest value in this switch.
				case K.RSprites.E.AlbumBgRSprites: return GetAlbumBgRSprites(K.AlbumBgRSprites.GetByName(resName), 1);
				// Only a kind with no case label reaches this fallback. That includes a value cast
				// from an integer outside the enum. Callers therefore always get a sprite
				// reference for an unlisted kind instead of an exception. A known kind with a bad
				// name does not come here.
				default: return NotExistSprite;
			}
		}
		/// <summary>
		/// Looks up a field prefab by name. The name is first converted by
		/// K.FieldGroupPrefab.GetByName, so any spelling or case rules come from that table.
		/// </summary>
		public static GameObject GetFieldGroupPrefab(string resName)
		{
			// Hands the converted key to the overload that takes a FieldGroupPrefab key. That
			// overload does the actual load, and this method adds only the name lookup in front of
			// it.
			return GetFieldGroupPrefab(K.FieldGroupPrefab.GetByName(resName));
		}
		/// <summary>
		/// Looks up a UI prefab by name. It works the same way as GetFieldGroupPrefab but uses the
		/// K.UIGroupPrefab table, so a name valid for one group is not necessarily valid for the
		/// other.
		/// </summary>
		public static GameObject GetUIGroupPrefab(string resName)
		{
			// The UIGroupPrefab key is passed unchanged, and the returned GameObject comes
			// straight from that overload without extra checks here.
			return GetUIGroupPrefab(K.UIGroupPrefab.GetByName(resName));
		}
		/// <summary>
		/// Returns the enum type whose values list one character's sounds, chosen by the sound
		/// category. Callers can use the type to enumerate or parse that character's sound entries
		/// through reflection, for example with System.Enum.GetValues. It does not load any audio
		/// itself.
		/// </summary>
		public static System.Type ToSystemEnum(K.RSounds.E kind)
		{
			// Each case returns typeof of the nested E enum in the character's K sound class. The
			// result is a type object, not a value of that enum.
			switch (kind)
			{
				// Dorothy comes first while the rest run alphabetically, and the order has no
				// effect because every label is distinct. A character whose category is added to
				// K.RSounds.E must also get a case here, or this method returns null for it.
				case K.RSounds.E.DorothyRSounds: return typeof(K.DorothyRSounds.E);
				case K.RSounds.E.AlleyRSounds: return typeof(K.AlleyRSounds.E);
				case K.RSounds.E.AnteaRSounds: return typeof(K.AnteaRSounds.E);
				case K.RSounds.E.ArcaneRSounds: return typeof(K.ArcaneRSounds.E);
				case K.RSounds.E.ArielRSounds: return typeof(K.ArielRSounds.E);
				case K.RSounds.E.AruRSounds: return typeof(K.AruRSounds.E);
				case K.RSounds.E.BrunhildRSounds: return typeof(K.BrunhildRSounds.E);
				case K.RSounds.E.CecilyRSounds: return typeof(K.CecilyRSounds.E);
				case K.RSounds.E.EckartRSounds: return typeof(K.EckartRSounds.E);
				case K.RSounds.E.EdanRSounds: return typeof(K.EdanRSounds.E);
				case K.RSounds.E.EleanorRSounds: return typeof(K.EleanorRSounds.E);
				case K.RSounds.E.EllaimRSounds: return typeof(K.EllaimRSounds.E);
				case K.RSounds.E.EmilyRSounds: return typeof(K.EmilyRSounds.E);
				case K.RSounds.E.GaiaRSounds: return typeof(K.GaiaRSounds.E);
				case K.RSounds.E.GerrardRSounds: return typeof(K.GerrardRSounds.E);
				case K.RSounds.E.IreneRSounds: return typeof(K.IreneRSounds.E);
				case K.RSounds.E.LawrenceRSounds: return typeof(K.LawrenceRSounds.E);
				case K.RSounds.E.LilielRSounds: return typeof(K.LilielRSounds.E);
				case K.RSounds.E.LuciferRSounds: return typeof(K.LuciferRSounds.E);
				case K.RSounds.E.LusidRSounds: return typeof(K.LusidRSounds.E);
				case K.RSounds.E.ValradexRSounds: return typeof(K.ValradexRSounds.E);
				case K.RSounds.E.MichaelRSounds: return typeof(K.MichaelRSounds.E);
				case K.RSounds.E.OlivierRSounds: return typeof(K.OlivierRSounds.E);
				case K.RSounds.E.OrfeoRSounds: return typeof(K.OrfeoRSounds.E);
				case K.RSounds.E.ParacelRSounds: return typeof(K.ParacelRSounds.E);
				case K.RSounds.E.PhiliaRSounds: return typeof(K.PhiliaRSounds.E);
				case K.RSounds.E.RaelRSounds: return typeof(K.RaelRSounds.E);
				case K.RSounds.E.RainerRSounds: return typeof(K.RainerRSounds.E);
				case K.RSounds.E.RoidRSounds: return typeof(K.RoidRSounds.E);
				case K.RSounds.E.RyanRSounds: return typeof(K.RyanRSounds.E);
				case K.RSounds.E.SelionRSounds: return typeof(K.SelionRSounds.E);
				case K.RSounds.E.SigrunRSounds: return typeof(K.SigrunRSounds.E);
				case K.RSounds.E.SonyaRSounds: return typeof(K.SonyaRSounds.E);
				case K.RSounds.E.StellaRSounds: return typeof(K.StellaRSounds.E);
				case K.RSounds.E.SylpheedRSounds: return typeof(K.SylpheedRSounds.E);
				case K.RSounds.E.TitaniaRSounds: return typeof(K.TitaniaRSounds.E);
				// AimelRSounds sits after the alphabetical run. Its position does not matter for
				// the lookup.
				case K.RSounds.E.AimelRSounds: return typeof(K.AimelRSounds.E);
				// A null result means the category has no mapped sound list. Callers must check
				// for it before handing the type to reflection calls such as
				// System.Enum.GetValues, which throw ArgumentNullException on null.
				default: return null;
			}
		}
	}
}
