using UnityEngine;
using Inside;

namespace E {
    /// <summary>
    /// Sets or merges the new-item badge of one target.
    /// </summary>
    public class SetNewIcon : Event {
        public SetNewIcon() : base(E.Header.SetNewIcon){ }

        public enum TargetType{
            Achievement,
            Guardian,
            Post,
            Raid,
            Story,
            Shop,
            AlbumGuardian,
            AlbumAwaken,
            AlbumLimit,
            AlbumStory,
            AlbumPet,
            AlbumAwakenPet,
            /// <summary>
            /// From here on the values are fixed explicitly, so adding members above does not move
            /// them; DeathCount is 100, and InventoryCount and MiniEx follow as 101 and 102.
            /// </summary>
            RaidEx = 98,
            BanCashBtn = 99,
            DeathCount = 100,
            InventoryCount,
            MiniEx,
        }
        /// <summary>
        /// Set overwrites the badge state, while Or only adds a true View to it.
        /// </summary>
        public enum SetType{
            Set,
            Or,
        }

        public TargetType NewType;
        public bool View;
        public SetType SType;
        
        public static SetNewIcon GetFromPool(
            TargetType newType,
            bool view,
            SetType setType = SetType.Or) 
        {
            var res = Events.Pool.GetFromPool<SetNewIcon>(E.Header.SetNewIcon);
            res.NewType = newType;
            res.View = view;
            res.SType = setType;
            return res;
        }
    }
}
