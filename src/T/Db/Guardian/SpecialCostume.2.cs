using System;

namespace T.Db.Guardian
{
    /// <summary>スペシャルコスチュームのデータ.</summary>
    public sealed class SpecialCostume
    {
        /// <summary>ユニットタイプ</summary>
        public T.Unit.Type UnitType;
        /// <summary>ユニットid</summary>
        public int UnitIndex;
        /// <summary>コスチュームid</summary>
        public int CostumeIndex;
        /// <summary>シーズン</summary>
        public int Season;
        /// <summary>スペシャルコスチュームの種類</summary>
        public T.Guardian.SpecialCostumeType SpecialCostumeType;
        /// <summary>メッセージに表示するコスチュームの名前</summary>
        public T.Server.Msg MsgType;
    }
}
