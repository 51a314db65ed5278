/*
 * Collects chosen parts of the player's stored data into one AllUd bundle and hands it to a
 * callback. GetUserData reads each requested kind from UserData.Instance and invokes the callback
 * once, synchronously, before it returns.
 */
namespace Melvania
{
	public sealed class RDBMS
	{
		public RDBMS()
		{
		}

		public static void Save<T>(T data)
		{
			return;
		}

		/// <summary>
		/// Kinds with no case here leave their AllUd field at its default. A repeated kind only
		/// assigns the same field again. An empty array still invokes the callback, with an empty
		/// bundle, and a null array throws before the callback runs.
		/// </summary>
		public static void GetUserData(T.IBsData.Kind[] udKinds, GetAllUd callBack)
		{
			T.Bs.AllUd allUd = new T.Bs.AllUd();
			for (int i = 0; i < udKinds.Length; i++)
			{
				switch (udKinds[i])
				{
				case T.IBsData.Kind.Ud_CostumeState:
					allUd.CostumeState = UserData.Instance.CostumeStateValue;
					break;
				case T.IBsData.Kind.Ud_Achievement:
					allUd.Achievements = UserData.Instance.AchievementsValue;
					break;
				case T.IBsData.Kind.Ud_Guardian:
					allUd.Guardians = UserData.Instance.GuardiansValue;
					break;
				case T.IBsData.Kind.Ud_Master:
					allUd.Master = UserData.Instance.MasterValue;
					break;
				case T.IBsData.Kind.Ud_Map:
					allUd.Map = UserData.Instance.MapValue;
					break;
				case T.IBsData.Kind.Ud_Relic:
					allUd.Relics = UserData.Instance.RelicsValue;
					break;
				case T.IBsData.Kind.Ud_Storage:
					allUd.Storage = UserData.Instance.StorageValue;
					break;
				case T.IBsData.Kind.Ud_SkillStorage:
					allUd.SkillStorage = UserData.Instance.SkillStorageValue;
					break;
				}
			}
			callBack.Invoke(allUd);
		}
	}
}
