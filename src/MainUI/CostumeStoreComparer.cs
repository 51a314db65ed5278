/*
 * Orders season costume ids for the store. Ids with costume data come before ids without,
 * purchasable costumes come before the rest, and ties fall back to higher id first. The fields are
 * scratch values overwritten on every Compare call.
 */
using System;

namespace MainUI
{
    using System.Collections;
    using System.Collections.Generic;

    using UnityEngine;
    
    using Api;
    using static G;
    using R;
    using S;
    using T;

    public class CostumeStoreComparer : IComparer<int>
    {
        private bool canBuyX;
        private bool canBuyY;

        private T.Db.Guardian.SpecialCostume scX;
        private T.Db.Guardian.SpecialCostume scY;

        private int cX;
        private int cY;
        
        public int Compare(int x, int y)
        {
            scX = DataBase.Guardian.GetSeasonCostumeData(x);
            scY = DataBase.Guardian.GetSeasonCostumeData(y);
            
            // For two ids without data, 5 and 9, the result puts 9 first.
            if (scX == null && scY == null)
                return y.CompareTo(x);
            
            if (scY == null)
                return -1;

            if (scX == null)
                return 1;

            cX = scX.GetCostumeID();
            cY = scY.GetCostumeID();
            
            canBuyX = CanBuyItem(cX);
            canBuyY = CanBuyItem(cY);
            // With the same purchasability the higher id comes first, so 12 sorts before 7.
            if (canBuyX == canBuyY)
                return y.CompareTo(x);

            if (canBuyX)
                return -1;

            if (canBuyY)
                return 1;

            return 0;
        }
        
        bool CanBuyItem(int costumeId)
        {
            // Purchase is checked by the costume's own id, not by the store id being sorted.
            return UserData.Server.CanBuyCostume(T.Server.Msg.가디언_코스튬, costumeId);
        }
    }
}
