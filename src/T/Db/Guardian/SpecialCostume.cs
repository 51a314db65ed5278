/*
 * Describes one special costume and caches its costume id, which is computed from the unit,
 * costume index, season and special costume type.
 */
namespace T.Db.Guardian
{
	public sealed class SpecialCostume
	{
		/// <summary>
		/// A value of -1 marks the id as not yet computed. Changes to the key fields after the
		/// first GetCostumeID call are not reflected in the cached id.
		/// </summary>
		private int _costumeId = -1;

		public T.Unit.Type UnitType;

		public int UnitIndex;

		public int CostumeIndex;

		public int Season;

		public int BgIndex = 1;

		public T.Guardian.SpecialCostumeType SpecialCostumeType;

		public T.Server.Msg MsgType;

		public int MatchedSeason = -1;

		public T.Guardian.SpecialCostumeType MatchedType = T.Guardian.SpecialCostumeType.Limit;

		public int GetCostumeID()
		{
			// If CostumeID itself returns -1, the lookup runs again on every call.
			if (_costumeId == -1)
			{
				_costumeId = global::Melvania.Ask.Msg.CostumeID(UnitType, UnitIndex, CostumeIndex, Season, SpecialCostumeType);
			}

			return _costumeId;
		}
	}
}
