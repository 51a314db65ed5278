/*
 * Orders special costume store entries so purchasable guardian costumes come first, and then by
 * their position in C.Store.SpecialCostumeList. The fields are scratch values overwritten on every
 * Compare call.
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
    
    public class SpCostumeStoreComparer : IComparer<T.Bs.GameStoreInfo>
    {
        private bool canBuyX;
        private bool canBuyY;

        private int indexX;
        private int indexY;

        public int Compare(T.Bs.GameStoreInfo x, T.Bs.GameStoreInfo y)
        {
            canBuyX = CanBuyItem(x);
            canBuyY = CanBuyItem(y);
            if (canBuyX == canBuyY)
            {
                // An entry not in the list gets -1 and sorts ahead of listed entries with the same
                // purchasability.
                indexX = GetItemIndex(x);
                indexY = GetItemIndex(y);
                return  indexX.CompareTo(indexY);
            }

            if (canBuyX)
                return -1;

            if (canBuyY)
                return 1;

            return 0;
        }
        
        private int GetItemIndex(T.Bs.GameStoreInfo info)
        {
            // Each call scans the list from the start, so every comparison costs up to one pass
            // over it.
            var packages = C.Store.SpecialCostumeList;

            var count = packages.Length;

            for (int i = 0; i < count; i++)
            {
                if (packages[i] == info)
                    return i;
            }

            return -1;
        }

        bool CanBuyItem(T.Bs.GameStoreInfo info)
        {
            // Entries of other message types never count as purchasable, so purchasable costumes
            // always sort before them.
            if (info.MsgType != T.Server.Msg.가디언_코스튬)
                return false;

            // The entry's Count is passed to the check as the costume id.
            return UserData.Server.CanBuyCostume(info.MsgType, info.Count);
        }
    }
}
