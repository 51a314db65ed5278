/*
 * Gives one enum value per character sound set and three ways to reach it: the Kinds array to walk
 * every set, GetByHash32 for an integer key and GetByName for a text key. Each member's underlying
 * value is the same integer that GetByHash32 matches, so the enum, the array and both switches
 * must be edited together when a set is added, renamed or removed. All members are static and
 * share no state beyond the array.
 */
namespace TORTEVIO.K {
	public class RSounds {
		/// <summary>
		/// Holds all 37 sound sets in the enum's alphabetical order and leaves out None, so a loop
		/// over it never meets the sentinel.
		/// </summary>
		public static readonly E[] Kinds = new[] {
			E.AimelRSounds,
			E.AlleyRSounds,
			E.AnteaRSounds,
			E.ArcaneRSounds,
			E.ArielRSounds,
			E.AruRSounds,
			E.BrunhildRSounds,
			E.CecilyRSounds,
			E.DorothyRSounds,
			E.EckartRSounds,
			E.EdanRSounds,
			E.EleanorRSounds,
			E.EllaimRSounds,
			E.EmilyRSounds,
			E.GaiaRSounds,
			E.GerrardRSounds,
			E.IreneRSounds,
			E.LawrenceRSounds,
			E.LilielRSounds,
			E.LuciferRSounds,
			E.LusidRSounds,
			E.ValradexRSounds,
			E.MichaelRSounds,
			E.OlivierRSounds,
			E.OrfeoRSounds,
			E.ParacelRSounds,
			E.PhiliaRSounds,
			E.RaelRSounds,
			E.RainerRSounds,
			E.RoidRSounds,
			E.RyanRSounds,
			E.SelionRSounds,
			E.SigrunRSounds,
			E.SonyaRSounds,
			E.StellaRSounds,
			E.SylpheedRSounds,
			E.TitaniaRSounds,
		};

		/// <summary>
		/// A member's value is its hash, so (int)E.AimelRSounds is 2125080797; casting an arbitrary
		/// int to E does not check that a member exists, while GetByHash32 does.
		/// </summary>
		public enum E {
			/// <summary>
			/// No listed hash is -1, so None never collides with a real set.
			/// </summary>
			None = -1,

			AimelRSounds = 2125080797,
			AlleyRSounds = -641754826,
			AnteaRSounds = -1553387580,
			ArcaneRSounds = 1158044537,
			ArielRSounds = -302261344,
			AruRSounds = -1401414379,
			BrunhildRSounds = -669459227,
			CecilyRSounds = 1164345416,
			DorothyRSounds = -1986978578,
			EckartRSounds = 1343081641,
			EdanRSounds = -730496513,
			EleanorRSounds = -66788385,
			EllaimRSounds = -384281517,
			EmilyRSounds = 1270724527,
			GaiaRSounds = 2133999781,
			GerrardRSounds = 1605441526,
			IreneRSounds = 703458820,
			LawrenceRSounds = -1155771202,
			LilielRSounds = -155557468,
			LuciferRSounds = -1757823291,
			LusidRSounds = -424193450,
			ValradexRSounds = -295969416,
			MichaelRSounds = 1866218104,
			OlivierRSounds = 1856245805,
			OrfeoRSounds = 1699780558,
			ParacelRSounds = 397311627,
			PhiliaRSounds = 665818438,
			RaelRSounds = -1809390247,
			RainerRSounds = 2091534196,
			RoidRSounds = 670171611,
			RyanRSounds = -1961600585,
			SelionRSounds = 2064640961,
			SigrunRSounds = 882327037,
			SonyaRSounds = 153161483,
			StellaRSounds = -161497104,
			SylpheedRSounds = -324072743,
			TitaniaRSounds = 1256786981,
		}

		/// <summary>
		/// Returns the member whose value equals hash, for example 2125080797 gives AimelRSounds;
		/// since every case label matches its member's value, any result other than None satisfies
		/// (int)result == hash.
		/// </summary>
		public static E GetByHash32(int hash) {
			switch (hash) {
				case 2125080797: return E.AimelRSounds;
				case -641754826: return E.AlleyRSounds;
				case -1553387580: return E.AnteaRSounds;
				case 1158044537: return E.ArcaneRSounds;
				case -302261344: return E.ArielRSounds;
				case -1401414379: return E.AruRSounds;
				case -669459227: return E.BrunhildRSounds;
				case 1164345416: return E.CecilyRSounds;
				case -1986978578: return E.DorothyRSounds;
				case 1343081641: return E.EckartRSounds;
				case -730496513: return E.EdanRSounds;
				case -66788385: return E.EleanorRSounds;
				case -384281517: return E.EllaimRSounds;
				case 1270724527: return E.EmilyRSounds;
				case 2133999781: return E.GaiaRSounds;
				case 1605441526: return E.GerrardRSounds;
				case 703458820: return E.IreneRSounds;
				case -1155771202: return E.LawrenceRSounds;
				case -155557468: return E.LilielRSounds;
				case -1757823291: return E.LuciferRSounds;
				case -424193450: return E.LusidRSounds;
				case -295969416: return E.ValradexRSounds;
				case 1866218104: return E.MichaelRSounds;
				case 1856245805: return E.OlivierRSounds;
				case 1699780558: return E.OrfeoRSounds;
				case 397311627: return E.ParacelRSounds;
				case 665818438: return E.PhiliaRSounds;
				case -1809390247: return E.RaelRSounds;
				case 2091534196: return E.RainerRSounds;
				case 670171611: return E.RoidRSounds;
				case -1961600585: return E.RyanRSounds;
				case 2064640961: return E.SelionRSounds;
				case 882327037: return E.SigrunRSounds;
				case 153161483: return E.SonyaRSounds;
				case -161497104: return E.StellaRSounds;
				case -324072743: return E.SylpheedRSounds;
				case 1256786981: return E.TitaniaRSounds;
			}
			// Every unlisted hash, and -1 itself, returns None rather than throwing.
			return E.None;
		}

		/// <summary>
		/// Compares the whole name with ordinal, case-sensitive matching, so "aimelRSounds" or
		/// "Aimel" returns None, and a null name matches no case and also returns None.
		/// </summary>
		public static E GetByName(string name) {
			switch (name) {
				case "AimelRSounds": return E.AimelRSounds;
				case "AlleyRSounds": return E.AlleyRSounds;
				case "AnteaRSounds": return E.AnteaRSounds;
				case "ArcaneRSounds": return E.ArcaneRSounds;
				case "ArielRSounds": return E.ArielRSounds;
				case "AruRSounds": return E.AruRSounds;
				case "BrunhildRSounds": return E.BrunhildRSounds;
				case "CecilyRSounds": return E.CecilyRSounds;
				case "DorothyRSounds": return E.DorothyRSounds;
				case "EckartRSounds": return E.EckartRSounds;
				case "EdanRSounds": return E.EdanRSounds;
				case "EleanorRSounds": return E.EleanorRSounds;
				case "EllaimRSounds": return E.EllaimRSounds;
				case "EmilyRSounds": return E.EmilyRSounds;
				case "GaiaRSounds": return E.GaiaRSounds;
				case "GerrardRSounds": return E.GerrardRSounds;
				case "IreneRSounds": return E.IreneRSounds;
				case "LawrenceRSounds": return E.LawrenceRSounds;
				case "LilielRSounds": return E.LilielRSounds;
				case "LuciferRSounds": return E.LuciferRSounds;
				case "LusidRSounds": return E.LusidRSounds;
				case "ValradexRSounds": return E.ValradexRSounds;
				case "MichaelRSounds": return E.MichaelRSounds;
				case "OlivierRSounds": return E.OlivierRSounds;
				case "OrfeoRSounds": return E.OrfeoRSounds;
				case "ParacelRSounds": return E.ParacelRSounds;
				case "PhiliaRSounds": return E.PhiliaRSounds;
				case "RaelRSounds": return E.RaelRSounds;
				case "RainerRSounds": return E.RainerRSounds;
				case "RoidRSounds": return E.RoidRSounds;
				case "RyanRSounds": return E.RyanRSounds;
				case "SelionRSounds": return E.SelionRSounds;
				case "SigrunRSounds": return E.SigrunRSounds;
				case "SonyaRSounds": return E.SonyaRSounds;
				case "StellaRSounds": return E.StellaRSounds;
				case "SylpheedRSounds": return E.SylpheedRSounds;
				case "TitaniaRSounds": return E.TitaniaRSounds;
			}
			// Each label is spelled as its member's name, so GetByName(kind.ToString()) returns
			// kind for every entry in Kinds.
			return E.None;
		}
	}
}
