/*
 * Binds one guardian's skill slot to saved user data: its level is read and written there on every
 * access. Its effect value is looked up by skill type, slot and current level.
 */
namespace Telranor.Guardian
{
    public class Skill
    {
        public T.Guardian.GuardianType GType { get; private set; }
        public T.Guardian.GuardianSkillType SType;
        public int Index;

        public Skill(T.Guardian.GuardianSkillType sType, int index, T.Guardian.GuardianType gType)
        {
            this.SType = sType;
            this.Index = index;
            this.GType = gType;
        }

        /// <summary>
        /// Nothing is cached, so a level set elsewhere is seen immediately.
        /// </summary>
        public int Level
        {
            get
            {
                return UserData.Instance.GuardiansValue.GetSkillLevel(GType, Index);
            }
            set
            {
                UserData.Instance.GuardiansValue.SetSkillLevel(GType, Index, value);
            }
        }

        public double Value
        {
            get
            {
                return DataBase.Guardian.SkillValue(SType, Index, Level);
            }
        }
    }
}
