using UnityEngine;
using Inside.Events;
using Unit = T.Unit;

namespace E
{
    /// <summary>
    /// Speech-balloon message. Its two overloads build either a hide message or a full show
    /// message.
    /// </summary>
    public class BalloonMessage : Event
    {
        public Unit.Type UnitType;
        public int UnitIndex;
        public int CostumeIndex;
        public int VoiceIndex;
        public bool HaveVoice;
        public bool View;

        public BalloonMessage() : base(Header.BalloonMessage) { }

        /// <summary>
        /// Hide form: only View is set to false, and the unit, costume and voice fields are not
        /// written.
        /// </summary>
        public static BalloonMessage GetFromPool()
        {
            BalloonMessage ev = Pool.GetFromPool<BalloonMessage>(Header.BalloonMessage);
            ev.View = false;
            return ev;
        }

        /// <summary>
        /// Show form: writes every payload field and sets View to true. HaveVoice tells the
        /// receiver whether voice playback comes with the balloon.
        /// </summary>
        public static BalloonMessage GetFromPool(Unit.Type unitType, int unitIndex, int costumeIndex, int voiceIndex, bool haveVoice)
        {
            BalloonMessage ev = Pool.GetFromPool<BalloonMessage>(Header.BalloonMessage);
            ev.UnitType = unitType;
            ev.UnitIndex = unitIndex;
            ev.CostumeIndex = costumeIndex;
            ev.VoiceIndex = voiceIndex;
            ev.HaveVoice = haveVoice;           //play였으면 play, balloon이였으면 balloon만 띄우면 됨
            ev.View = true;
            return ev;
        }
    }
}
