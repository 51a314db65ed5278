/*
 * Holds a SkillStorage skill type and level, and returns whatever Api.Id.ToId gives for them with
 * false.
 */
using Newtonsoft.Json;

namespace T.Server
{
    public struct MsgToSkillStoneResult
    {
        public SkillStorage.SkillType SkillType;
        public int Level;

        public int GetSkillStoneId()
        {
            int ID = Api.Id.ToId(SkillType, Level, false);
            return ID;
        }
    }
}
