/*
 * Builds the magic stone equipment table in one static call. It adds a zero placeholder entry
 * first, then 6,000 levels for each of three grades in a fixed order. Each grade's loop keeps a
 * running total that becomes that level's Value. Price rises in a straight line with the level.
 */
using System.Collections.Generic;
using UnityEngine;

using T;
using T.Db;
using T.Storage;
using Newtonsoft.Json;

namespace Api
{
    public class MakeDb
    {
        public static T.Db.Equipment.Equipments Equipment()
        {
            const int Defalult_EquipmentLevel = 6000;

            T.Db.Equipment.Equipments Result = new T.Db.Equipment.Equipments();
            // The capacity of 18030 covers the 18001 entries actually added (1 placeholder plus 3
            // × 6000), so the list never has to grow.
            Result.EquipmentDatas = new System.Collections.Generic.List<T.Db.Equipment.Equipment>(Defalult_EquipmentLevel * 3 + 30);
            int NormalTotal = 0;
            int HighTotal = 0;
            int LegendTotal = 0;

            // With the placeholder at index 0, normal level i sits at index i, 고급마석 level i at
            // 6000 + i, and 전설마석 level i at 12000 + i. Adding or reordering entries shifts all of
            // these positions.
            Result.EquipmentDatas.Add(
                new T.Db.Equipment.Equipment()
                {
                    EquipType = Equip.선택안함,
                    Value = 0,
                    Level = 0,
                    Price = 0
                });
            for(int i = 1; i <= Defalult_EquipmentLevel; i++)
            {
                // Value grows by 1 only up to level 3000, so level 3000 and every level above it
                // share Value 3000. Price keeps rising as i, reaching 6000.
                if (i <= (Defalult_EquipmentLevel / 2))
                {
                    int d = 1;
                    NormalTotal += d;
                }
                T.Db.Equipment.Equipment Item = new T.Db.Equipment.Equipment()
                {
                    EquipType = Equip.일반마석,
                    Value = NormalTotal,
                    Level = i,
                    Price = i
                };
                Result.EquipmentDatas.Add(Item);
            }

            HighTotal = 0;
            for (int i = 1; i <= Defalult_EquipmentLevel; i++)
            {
                // Growth stops after level 4500. Value equals i up to 2400, then rises by 2 per
                // level. For example, level 4500 gives 2400 + 2 × 2100 = 6600, and that value
                // holds through level 6000.
                if (i <= (Defalult_EquipmentLevel / 4) * 3)
                {
                    int d = 1;
                    if (i > (Defalult_EquipmentLevel - 1200))
                        d = 3;
                    else if (i > ((Defalult_EquipmentLevel / 5) * 2))
                        d = 2;
                    HighTotal += d;
                }
                T.Db.Equipment.Equipment Item = new T.Db.Equipment.Equipment()
                {
                    EquipType = Equip.고급마석,
                    Value = HighTotal,
                    Level = i,
                    Price = i * 2
                };
                Result.EquipmentDatas.Add(Item);
            }

            // This grade starts from 1000 and never levels off. The step grows by one every 1200
            // levels, from 1 up to 5. Traced through the loop, Value is 1001 at level 1, 2200 at
            // 1200, 4600 at 2400, 8200 at 3600, 13000 at 4800 and 19000 at 6000.
            LegendTotal = 1000;
            for (int i = 1; i <= Defalult_EquipmentLevel; i++)
            {
                int d = 1;
                if (i > (Defalult_EquipmentLevel - 1200))
                    d = 5;
                else if (i > ((Defalult_EquipmentLevel / 5) * 3))
                    d = 4;
                else if(i > ((Defalult_EquipmentLevel / 5) * 2))
                    d = 3;
                else if (i > (Defalult_EquipmentLevel / 5))
                    d = 2;
                LegendTotal += d;
                // Prices are i, 2i and 5i for the three grades, so the largest price is 30000 at
                // the last level of this grade.
                T.Db.Equipment.Equipment Item = new T.Db.Equipment.Equipment()
                {
                    EquipType = Equip.전설마석,
                    Value = LegendTotal,
                    Level = i,
                    Price = i * 5
                };
                Result.EquipmentDatas.Add(Item);
            }

            return Result;
        }
    }
}
