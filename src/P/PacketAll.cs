/*
 * Defines six request/response packet types. Each one passes its Packet code to the IPacket base
 * and sets IReqData to a single static Req instance. Callers fill that instance through
 * Req.GetFromPool before the packet is used, and the reply text goes through Req.ParseRes, which
 * returns the matching Res or null. Because each packet type has only one static Req, every
 * GetFromPool call and every packet object of that type share it, so each call replaces the fields
 * written by the one before. Every WorkAtLocal body is empty, so none of these packets does any
 * local work.
 */
using System;
using System.Timers;
using UnityEngine;
using T;
using T.Game;
using P.Ext;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace P
{
    /// <summary>
    /// ResultMiniGame
    /// </summary>
    public sealed class ResultMiniGame : IPacket {
        /// <summary>
        /// Points IReqData at the shared static request, so this packet carries whatever
        /// GetFromPool last wrote; every ResultMiniGame object refers to that same instance.
        /// </summary>
        public ResultMiniGame() : base(Packet.ResultMiniGame) {
            this.IReqData = gReq;
        }

        /// <summary>
        /// The body is empty, so the callback is never invoked here and no local result is
        /// produced.
        /// </summary>
        public override void WorkAtLocal(ResCallback callback) {

        }

        //======================================================
        // Req,Res
        //======================================================
        #region ### Req,Res ###	

        private static Req gReq = new Req();
        /// <summary>
        /// One instance of this type lives in the outer class's static gReq field and is created
        /// when the outer class is first used; the public constructor is still reachable but is not
        /// what GetFromPool hands out.
        /// </summary>
        public sealed class Req : IReq {
            public T.Server.MiniGame MiniGame;
            public int Score;
            public int MaxCount;

            public Req() : base(Packet.ResultMiniGame) {
            }
            /// <summary>
            /// Overwrites all three fields of the shared instance and returns it without
            /// allocating. For example, a call with score 10 followed by a call with score 20
            /// leaves both returned references showing 20, because they are the same object.
            /// </summary>
            public static Req GetFromPool(T.Server.MiniGame miniGame, int score, int maxCount) {
                gReq.MiniGame = miniGame;
                gReq.Score = score;
                gReq.MaxCount = maxCount;
                return gReq;
            }

            /// <summary>
            /// Any exception from the conversion is caught and discarded, so a malformed reply
            /// gives null instead of a throw, and callers must check for null.
            /// </summary>
            public override IRes ParseRes(string text) {
                try {
                    return Melvania.Json.ToObject<Res>(text);
                } catch (System.Exception) { }
                return null;
            }
        }
        /// <summary>
        /// The parameterless constructor passes null as server data, while the JObject overload
        /// forwards its argument to the IRes base.
        /// </summary>
        public sealed class Res : IRes {
            /// <summary>
            /// This field stays false unless it is assigned, so a reply that never sets it reads as
            /// a failure.
            /// </summary>
            public bool IsSuccess;

            public Res() : base(Packet.ResultMiniGame, null) { }
            public Res(Newtonsoft.Json.Linq.JObject serverUd) : base(Packet.ResultMiniGame, serverUd) { }
        }

        #endregion // Req,Res

    }

    /// <summary>
    /// BuyMiniGameItem
    /// </summary>
    public sealed class BuyMiniGameItem : IPacket {
        /// <summary>
        /// Uses the same shared-request binding as the other packets in this file.
        /// </summary>
        public BuyMiniGameItem() : base(Packet.BuyMiniGameItem) {
            this.IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback) {

        }

        //======================================================
        // Req,Res
        //======================================================
        #region ### Req,Res ###	

        private static Req gReq = new Req();
        public sealed class Req : IReq {
            public T.Server.Msg ItemType;
            public int Count;

            public Req() : base(Packet.BuyMiniGameItem) {
            }
            /// <summary>
            /// Both ItemType and Count are replaced on every call, and the shared instance is
            /// returned.
            /// </summary>
            public static Req GetFromPool(T.Server.Msg itemType, int count) {
                gReq.ItemType = itemType;
                gReq.Count = count;
                return gReq;
            }

            /// <summary>
            /// Returns null on any failure, not an exception.
            /// </summary>
            public override IRes ParseRes(string text) {
                try {
                    return Melvania.Json.ToObject<Res>(text);
                } catch (System.Exception) { }
                return null;
            }
        }
        public sealed class Res : IRes {
            /// <summary>
            /// Stays false unless it is assigned.
            /// </summary>
            public bool IsSuccess;

            public Res() : base(Packet.BuyMiniGameItem, null) { }
            public Res(Newtonsoft.Json.Linq.JObject serverUd) : base(Packet.BuyMiniGameItem, serverUd) { }
        }

        #endregion // Req,Res

    }

    /// <summary>
    /// BuyRaidStoreItem
    /// </summary>
    public sealed class BuyRaidStoreItem : IPacket {
        /// <summary>
        /// IReqData again refers to the single static request of this packet type.
        /// </summary>
        public BuyRaidStoreItem() : base(Packet.BuyRaidStoreItem) {
            this.IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback) {

        }

        //======================================================
        // Req,Res
        //======================================================
        #region ### Req,Res ###	

        private static Req gReq = new Req();
        public sealed class Req : IReq {
            public T.Server.Msg ItemType;

            public Req() : base(Packet.BuyRaidStoreItem) {
            }
            /// <summary>
            /// This packet carries only ItemType, which each call overwrites on the shared object.
            /// </summary>
            public static Req GetFromPool(T.Server.Msg itemType) {
                gReq.ItemType = itemType;
                return gReq;
            }

            /// <summary>
            /// Conversion errors are swallowed and produce null.
            /// </summary>
            public override IRes ParseRes(string text) {
                try {
                    return Melvania.Json.ToObject<Res>(text);
                } catch (System.Exception) { }
                return null;
            }
        }
        public sealed class Res : IRes {
            public bool IsSuccess;

            public Res() : base(Packet.BuyRaidStoreItem, null) { }
            public Res(Newtonsoft.Json.Linq.JObject serverUd) : base(Packet.BuyRaidStoreItem, serverUd) { }
        }

        #endregion // Req,Res

    }

    /// <summary>
    /// SetComment
    /// </summary>
    public sealed class SetComment : IPacket {
        /// <summary>
        /// Binds the shared request, which holds only the comment text.
        /// </summary>
        public SetComment() : base(Packet.SetComment) {
            this.IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback) {

        }

        //======================================================
        // Req,Res
        //======================================================
        #region ### Req,Res ###	

        private static Req gReq = new Req();
        public sealed class Req : IReq {
            public string Comment;

            public Req() : base(Packet.SetComment) {
            }
            /// <summary>
            /// The string is stored as given; a null or empty comment passes through unchanged
            /// because nothing checks it.
            /// </summary>
            public static Req GetFromPool(string comment) {
                gReq.Comment = comment;
                return gReq;
            }

            /// <summary>
            /// Returns null when the reply cannot be converted.
            /// </summary>
            public override IRes ParseRes(string text) {
                try {
                    return Melvania.Json.ToObject<Res>(text);
                } catch (System.Exception) { }
                return null;
            }
        }
        /// <summary>
        /// Declares no fields of its own; the only data it holds is whatever the base receives.
        /// </summary>
        public sealed class Res : IRes {
            public Res() : base(Packet.SetComment, null) { }
            public Res(Newtonsoft.Json.Linq.JObject serverUd) : base(Packet.SetComment, serverUd) { }
        }

        #endregion // Req,Res

    }

    #region // 계정 링크
    /// <summary>
    /// CheckValidLoginData
    /// </summary>
    public sealed class CheckValidLoginData : IPacket
    {
        public CheckValidLoginData() : base(Packet.CheckValidLoginData)
        {
            // Binds the shared request that holds the user id and access token.
            this.IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        //======================================================
        // Req,Res
        //======================================================
        #region ### Req,Res ###	

        private static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public string UserIdValidCheck;
            public string AccessToken;

            public Req() : base(Packet.CheckValidLoginData)
            {
            }
            /// <summary>
            /// The userId argument is stored in UserIdValidCheck, and accessToken is stored in
            /// AccessToken; both overwrite the previous call's values.
            /// </summary>
            public static Req GetFromPool(string userId, string accessToken)
            {
                gReq.UserIdValidCheck = userId;
                gReq.AccessToken = accessToken;
                return gReq;
            }

            /// <summary>
            /// Any exception leads to a null result.
            /// </summary>
            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (System.Exception) { }
                return null;
            }
        }
        public sealed class Res : IRes
        {
            /// <summary>
            /// Declares no fields of its own, only the base data.
            /// </summary>
            public Res() : base(Packet.CheckValidLoginData, null) { }
            public Res(Newtonsoft.Json.Linq.JObject serverUd) : base(Packet.CheckValidLoginData, serverUd) { }
        }

        #endregion // Req,Res

    }
    /// <summary>
    /// AccountLink
    /// </summary>
    public sealed class AccountLink : IPacket
    {
        public AccountLink() : base(Packet.AccountLink)
        {
            // Binds the shared request; its fields mirror those of CheckValidLoginData under a
            // different id field name.
            this.IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        //======================================================
        // Req,Res
        //======================================================
        #region ### Req,Res ###	

        private static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public string UserIdForAccountLink;
            public string AccessToken;

            public Req() : base(Packet.AccountLink)
            {
            }
            /// <summary>
            /// The userId argument is stored in UserIdForAccountLink, and both values replace those
            /// left by any earlier call.
            /// </summary>
            public static Req GetFromPool(string userId, string accessToken)
            {
                gReq.UserIdForAccountLink = userId;
                gReq.AccessToken = accessToken;
                return gReq;
            }

            /// <summary>
            /// Like every other ParseRes here, this returns null on any conversion failure.
            /// </summary>
            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (System.Exception) { }
                return null;
            }
        }
        public sealed class Res : IRes
        {
            /// <summary>
            /// Declares no fields of its own; the constructors differ only in whether server data
            /// is passed on.
            /// </summary>
            public Res() : base(Packet.AccountLink, null) { }
            public Res(Newtonsoft.Json.Linq.JObject serverUd) : base(Packet.AccountLink, serverUd) { }
        }

        #endregion // Req,Res

    }
    #endregion
}
