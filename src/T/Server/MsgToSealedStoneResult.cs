/*
 * Holds a guardian skill type and level, and returns whatever Api.Id.ToId gives for them with
 * false.
 */
using Newtonsoft.Json;
using T.Guardian;

namespace T.Server
{
    public struct MsgToSealedStoneResult
    {
        public GuardianSkillType SkillType;
        public int Level;

        public int GetSealedStoneId()
        {
            int ID = Api.Id.ToId(SkillType, Level, false);
            return ID;
        }
    }
}
