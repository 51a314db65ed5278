/*
 * Builds fixed-size arrays of 7 missions, 21 achievements and 16 transcendences. Each entry is
 * constructed from its own index, cast to the matching enum for missions and achievements.
 */
using Newtonsoft.Json;
using UnityEngine;

using File = T.DataFile;

namespace Telranor.Achievement
{
	public class Achs
	{
		public Transcendence[] _trans;
		public Mission[] _missions;
		public Achievement[] _achs;

		public Achs()
		{
			// 미션
			_missions = new Mission[ 7 ];
			for ( int i = 0; i < _missions.Length; ++i )
				_missions[ i ] = new Mission( (T.Achievement.MissionType)i );

			// 업적
			_achs = new Achievement[ 21 ];
			for ( int i = 0; i < _achs.Length; ++i )
				_achs[ i ] = new Achievement( (T.Achievement.AchievementType)i );

			// 초월
			_trans = new Transcendence[ 16 ];
			for ( int i = 0; i < _trans.Length; ++i )
				_trans[ i ] = new Transcendence( i );
		}

		/// <summary>
		/// Each getter indexes its array directly, so an enum value or index outside the array size
		/// throws IndexOutOfRangeException.
		/// </summary>
		public Mission GetMission( T.Achievement.MissionType type )
		{
			int index = (int)type;
			return _missions[ index ];
		}

		public Achievement GetAchievement( T.Achievement.AchievementType type )
        {
			int index = (int)type;
			return _achs[ index ];
        }

		public Transcendence GetTranscendence( int index )
        {
			return _trans[ index ];
        }
	}
}
