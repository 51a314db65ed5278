/*
 * Orders servant raid store entries so that buyable ones come first, keeping their
 * C.Raid.ServantStoreList order within each group. The five fixed item types always count as
 * buyable here, regardless of sapphire or purchase caps; other types follow
 * UserData.Server.CanBuyCostume.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using T;

namespace LanveVio
{
    using Server = T.Server;
    public class ServantRaidStoreComparer : IComparer<T.Bs.GameStoreInfo>
    {
        /// <summary>
        /// Scratch values that every Compare call overwrites, so nothing carries over between
        /// comparisons.
        /// </summary>
        private bool    canBuyX;
        private bool    canBuyY;
        private int     indexX;
        private int     indexY;

        public ServantRaidStoreComparer()
        {
        }

        public int Compare(T.Bs.GameStoreInfo x, T.Bs.GameStoreInfo y)
        {
            canBuyX = CanBuyItem(x);
            canBuyY = CanBuyItem(y);
            if(canBuyX == canBuyY)
            {
                indexX = GetItemIndex(x);
                indexY = GetItemIndex(y);

                // Example: two buyable entries at list positions 3 and 1 give 3.CompareTo(1) = 1,
                // so the second one sorts first. Entries not found in the list get -1 and lead
                // their group.
                return indexX.CompareTo(indexY);
            }
            else
            {
                if (canBuyX)
                    return -1;
                else if (canBuyY)
                    return 1;
                return 0;
            }
        }

        private int GetItemIndex(T.Bs.GameStoreInfo info)
        {
            int length = C.Raid.ServantStoreList.Length;
            for(int i = 0; i < length; ++i)
            {
                if (C.Raid.ServantStoreList[i] == info)
                    return i;
            }
            return -1;
        }

        private bool CanBuyItem(T.Bs.GameStoreInfo info)
        {
            switch (info.MsgType)
            {
                case Server.Msg.고급_장비_상자:
                case Server.Msg.전설_장비_상자:
                case Server.Msg.고대_룬:
                case Server.Msg.이그드라실_씨앗:
                case Server.Msg.발드르_포션:
                    return true;
                default:
                    var sd = UserData.Instance;
                    return UserData.Server.CanBuyCostume(info.MsgType, info.Count);
            }
        }
    }
}
