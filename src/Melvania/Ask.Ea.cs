/*
 * Looks up equipment data for magic stones and derives values for sealed stones and skill stones
 * from their packed IDs, which Api.Id.FromId decodes. A magic stone's level is capped at the
 * player's current stage before the lookup. An ID of 0, or the ID of the no-equipment placeholder,
 * is treated as empty.
 */
using U = T.Ud;
using System;

namespace Melvania
{
    partial class Ask
    {
        public sealed partial class Equip
        {
            public Equip()
            {
            }
            
            public static T.Db.Equipment.Equipment PureMagicStone(int magicStoneId)
            {
                T.Db.Equipment.Equipment re = DataBase.Equipment.EquipmentData(magicStoneId);
                return re;
            }

            /// <summary>
            /// Decodes the ID, caps the level at mapUd.CurrentStage, re-encodes the ID and looks it
            /// up. For example, a level-120 stone at stage 80 resolves to the level-80 entry. Type,
            /// talent and grade are kept unchanged.
            /// </summary>
            public static T.Db.Equipment.Equipment ChangedMagicStone(int magicStoneId, U.Map mapUd)
            {
                int currentStage = mapUd.CurrentStage;
                
                T.Storage.Equip type;
                int level;
                bool talent;
                int grade;
                Api.Id.FromId(magicStoneId, out type, out level, out talent, out grade);
                
                int newLevel = Math.Min(level, currentStage);
                int newMagicStoneId = Api.Id.ToId(type, newLevel, talent, grade);
                
                return PureMagicStone(newMagicStoneId);
            }
            
            public static bool IsValidEquipId(int equipId)
            {
                if (equipId == 0 || equipId == C.Storage.gNotHasEquipment.Id())
                {
                    return false;
                }
                return true;
            }
            
            /// <summary>
            /// Returns the position of the stone's skill type in C.Storage.SealedStoneType. A type
            /// missing from that array also gives 0, the same value as the first entry.
            /// </summary>
            public static int SealedStoneTypeIndex(int sealedStoneId)
            {
                T.Guardian.GuardianSkillType 
                    t = Api.Id.SealedIdToSkillType(sealedStoneId);
                for (int i = 0; i < C.Storage.SealedStoneType.Length; i++)
                {
                    if (C.Storage.SealedStoneType[i] == t)
                    {
                        return i;
                    }
                }
                return N.Value0;
            }
            
            /// <summary>
            /// Gives 0 for an empty ID or when the stone's skill differs from sType. Otherwise each
            /// skill level is worth a tenth of the skill's max value; for example, a max of 50 at
            /// level 4 gives 20.
            /// </summary>
            public static double SealedStoneGetSkillValue(int sealedStoneId, 
                T.Guardian.GuardianSkillType sType, T.Db.Guardian.Guardians guardiansDb)
            {
                double re = N.Value0;
                
                if (IsValidEquipId(sealedStoneId))
                {
                    T.Guardian.GuardianSkillType guardianSkillType = T.Guardian.GuardianSkillType.None;
                    int skillLevel = 0;
                    bool rareOption = false;
                    Api.Id.FromId(sealedStoneId, out guardianSkillType, out skillLevel, out rareOption);
                    if (guardianSkillType == sType)
                    {
                        re = guardiansDb.GetSkillInfo(guardianSkillType).GetMaxValue() * 0.1 * skillLevel;
                    }
                }
                
                return re;
            }

            public static int SkillStoneTypeIndex(int skillStoneId)
            {
                T.SkillStorage.SkillType skillType = Api.Id.SkillIdToSkillType(skillStoneId);
                int skillTypeNum = (int) skillType;
                // Skill types past the end of C.SkillStorage.SkillStoneIndex map to 0.
                if (skillTypeNum >= C.SkillStorage.SkillStoneIndex.Length)
                {
                    return N.Value0;
                }

                return C.SkillStorage.SkillStoneIndex[skillTypeNum];
            }

            public static long SkillStoneValue(int skillStoneId)
            {
                T.SkillStorage.SkillType skillType = T.SkillStorage.SkillType.None;
                int skillLevel = N.Value0;
                bool rareOption = false;

                // An empty ID skips decoding, so the overload receives SkillType.None and level 0.
                if (IsValidEquipId(skillStoneId))
                {
                    Api.Id.FromId(skillStoneId, out skillType, out skillLevel, out rareOption);
                }
                
                return SkillStoneValue(skillType, skillLevel);
            }
        }
    }
}
