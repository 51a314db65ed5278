using UnityEngine;
using Inside.Events;
using SkillStorage = T.SkillStorage;

namespace E
{
    /// <summary>
    /// Adds a party slot index to the skill type, so the receiver knows which party member's
    /// skill-stone cut-in to play.
    /// </summary>
    public class PlaySkillStoneCutIn : Event
    {
        public int PartyIndex;
        public SkillStorage.SkillType Type;

        public PlaySkillStoneCutIn() : base(Header.PlaySkillStoneCutIn) { }

        public static PlaySkillStoneCutIn GetFromPool(int partyIndex, SkillStorage.SkillType type)
        {
            PlaySkillStoneCutIn ev = Pool.GetFromPool<PlaySkillStoneCutIn>(Header.PlaySkillStoneCutIn);
            ev.PartyIndex = partyIndex;
            ev.Type = type;
            return ev;
        }
    }
}
