/*
 * Carries a new-icon update for one target: NewType picks the target, View holds the flag, and
 * SType says whether it is applied as Set or Or. GetFromPool sets all three.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    public class SetNewIcon : Event {
        public SetNewIcon() : base(E.Header.SetNewIcon){ }

        /// <summary>
        /// Members without a value continue from the one before, so InventoryCount is 101, MiniEx
        /// is 102, QuestMission is 106 and End is 107.
        /// </summary>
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
            RaidEx = 98,
            BanCashBtn = 99,
            DeathCount = 100,
            InventoryCount,
            MiniEx,
            AlbumServant = 10,      //도감-사신부하
            AlbumAwakenServant = 11,//도감-각성부하
            EventAchievement = 12,  //이벤트 퀘스트 보상 존재함
            MissionPoint = 13,      //출석 이벤트 보상 존재함
            ZenDesk = 96,           //고객센터 답변
            TutorialLock = 97,      //튜토리얼 잠긴 메뉴
            ExplorEx = 103,         //탐사 EX
            BuffEx = 104,           //버프 EX
            SkillStoneDPS = 105,    //강화석 DPS 증가율
            QuestMission,
            End,
        }
        public enum SetType{
            Set,
            Or,
        }

        public TargetType NewType;
        public bool View;
        public SetType SType;
        
        /// <summary>
        /// SType defaults to Or when a caller passes only the target and the flag.
        /// </summary>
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
