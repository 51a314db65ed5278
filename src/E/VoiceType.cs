/*
 * Pooled voice events. PlayVoice names a unit, a voice type and a voice index to play. StopVoice
 * names only the voice type to stop.
 */
namespace E
{
    /// <summary>
    /// 보이스 출력
    /// </summary>
    public class PlayVoice : Event
    {
        public T.Unit.Type UnitType;
        public int UnitIndex;
        public VoiceType VoiceType;
        public int VoiceIndex;

        public PlayVoice() : base(Header.PlayVoice)
        {
        }

        public static PlayVoice GetFromPool(VoiceType voiceType, T.Unit.Type unitType, int unitIndex, int voiceIndex = 0)
        {
            var ev = Inside.Events.Pool.GetFromPool<PlayVoice>(Header.PlayVoice);
            ev.VoiceType = voiceType;
            ev.UnitType = unitType;
            ev.UnitIndex = unitIndex;
            ev.VoiceIndex = voiceIndex;
            return ev;
        }
        
        /// <summary>
        /// Looks up the unit by id through Api.Unit.GetById, then delegates to the other overload
        /// with that unit's UnitType() and UnitIndex(). Both overloads therefore fill the same
        /// fields. For example, a unitId whose unit has index 3 yields UnitIndex 3, with VoiceIndex
        /// as given or 0 by default.
        /// </summary>
        public static PlayVoice GetFromPool(VoiceType voiceType, int unitId, int voiceIndex = 0)
        {
            var unit = Api.Unit.GetById(unitId);
            var ret = GetFromPool(voiceType, unit.UnitType(), unit.UnitIndex(), voiceIndex);
            return ret;
        }
    }

    /// <summary>
    /// 보이스 출력 중지
    /// </summary>
    public class StopVoice : Event
    {
        public VoiceType VoiceType;

        public StopVoice() : base(Header.StopVoice)
        {
        }

        public static StopVoice GetFromPool(VoiceType voiceType)
        {
            var ev = Inside.Events.Pool.GetFromPool<StopVoice>(Header.StopVoice);
            ev.VoiceType = voiceType;
            return ev;
        }
    }
}
