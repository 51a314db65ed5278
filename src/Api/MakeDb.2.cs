/*
 * Builds the equipment table in memory: one placeholder entry followed by three runs of 3000
 * levelled entries, one run per equip type, each with its own value curve and price multiplier.
 * The single static method fills a fresh list on each call and returns the table, so calls share
 * no state.
 */
using System.Collections.Generic;

namespace Api
{
    public class MakeDb
    {
        public static T.Db.Equipment.Equipments Equipment()
        {
            T.Db.Equipment.Equipments tbl = new T.Db.Equipment.Equipments();
            // Capacity 9030 covers the 9001 entries added below (1 placeholder plus 3 × 3000), so
            // the list never has to grow.
            tbl.EquipmentDatas = new List<T.Db.Equipment.Equipment>(9030);
            int addAmount = 0;

            // The placeholder sits at index 0, so the first run occupies indices 1 to 3000, the
            // second 3001 to 6000 and the third 6001 to 9000.
            tbl.EquipmentDatas.Add(new T.Db.Equipment.Equipment()
            {
                EquipType = T.Storage.Equip.선택안함,
                Value = 0,
                Level = 0,
                Price = 0,
            });

            for (int i = 1; i <= 3000; i++)
            {
                int increaseValue = 1;
                // The step is always 1 here, so Value equals the level: i = 3000 gives 3000.
                addAmount += increaseValue;

                T.Db.Equipment.Equipment data = new T.Db.Equipment.Equipment()
                {
                    EquipType = T.Storage.Equip.일반마석,
                    Value = addAmount,
                    Level = i,
                    Price = i,
                };
                tbl.EquipmentDatas.Add(data);
            }

            // Starting from 19, the value is 20 at level 1 and 1519 at level 1500, then steps by
            // 2: 1521 at 1501 and 4519 at 3000. Price is twice the level.
            addAmount = 19;
            for (int i = 1; i <= 3000; i++)
            {
                int increaseValue = 1;
                if (i >= 1501)
                    increaseValue = 2;

                addAmount += increaseValue;

                T.Db.Equipment.Equipment data = new T.Db.Equipment.Equipment()
                {
                    EquipType = T.Storage.Equip.고급마석,
                    Value = addAmount,
                    Level = i,
                    Price = i * 2,
                };
                tbl.EquipmentDatas.Add(data);
            }

            // Starting from 29, the value steps by 1 through level 1200 (1229), by 2 through 2400
            // (3629) and by 3 through 3000 (5429). Price is five times the level.
            addAmount = 29;
            for (int i = 1; i <= 3000; i++)
            {
                int increaseValue = 1;
                if (i >= 2401)
                    increaseValue = 3;
                else if (i >= 1201)
                    increaseValue = 2;

                addAmount += increaseValue;

                T.Db.Equipment.Equipment data = new T.Db.Equipment.Equipment()
                {
                    EquipType = T.Storage.Equip.전설마석,
                    Value = addAmount,
                    Level = i,
                    Price = i * 5,
                };
                tbl.EquipmentDatas.Add(data);
            }

            return tbl;
        }
    }
}
