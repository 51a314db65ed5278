/*
 * Pooled event describing a cash change, with one field for each kind of target it can apply to.
 */
namespace E
{
    public class UpdateCash : Event
    {
        public T.Cash.Type Type;
        public T.Cash.Category Category;

        public T.Guardian.GuardianType GuardianType;
        public T.Guardian.GuardianSkillType GuardianSKillType;
        public T.Master.SkillKind MasterSkillKind;
        public T.Master.BuffKind BuffKind;
        public T.Master.BlessingKind BlessingKind;
        public T.Relic.RelicType RelicType;
        public T.SkillStorage.SkillType SkillStoneType;

        public int PartyIndex;
        public int CostumeIndex;

        public UpdateCash() : base(Header.UpdateCash)
        {
        }

        /// <summary>
        /// Writes none of the fields. The caller sets Type, Category and whichever target field
        /// applies after fetching the instance; this method leaves the rest untouched.
        /// </summary>
        public static UpdateCash GetFromPool()
        {
            var ev = Inside.Events.Pool.GetFromPool<UpdateCash>(Header.UpdateCash);
            return ev;
        }
    }
}
