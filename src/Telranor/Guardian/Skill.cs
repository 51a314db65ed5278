/*
 * Wraps one of a guardian's skill slots and keeps none of its own state beyond type and index:
 * level and value are read live from the shared user data. Slots 0 to 6 use the stored skill type,
 * the per-slot level and the database value table. Any index of 7 or higher is backed by the
 * guardian's sealed stone id, from which the type and level are decoded.
 */
using System;
using UnityEngine;
using T.Ud;
using T.Guardian;
using T.Db;

namespace Telranor.Guardian
{
    public class Skill
    {
        // slot indexes of Guardian.Skills: 도핑 opens with a rebirth, 이능 (Brave) is the last slot, End the slot count
        public enum Type { 도핑 = 5, 이능, End, Brave = 이능 }

        GuardianSkillType _sType;
        int _index;

        public Skill(GuardianSkillType sType, int index, GuardianType gType)
        {
            SType = sType;
            Index = index;
            GType = gType;
        }

        // gTYpe
        public GuardianType GType { get; private set; }

        // type
        public GuardianSkillType SType
        {
            get
            {
                // Index 7 and up is the sealed stone slot, so the type given to the setter is
                // ignored there and is decoded from the stone id on every read.
                if (Index < 7)
                {
                    return _sType;
                }
                else
                {
                    return Api.Id.SealedIdToSkillType(UserData.Instance.GuardiansValue.GetSealedStoneId(GType));
                }
            }
            set { _sType = value; }
        }

        // index
        public int Index
        {
            get
            {
                return _index;
            }
            private set
            {
                _index = value;
            }
        }

        // Level
        public int Level
        {
            get
            {
                if (Index < 7)
                {
                    return UserData.Instance.GuardiansValue.GetSkillLevel(GType, Index);
                }
                else
                {
                    return Api.Id.SealedIdToLevel(UserData.Instance.GuardiansValue.GetSealedStoneId(GType));
                }
            }
            set
            {
                // Writes always go to the per-slot store by index, while the sealed slot's getter
                // reads the stone id instead of this stored level.
                UserData.Instance.GuardiansValue.SetSkillLevel(GType, Index, value);
            }
        }

        // Value
        public double Value
        {
            get
            {
                if (Index < 7)
                {
                    return DataBase.Guardian.SkillValue(SType, Index, Level);
                }
                else
                {
                    // The sealed value stays 0 when the stone id is not a valid equip id.
                    // Otherwise it is the skill's max value times 0.1 per stone level: max 50 at
                    // level 3 gives 50 * 0.1 * 3 = 15.
                    double retVal = 0;
                    int id = UserData.Instance.GuardiansValue.GetSealedStoneId(GType);

                    if (Melvania.Ask.Equip.IsValidEquipId(id))
                    {
                        Api.Id.FromId(id, out GuardianSkillType ret_type, out int ret_level, out bool ret_isLock);
                        T.Db.Guardian.GuardianSkillDatas dataBase = DataBase.Instance.GuardiansValue.GetSkillInfo(ret_type);
                        retVal = dataBase.GetMaxValue() * 0.1 * ret_level;
                    }

                    return retVal;
                }
            }
        }

        /// <summary>
        /// Rebinds which guardian's data Level and Value read, without changing the index or the
        /// stored type.
        /// </summary>
        public void SetGuardianType(T.Guardian.GuardianType gType)
        {
            GType = gType;
        }
    }
}
