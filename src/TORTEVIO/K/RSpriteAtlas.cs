/*
 * Maps the single lobby sprite atlas kind between its enum value, hash, name and position in
 * Kinds.
 */
namespace TORTEVIO.K {
	public class RSpriteAtlas {
		public static readonly E[] Kinds = new[] {
			E.LobbyMainRSpriteAtlas,
		};

		public enum E {
			None = -1,

			LobbyMainRSpriteAtlas = -1506658250,
		}

		/// <summary>
		/// Returns 0 for the only Kinds entry and -1 for None or any other value.
		/// </summary>
		public static int ToIndex(E e) {
			switch (e) {
				case E.LobbyMainRSpriteAtlas: return 0;
			}
			return -1;
		}

		public static E GetByHash32(int hash) {
			switch (hash) {
				case -1506658250: return E.LobbyMainRSpriteAtlas;
			}
			return E.None;
		}

		public static E GetByName(string name) {
			switch (name) {
				case "LobbyMainRSpriteAtlas": return E.LobbyMainRSpriteAtlas;
			}
			return E.None;
		}
	}
}
