/*
 * Wraps each kind of player progress entry so that reads and writes go straight to the UserData
 * singleton instead of fields held here. Each wrapper loads its goal data once in its constructor.
 * After that, every Count, Step, Complete or Reward access reads or writes the saved values live,
 * so any two wrappers of the same type see the same state. Count setters cap at the final goal,
 * and IncStep stops at MaxStep. Achs builds one wrapper per type up front and hands them out by
 * using the type's integer value as an array index.
 */
using System;
using Melvania;
using T.Db.Achievement;
using T.Achievement;


namespace Telranor
{
    namespace Achievement
    {
        /// <summary>
        /// Stores no progress of its own. The count comes from the map stage, and completion comes
        /// from server data keyed by the integer Type.
        /// </summary>
        public class Transcendence
        {
			public Transcendence(int type)
			{
				Type = type;
				Db = DataBase.Achievement.TranscendenceData(Type);
			}

			public int Type { get; private set; } 
			/// <summary>
			/// Derived and read-only: one less than the current stage, so at stage 10 the count is
			/// 9.
			/// </summary>
			public long Count 
			{
				get 
				{
					var mapValue = UserData.Instance.MapValue;
					return mapValue.CurrentStage - 1;
				}
			}

			public bool Complete
			{ 
				get 
				{
					var server = UserData.Instance.ServerValue;
					return Ask.User.GetTranscendenceComplete(server, Type);
				} 
			}

			public T.Db.Achievement.Transcendence Db { get; private set; }
        }

		public class Mission
		{
			public Mission(T.Achievement.MissionType type)
			{
				Type = type;
				Db = DataBase.Achievement.MissionData(Type);
			}

			public T.Achievement.MissionType Type { get; private set; }
			public long Count 
			{
				get 
				{
					// Two mission types are computed from other data instead of being read from
					// the stored mission count.
					if (Type == MissionType.엔젤피그_보상_획득)
					{
						var serverValue = UserData.Instance.ServerValue;	
						return Ask.User.GetTinkerBellAdsCount(serverValue);
					}
					else if (Type == MissionType.일일_미션_완료)
					{
						var count = 0;
						// Counts how many mission types with values 1 to 5 are marked complete, so
						// the result ranges from 0 to 5. Types 0, 6 and 7 are not counted.
						for(var i = 1; i < 6; i++)
						{
							count += UserData.Instance.AchievementsValue.GetMissionComplete((MissionType)i) ? 1 : 0;	
						}
						return count;
					}
					else
					{
						return UserData.Instance.AchievementsValue.GetMissionCount(Type);
					}
				}
				set 
				{
					// Caps at the single goal Db.Value. With a goal of 10, setting 12 stores 10.
					if (value > Db.Value)
					{
						UserData.Instance.AchievementsValue.SetMissionCount(Type, Db.Value);
					}
					else
					{
						UserData.Instance.AchievementsValue.SetMissionCount(Type, value);
					}
				}
			}

			public bool Complete 
			{ 
				get 
				{
					return UserData.Instance.AchievementsValue.GetMissionComplete(Type);
				}
				set 
				{
					UserData.Instance.AchievementsValue.SetMissionComplete(Type, value);	
				}
			}

			public T.Db.Achievement.Mission Db { get; private set; }
		}

		/// <summary>
		/// Db.Value holds one goal per step, so the goal for the last step sits at index MaxStep().
		/// </summary>
		public class Achievement
		{
			public Achievement(T.Achievement.AchievementType type)
			{
				Type = type;
				Db = DataBase.Achievement.AchievementData(Type);
			}

			public T.Achievement.AchievementType Type { get; private set; }
			public int Step 
			{
				get 
				{
					// The 서번트_처치 step is read from the guardian data, while the setter writes the
					// stored step.
					if (Type == T.Achievement.AchievementType.서번트_처치)
					{
						var guardianValue = UserData.Instance.GuardiansValue;
						return Ask.Servant.HaveCount(guardianValue);
					}
					else
					{
						return UserData.Instance.AchievementsValue.GetAchievementStep(Type);
					}
				}
				set 
				{
					UserData.Instance.AchievementsValue.SetAchievementStep(Type, value);	
				}
			}
			public long Count 
			{
				get 
				{
					// Two types report live counts from relic or server data instead of the stored
					// achievement count.
					if (Type == T.Achievement.AchievementType.성물_획득)
					{
						var relicValue = UserData.Instance.RelicsValue;
						return Ask.Relic.HasCount(relicValue, false);
					}
					else if(Type == T.Achievement.AchievementType.마스터_환생_횟수)
					{
						var serverValue = UserData.Instance.ServerValue;
						return serverValue.RebirthCount;
					}
					else
					{
						return UserData.Instance.AchievementsValue.GetAchievementCount(Type);
					}
				}
				set
				{
					// Caps at the last step's goal. With goals [10, 50, 100], MaxStep is 2, so
					// setting 130 stores 100.
					if (value > Db.Value[MaxStep()])
					{
						UserData.Instance.AchievementsValue.SetAchievementCount(Type, Db.Value[MaxStep()]);
					}
					else
					{
						UserData.Instance.AchievementsValue.SetAchievementCount(Type, value);
					}
				}
			}


			public T.Db.Achievement.Achievement Db { get; private set; }
			public void AddCount(long count)
			{
				// Reads the current Count, which may be computed for the special types, and writes
				// the sum back through the capping setter.
				Count += count;
			}

			public void SetCount(long count)
			{
				Count = count;	
			}

			public void IncStep()
			{
				// The guard keeps Step from moving past the last goal index.
				if (Step < MaxStep())
				{
					Step += 1;	
				}
			}

			public int MaxStep()
			{
				// Last valid index into Db.Value. An empty goal list gives -1.
				return Db.Value.Count - 1;	
			}

			public bool IsMaxStep()
			{
				return Step >= MaxStep();
			}
		}

		public class EventAchievement
		{
			public EventAchievement(T.Achievement.EventAchievementType type)
			{
				Type = type;
				// The message, goal and reward tables are all indexed by the type's integer value,
				// so each table needs an entry for every event type.
				RewardType = C.AniversityEvent.MsgType[(int)type];
				Goals = C.AniversityEvent.Value[(int)Type]; 
				Rewards = C.AniversityEvent.Reward[(int)Type];
			}

			public T.Achievement.EventAchievementType Type { get; private set; }
			public int Step 
			{
				get 
				{
					return Ask.Achievement.GetEventAchievementStep(UserData.Instance.AchievementsValue, Type);
				}
				set 
				{
					Ask.Achievement.SetEventAchievementStep(UserData.Instance.ServerValue, UserData.Instance.AchievementsValue, Type, value);
				}
			}
			public long Count 
			{
				get 
				{
					// 패키지 구매
					if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
					{
						var eventCount = Ask.GameEvent.GetEventCount(UserData.Instance.ServerValue, Ask.GameEvent.EventType.패키지_구매제한);	// 이벤트
						var limit = Ask.Achievement.GetEventAchievementLimit(Type);																// 업적	
						if (eventCount < limit)
						{
							return 0;
						}	
					}

					var dayIndex = Ask.Achievement.GetEventAchievementDayIndex(Type);
					var count = Ask.GameEvent.GetEventCount(UserData.Instance.ServerValue,Ask.GameEvent.EventType.이벤트_일수);
					// The goal unlocks on its event day. With a dayIndex of 3 and 2 event days
					// counted, the count reads 0.
					if (count < dayIndex)
					{
						return 0;
					}

					switch(Type)
					{
						// 성물 보유
						case EventAchievementType.성물_1개_이상_보유:
						case EventAchievementType.성물_3개_이상_보유:	
						case EventAchievementType.성물_5개_이상_보유:
							// Relic-holding goals report the live relic count instead of a stored
							// value, so all three share one number.
							return Ask.Relic.HasCount(UserData.Instance.RelicsValue, false);
						default:
							// Other goals read their stored count, with the highest cleared stage
							// passed along to the lookup.
							return Ask.Achievement.GetEventAchievementCount(UserData.Instance.AchievementsValue, Type, UserData.Instance.ServerValue.HighestClearStage);
					}
				}
				set 
				{
					// 패키지 구매
					if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
					{
						var eventCount = Ask.GameEvent.GetEventCount(UserData.Instance.ServerValue, Ask.GameEvent.EventType.패키지_구매제한);	// 이벤트
						var limit = Ask.Achievement.GetEventAchievementLimit(Type);																// 업적	
						if (eventCount < limit)
						{
							return;
						}
					}

					var dayIndex = Ask.Achievement.GetEventAchievementDayIndex(Type);
					var count = Ask.GameEvent.GetEventCount(UserData.Instance.ServerValue,Ask.GameEvent.EventType.이벤트_일수);
					if (count < dayIndex)
					{
						return;
					}

					// Caps at the final goal Goals[MaxStep()]. With goals [1, 3, 5], setting 7
					// stores 5.
					if (value > Goals[MaxStep()])
					{
						Ask.Achievement.SetEventAchievementCount(UserData.Instance.ServerValue, UserData.Instance.AchievementsValue, Type, Goals[MaxStep()]);
					}
					else
					{
						Ask.Achievement.SetEventAchievementCount(UserData.Instance.ServerValue, UserData.Instance.AchievementsValue, Type, value);
					}
				}
			}

			public int[] Goals { get; private set; }
			public int[] Rewards { get; private set; }
			public T.Server.Msg RewardType { get; private set; }

			public void AddCount(long count)
			{
				// While the goal is gated, the getter returns 0 and the setter drops the write, so
				// adding to a locked goal changes nothing.
				Count += count;
			}
			public void SetCount(long count)
			{
				Count = count;	
			}
			public void IncStep()
			{
				if (Step < MaxStep())
				{
					Step += 1;	
				}
			}

			public int MaxStep()
			{
				// Step limit comes from the length of the goal array, so it is one less than the
				// number of goals.
				return Goals.Length - 1;	
			}
			public bool IsMaxStep()
			{
				return Step >= MaxStep();
			}
		}

		/// <summary>
		/// The count is capped at the single goal Db.Value, while the step limit comes separately
		/// from Db.MaxStep.
		/// </summary>
		public class ChallengeMission
		{
			public ChallengeMission( T.Achievement.ChallengeMissionType type )
			{
				Type = type;
				Db = DataBase.Achievement.ChallengeData(Type);
			}

			public T.Achievement.ChallengeMissionType Type { get; private set; }
			public int Step 
			{
				get 
				{
					return UserData.Instance.AchievementsValue.GetChallengeMissionStep(Type);
				}
				set 
				{
					UserData.Instance.AchievementsValue.SetChallengeMissionStep(Type, value);
				}
			}
			public int Count 
			{
				get 
				{
					return UserData.Instance.AchievementsValue.GetChallengeMissionCount(Type);
				}
				set
				{
					// Caps at Db.Value. With a goal of 20, setting 25 stores 20.
					if (value > Db.Value)
					{
						UserData.Instance.AchievementsValue.SetChallengeMissionCount(Type, Db.Value);
					}
					else
					{
						UserData.Instance.AchievementsValue.SetChallengeMissionCount(Type, value);
					}
				}
			}

			/// <summary>
			/// A saved flag kept per challenge type, read and written directly.
			/// </summary>
			public bool Reward
			{
				get 
				{
					return UserData.Instance.AchievementsValue.GetChallengeMissionReward(Type);
				}
				set 
				{
					UserData.Instance.AchievementsValue.SetChallengeMissionReward(Type, value);
				}
			}

			public T.Db.Achievement.Challenge Db { get; private set; }
			public void AddCount(int count)
			{
				Count += count;
			}
			public void SetCount(int count)
			{
				Count = count;	
			}
			public void IncStep()
			{
				if (Step < MaxStep())
				{
					Step += 1;	
				}
			}

			public int MaxStep()
			{
				return Db.MaxStep;	
			}
			public bool IsMaxStep()
			{
				return Step >= MaxStep();
			}
		}
	

		public class Achs
        {
			public Transcendence[] _trans = null;
			public Mission[] _missions = null;
            public Achievement[] _achs = null;
			public EventAchievement[] _eventAchs = null;
			public ChallengeMission[] _challengeMissions = null;

            /// <summary>
            /// Slot i holds the wrapper for the type whose integer value is i, which lets each Get
            /// method use a plain cast as the index. A value outside an array's size throws
            /// IndexOutOfRangeException.
            /// </summary>
            public Achs()
            {
				// missions
				_missions = new Mission[8];
                int missionsLen = _missions.Length;
				for (int i = 0; i < missionsLen; ++i)
				{
					var missionType = (T.Achievement.MissionType)i;
					_missions[i] = new Mission(missionType);
				}

				// achievements
				_achs = new Achievement[22];
				int achsLen = _achs.Length;
				for (int i = 0; i < achsLen; ++i)
				{
					var achievementType = (T.Achievement.AchievementType)i;
					_achs[i] = new Achievement(achievementType);
				}

				// event achivements
				_eventAchs = new EventAchievement[21];
				int eventAchsLen = _eventAchs.Length;
				for (int i = 0; i < eventAchsLen; ++i)
				{
					var type = (T.Achievement.EventAchievementType)i;
					_eventAchs[i] = new EventAchievement(type);
				}

				// challenges
				_challengeMissions = new ChallengeMission[48];
				int challengesLen = _challengeMissions.Length;
				for (int i = 0; i < challengesLen; ++i)
				{
					var type = (T.Achievement.ChallengeMissionType)i;
					_challengeMissions[i] = new ChallengeMission(type);
				}

				// transcendence
				_trans = new Transcendence[46];
				int transDbLen = _trans.Length;
				for (int i = 0; i < transDbLen; ++i)
				{
					_trans[i] = new Transcendence(i);
				}
            }

			public Mission GetMission(T.Achievement.MissionType type)
			{
				int index = (int)type;
				return _missions[index];
			}

            public Achievement GetAchievement(T.Achievement.AchievementType type)
            {
                int index = (int)type;
				return _achs[index];
            }

			public EventAchievement GetEventAchievement(T.Achievement.EventAchievementType type)
			{
				int index = (int)type;
				return _eventAchs[index];
			}

			/// <summary>
			/// Takes the raw tier index that was used at construction.
			/// </summary>
			public Transcendence GetTranscendence(int index)
			{
				return _trans[index];
			}

			public ChallengeMission GetChallengeMission(T.Achievement.ChallengeMissionType type)
			{
				int index = (int)type;
				return _challengeMissions[index];
			}
        }
    }
}
