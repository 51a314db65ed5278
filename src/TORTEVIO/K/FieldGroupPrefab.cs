/*
 * Maps three field group prefab kinds between their enum values, hash integers and names; both
 * lookups return None for anything they do not list.
 */
namespace TORTEVIO.K {
	public class FieldGroupPrefab {
		public static readonly E[] Kinds = new[] {
			E.BGFieldGroupPrefab,
			E.ChangeSampleFieldGroupPrefab,
			E.LobbyMainCharaterFieldGroupPrefab,
		};

		public enum E {
			None = -1,

			BGFieldGroupPrefab = -1922700007,
			ChangeSampleFieldGroupPrefab = 679454852,
			LobbyMainCharaterFieldGroupPrefab = 322433995,
		}

		public static E GetByHash32(int hash) {
			switch (hash) {
				case -1922700007: return E.BGFieldGroupPrefab;
				case 679454852: return E.ChangeSampleFieldGroupPrefab;
				case 322433995: return E.LobbyMainCharaterFieldGroupPrefab;
			}
			// Any unlisted hash, including -1, ends here.
			return E.None;
		}

		public static E GetByName(string name) {
			switch (name) {
				case "BGFieldGroupPrefab": return E.BGFieldGroupPrefab;
				case "ChangeSampleFieldGroupPrefab": return E.ChangeSampleFieldGroupPrefab;
				case "LobbyMainCharaterFieldGroupPrefab": return E.LobbyMainCharaterFieldGroupPrefab;
			}
			// Matching is exact and case-sensitive, so a null, empty or differently cased name
			// returns None.
			return E.None;
		}
	}
}
