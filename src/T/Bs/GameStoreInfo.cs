/*
 * Value type for a store entry, identified by message type, count and price. Equality compares all
 * three fields, and the == and != operators route to that comparison with null handling, so
 * entries work as keys in hash-based collections.
 */
using System;

namespace T.Bs
{
    public sealed class GameStoreInfo : IEquatable<GameStoreInfo>
    {
        public Server.Msg MsgType;
        public int Count;
        public int Price;

        #region IEquatable<GameStoreInfo>
        /// <summary>
        /// Two entries are equal only when message type, count and price all match.
        /// </summary>
        public bool Equals(GameStoreInfo other)
        {
            if (other == null)
                return false;
            if (this.MsgType != other.MsgType)
                return false;
            if (this.Count != other.Count)
                return false;
            if (this.Price != other.Price)
                return false;
            return true;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as GameStoreInfo);
        }

        public override int GetHashCode()
        {
            // Costume entries hash by Count, and all others by Price plus the enum value. Equal
            // entries share all three fields, so equal entries always get the same hash.
            if (MsgType == Server.Msg.가디언_코스튬)
                return Count;
            return Price + (int)MsgType;
        }
        #endregion
        #region 연산자 오버로드
        public static bool operator ==(GameStoreInfo lhs, GameStoreInfo rhs) 
        {
            // Checks for null by reference so this operator does not call itself. Two nulls are
            // equal, and null versus non-null is not equal.
            if (object.ReferenceEquals(lhs, null))
            {
                if (object.ReferenceEquals(rhs, null))
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }
        
        public static bool operator !=(GameStoreInfo lhs, GameStoreInfo rhs) 
        {
            return !(lhs == rhs);
        }
        #endregion
    }
}
