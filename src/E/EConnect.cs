/*
 * Defines pooled events for login, connection UI, play readiness, scene start, mini-game results,
 * the mini-game store and config updates. Each class passes its own Header constant to the base
 * constructor, and its static GetFromPool asks Pool for an instance under that same header. Pool
 * hands back a freed instance of that header if it has one, otherwise a new one, already marked in
 * use. It stays out of circulation until Pool.ReturnToPool clears the flag.
 */
using Inside.Events;
using T.Server;
namespace E {
    public class ServerLogin : Event {
        public bool IsSuccess;

        /// <summary>
        /// The header passed to base must equal the one GetFromPool searches with, because Pool
        /// reuses a freed instance only when its Header matches; a mismatch would make every call
        /// build a new object.
        /// </summary>
        public ServerLogin() : base( Header.ServerLogin ) { }

        public static ServerLogin GetFromPool( bool isSuccess ) {
            var e = Pool.GetFromPool<ServerLogin>( Header.ServerLogin );
            e.IsSuccess = isSuccess;
            return e;
        }
    }

    public class UpdateServerConnectUI : Event {

        public UpdateServerConnectUI() : base( Header.UpdateServerConnectUI ) {
            
        }

        /// <summary>
        /// Takes no arguments and writes no fields, because the event carries nothing beyond its
        /// header.
        /// </summary>
        public static UpdateServerConnectUI GetFromPool() {
            var e = Pool.GetFromPool<UpdateServerConnectUI>( Header.UpdateServerConnectUI );
            return e;
        }
    }

    public class ReadyToPlay : Event {

        public ReadyToPlay() : base( Header.ReadyToPlay ) {
        }

        public static ReadyToPlay GetFromPool() {
            var e = Pool.GetFromPool<ReadyToPlay>( Header.ReadyToPlay );
            return e;
        }
    }

    public class UpdateSceneStart : Event {
        public bool IsUpdateType;
        public UpdateSceneStart() : base( Header.UpdateSceneStart ) {
        }

        public static UpdateSceneStart GetFromPool( bool isUpdateType ) {
            var e = Pool.GetFromPool<UpdateSceneStart>( Header.UpdateSceneStart );
            e.IsUpdateType = isUpdateType;
            return e;
        }
    }

    public class EndMiniGame : Event {
        public int Score;
        public MiniGame GameType;
        public EndMiniGame() : base( Header.EndMiniGame ) {
        }
        /// <summary>
        /// Both fields are overwritten on every call, so a reused instance never keeps the type or
        /// score from its previous use.
        /// </summary>
        public static EndMiniGame GetFromPool( MiniGame gType, int score ) {
            var e = Pool.GetFromPool<EndMiniGame>( Header.EndMiniGame );
            e.GameType = gType;
            e.Score = score;
            return e;
        }
    }

    public class BuyMiniGameStore : Event {
        public int Amount;
        public Msg ItemType;
        public BuyMiniGameStore() : base( Header.BuyMiniGameStore ) {
        }
        /// <summary>
        /// ItemType uses the server Msg enum, and Amount is stored as given with no check for zero
        /// or negative values.
        /// </summary>
        public static BuyMiniGameStore GetFromPool( Msg itemType, int amount ) {
            var e = Pool.GetFromPool<BuyMiniGameStore>( Header.BuyMiniGameStore );
            e.ItemType = itemType;
            e.Amount = amount;
            return e;
        }
    }

    public class UpdateConfigs : Event {
        public UpdateConfigs() : base( Header.UpdateConfigs ) {
        }

        public static UpdateConfigs GetFromPool() {
            var e = Pool.GetFromPool<UpdateConfigs>( Header.UpdateConfigs );
            return e;
        }
    }

}
