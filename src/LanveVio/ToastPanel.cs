/*
 * Shows short game notifications in a fixed stack of ToastMessage slots, driven by game events.
 * Once loading completes, Start registers one handler per event kind. A handler that decides to
 * show a toast asks GetChangeIndex for the newest slot, calls PushOldMessage to shift every toast
 * down one slot and free that slot, then fills its fields and restarts it with SetValue. While a
 * tutorial message is shown it holds slot 0, so new toasts land in slot 1 until
 * CancelTutorialMessage shifts the stack back up. Achievement and mission toasts are deduplicated
 * through two type lists that are cleared on logout.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LanveVio
{
	using T;
	using static C;
	using Achievement = T.Achievement;
	using R;
	using E;
	using Melvania;
	using G = UI.G;
	using UnityEngine;
	using Server = T.Server;
	using Utl;
	using Bs = Melvania;
	using Cash = T.Cash;
	using SkillStorage = T.SkillStorage;
	using Storage = T.Storage;
	using Map = T.Map;
	using Story = T.Story;
	using DataBase = global::DataBase;

	public class ToastPanel : MonoBehaviour
	{
		/// <summary>
		/// Slots are ordered newest first, and the last slot's content is dropped when a new toast
		/// arrives. There must be at least two entries while a tutorial message is shown, because
		/// new toasts then go to index 1.
		/// </summary>
		public ToastMessage[] _toasts;
		/// <summary>
		/// Holds the achievement types already toasted while their reward is claimable;
		/// CanShowToastMessage maintains it so each claimable moment shows once.
		/// </summary>
		private List<Achievement.AchievementType> _achieveTypes;
		private List<Achievement.MissionType> _missionTypes;
		private GameObjectEvents _gameObjectEvents;
		/// <summary>
		/// Seconds passed as AppearTime to SetValue for most toasts; cut-in toasts use 1.5 instead.
		/// </summary>
		private float _defaultViewTime = 2.0f;

		IEnumerator Start()
		{
			// Handlers are registered only after loading completes, so events raised earlier never
			// reach this panel.
			while (Starter.GetStartStep() < Bs.StartStep.Load_Complete)
			{
				yield return null;
			}

			_achieveTypes = new List<Achievement.AchievementType>();
			_missionTypes = new List<Achievement.MissionType>();

			_gameObjectEvents = new GameObjectEvents(this).Registe((UpdateInventory e) =>
			{
				if (e.Kind == Storage.ChangeInventoryKind.AddItem)
				{
					if (e.AddKind == Storage.AddInventoryItemKind.GetMagicStoneByBoss ||
						e.AddKind == Storage.AddInventoryItemKind.GetMagicStoneByMimic)
					{
						// Every handler keeps this order: it reads the index before pushing, since
						// both calls check slot 0's type, then pushes, then overwrites the freed
						// slot. SetValue takes the same Time, AppearTime, Color triple that
						// PushOldMessage copies, so passing 0 starts the new toast from the
						// beginning.
						var index = GetChangeIndex();
						PushOldMessage();
						_toasts[index]._type = ToastType.GetItem;
						_toasts[index].MagicStoneId = e.ChangedItemId;
						_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
					}
				}
			
			}).Registe((UpdateSealedInventory e) =>
			{
				if (e.Kind == Storage.ChangeSealedInventoryKind.AddItem && 
					e.AddKind == Storage.AddSealedInventoryItemKind.GetMsg)
				{
					var index = GetChangeIndex();
					PushOldMessage();
					_toasts[index]._type = ToastType.GetSealedItem;
					_toasts[index]._type = ToastType.GetSealedItem;
					// Day holds a different integer for each toast type: here the sealed item id,
					// and elsewhere a skill item id, an achievement or mission type, a count or a
					// story part.
					_toasts[index].Day = e.ChangedItemId;
					_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
				}
			})
			.Registe((UpdateSkillInventory e) =>
			{
				if (e.Kind == SkillStorage.ChangeInventoryKind.AddItem &&
					e.AddKind == SkillStorage.AddInventoryItemKind.GetMsg)
				{
					var index = GetChangeIndex();
					PushOldMessage();
					_toasts[index]._type = ToastType.GetSkillItem;
					_toasts[index].Day = e.ChangedItemId;
					_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
				}
			})
			.Registe((UpdateStorageStatus e) =>
			{
				if (e.Kind == Storage.UpdateStorageKind.ChangeRuby)
				{
					if (e.ChangeKind == (int)Storage.ChangeRubyKind.GetDailyReward1Month)
					{
						var index = GetChangeIndex();
						PushOldMessage();
						_toasts[index]._type = ToastType.GetDailyReward;
						// The daily reward toast records the running day alongside the ruby
						// amount.
						_toasts[index].Day = G.RunningDay;
						_toasts[index].Amount = e.ChangedAmount;
						_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
					}
				}
				else if (e.Kind == Storage.UpdateStorageKind.ChangeGold)
				{
					// The index is read once for all gold kinds. Gold changes of any other kind
					// fall through without pushing or showing anything.
					var index = GetChangeIndex();
					if (e.ChangeKind == (int)Storage.ChangeGoldKind.TimeReward)
					{
						PushOldMessage();
						_toasts[index]._type = ToastType.GetTimeGold;
						_toasts[index].Amount = e.ChangedAmount;
						_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
					}
					else if (e.ChangeKind == (int)Storage.ChangeGoldKind.ShootingStarReward)
					{
						PushOldMessage();
						_toasts[index]._type = ToastType.ShootingStarReward;
						_toasts[index].Amount = e.ChangedAmount;
						_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
					}
					else if (e.ChangeKind == (int)Storage.ChangeGoldKind.SellAllItem)
					{
						PushOldMessage();
						_toasts[index]._type = ToastType.AllSellEquip;
						_toasts[index].Amount = e.ChangedAmount;
						_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
					}
				}
			})
			.Registe((UpdateAchievement e) =>
			{
				// Achievement updates that arrive before Start_finalized raise no toast.
				if (Starter.GetStartStep() < Bs.StartStep.Start_finalized)
				{
					return;
				}

				// A toast shows only when CanShowToastMessage reports a newly claimable reward for
				// this type; Day carries the achievement type as an int.
				if (CanShowToastMessage(e.Achievement.Type, e.Achievement.IsMaxStep()))
				{
					var index = GetChangeIndex();
					PushOldMessage();
					_toasts[index]._type = ToastType.AchievementComplete;
					_toasts[index].Day = (int)e.Achievement.Type;
					_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
				}
			})
			.Registe((UpdateMission e) =>
			{
				if (Starter.GetStartStep() < Bs.StartStep.Start_finalized)
				{
					return;
				}

				if (CanShowToastMessage(e.Mission.Type, e.Mission.Complete))
				{
					var index = GetChangeIndex();
					PushOldMessage();
					_toasts[index]._type = ToastType.DailyMissionComplete;
					_toasts[index].Day = (int)e.Mission.Type;
					_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
				}
			})

			.Registe((UpdateCash e) =>
			{
				if (e.Category == Cash.Category.Guardian)
				{
					if (e.Type == Cash.Type.Guardian_Open)
					{
						// Guardians above 아리엘 (the extended ones) get no toast here; for those, the UsedMsg
						// handler shows GetGuardian when the guardian is at level 1.
						if(e.GuardianType > T.Guardian.GuardianType.아리엘)
						{
							return;
						}

						var index = GetChangeIndex();
						PushOldMessage();
						_toasts[index]._type = ToastType.GetGuardian;
						_toasts[index].GType = e.GuardianType;
						_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
					}
					else if (e.Type == Cash.Type.Guardian_RankUp)
					{
						var index = GetChangeIndex();
						PushOldMessage();
						_toasts[index]._type = ToastType.RankUpGuardian;
						_toasts[index].GType = e.GuardianType;
						_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
					}
					else if (e.Type == Cash.Type.Guardian_Promotion)
					{
						var index = GetChangeIndex();
						PushOldMessage();
						_toasts[index]._type = ToastType.PromotionGuardian;
						_toasts[index].GType = e.GuardianType;
						_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
					}
				}
			})
			.Registe((UsedMsg e) =>
			{
				switch (e.Kind)
				{
					// For 가디언_레벨, a guardian above 아리엘 that is now at level 1 gets a
					// GetGuardian toast instead of the generic one. In every other case the switch
					// breaks out to the generic toast below.
					case Server.Msg.가디언_레벨:
						var result = Bs.Ask.Msg.MsgTypeAndMsgCountToGuardianLevelResult(e.Kind, e.Count);
						if (result.GuardianType > T.Guardian.GuardianType.아리엘)
						{
							var guardian = Api.Query.Guardian.GetGameData(result.GuardianType);
							if (guardian.Level == 1)
							{
								var index = GetChangeIndex();
								PushOldMessage();
								_toasts[index]._type = ToastType.GetGuardian;
								_toasts[index].GType = result.GuardianType;
								_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
								return;
							}
						}
						break;
					// These kinds return from the handler without any toast.
					case Server.Msg.스킬석:
					case Server.Msg.봉인석:
					case Server.Msg.마석_일반:
					case Server.Msg.마석_고급:
					case Server.Msg.마석_전설:
						return;
					default:
						break;
				}

				// Generic toast: the message kind goes in MsgType and the used count in Day.
				var anotherIndex = GetChangeIndex();
				PushOldMessage();
				_toasts[anotherIndex]._type = ToastType.UsedMsg;
				_toasts[anotherIndex].MsgType = e.Kind;
				_toasts[anotherIndex].Day = e.Count;
				_toasts[anotherIndex].SetValue(0, _defaultViewTime, Ui.Alpha1);
			})
			.Registe((UpdateStageStatus e) =>
			{
				// Only finished stage updates are considered.
				if (!e.IsFinish) return;
				if (e.RemakeStageKind == Map.Stage.RemakeStageKind.Clear)
				{
					// A toast fires on the first stage of each hundred. For stage 301, 301 % 100
					// == 1 and the part index is 3; the toast shows only if 3 is below the main
					// story's film count and the player's read index is below 3.
					if (e.CurrentStage % 100 == 1)
					{
						var nextPartIndex = e.CurrentStage / 100;
						var maxPart = DataBase.Story.GetMainPart().Films.Length;
						if (nextPartIndex < maxPart)
						{
							var readIndex = Ask.Master.GetReadStory(UserData.Instance.MasterValue, Story.Type.Main);
							if(readIndex < nextPartIndex)
							{
								var index = GetChangeIndex();
								PushOldMessage();
								_toasts[index]._type = ToastType.StoryUnlock;
								_toasts[index].Day = nextPartIndex;
								_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
							}
						}
					}
				}
				else if (e.RemakeStageKind == Map.Stage.RemakeStageKind.Warp)
				{
					// Warp arrivals use the same check as stage clears.
					if (e.CurrentStage % 100 == 1)
					{
						var nextPartIndex = e.CurrentStage / 100;
						var maxPart = DataBase.Story.GetMainPart().Films.Length;
						if (nextPartIndex < maxPart)
						{
							var readIndex = Ask.Master.GetReadStory(UserData.Instance.MasterValue, Story.Type.Main);
							if (readIndex < nextPartIndex)
							{
								var index = GetChangeIndex();
								PushOldMessage();
								_toasts[index]._type = ToastType.StoryUnlock;
								_toasts[index].Day = nextPartIndex;
								_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
							}
						}
					}
				}
			})
			.Registe((ConvertGacha e) =>
			{
				var index = GetChangeIndex();
				PushOldMessage();
				_toasts[index]._type = ToastType.GachaConvert;
				_toasts[index].MsgType = e.ItemType;
				_toasts[index].Day = e.ItemCount;
				_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
			})
			.Registe((PlayCutIn e) =>
			{
				var index = GetChangeIndex();
				PushOldMessage();
				_toasts[index]._type = ToastType.SkillActive;
				_toasts[index].SkillType = e.Type;
				// Cut-in toasts stay 1.5 seconds rather than the default.
				_toasts[index].SetValue(0, 1.5f, Ui.Alpha1);
			})
			.Registe((TutorialMessage e) =>
			{
				// Tutorial messages always use slot 0. If one is already shown it is overwritten
				// in place; otherwise the stack is pushed from slot 0 first, so the previous top
				// toast moves to slot 1.
				if (e.View)
				{
					if (!ViewTutorialMessage())
					{
						PushOldMessage();
					}

					_toasts[0]._type = ToastType.TutorialMessage;
					_toasts[0].Day = (int)e.Message;
					_toasts[0].SetValue(0, _defaultViewTime, Ui.Alpha1);
				}
				else
				{
					// Hiding removes slot 0 by shifting the stack up. Nothing happens if slot 0
					// holds an ordinary toast.
					if (ViewTutorialMessage())
					{
						CancelTutorialMessage();
					}
				}
			})
			.Registe((DevToast e) =>
			{
					var index = GetChangeIndex();
					PushOldMessage();
					_toasts[index]._type = e.ToastType;
					// Dev_Saved toasts carry a user data type; every other dev toast carries free
					// text.
					if (e.ToastType == ToastType.Dev_Saved)
					{
						_toasts[index].UserDataType = e.Type;
					}
					else
					{
						_toasts[index].DevMessage = e.Message;
					}
					_toasts[index].SetValue(0, _defaultViewTime, Ui.Alpha1);
			})
			.Registe((LogoOff e) => 
			{
				// Logout forgets the shown achievement and mission types so they can toast again
				// later.
				_achieveTypes.Clear();
				_missionTypes.Clear();
				if (ViewTutorialMessage())
				{
					CancelTutorialMessage();
				}
			});

			yield return Wait.Seconds(3);
			_gameObjectEvents.EndRegiste();
		}

		private bool ViewTutorialMessage()
		{
			// Slot 0's type is the only record of whether a tutorial message is up;
			// GetChangeIndex, PushOldMessage and the TutorialMessage handler all depend on it.
			var view = _toasts[0]._type == ToastType.TutorialMessage;
			return view;
		}

		private bool CanShowToastMessage(Achievement.AchievementType type, bool complete)
		{
			// Returns true only on the first call for a type while its reward is claimable and not
			// complete. Any call that finds it unclaimable or complete removes the type, so a
			// later claimable state toasts again.
			var can = Api.Query.Achievement.CanReward(type) && !complete;

			if (can)
			{
				if (_achieveTypes.Contains(type))
				{
					return false;
				}
				
				_achieveTypes.Add(type);
				return true;
			}
			else
			{
				if (_achieveTypes.Contains(type))
				{
					_achieveTypes.Remove(type);
				}
			}

			return false;
		}
		/// <summary>
		/// The same rule applies to mission types, kept in the separate _missionTypes list.
		/// </summary>
		private bool CanShowToastMessage(Achievement.MissionType type, bool complete)
		{
			var can = Api.Query.Achievement.CanReward(type) && !complete;

			if (can)
			{
				if (_missionTypes.Contains(type))
				{
					return false;
				}

				_missionTypes.Add(type);
				return true;
			}
			else
			{
				if (_missionTypes.Contains(type))
				{
					_missionTypes.Remove(type);
				}
			}

			return false;
		}

		private int GetChangeIndex()
		{
			// Returns 0 normally and 1 while slot 0 holds the tutorial message.
			var index = 0;
			if (ViewTutorialMessage())
			{
				++index;
			}
			return index;
		}
		private void PushOldMessage()
		{
			var start = 0;
			if (ViewTutorialMessage())
			{
				++start;
			}

			// Walks from the end downward so each slot copies its neighbour before that neighbour
			// is overwritten. With four slots and no tutorial the copies run 3←2, 2←1, 1←0, and
			// the old slot 3 toast is lost. With a tutorial, start is 1 and slot 0 is left alone.
			for (int i = _toasts.Length-1; i > start; i--)
			{
				_toasts[i].gameObject.SetActive(_toasts[i - 1].gameObject.activeSelf);
				_toasts[i]._type = _toasts[i - 1]._type;
				_toasts[i].GType = _toasts[i - 1].GType;
				_toasts[i].MagicStoneId = _toasts[i - 1].MagicStoneId;
				_toasts[i].Day = _toasts[i - 1].Day;
				_toasts[i].Amount = _toasts[i - 1].Amount;
				_toasts[i].UserDataType = _toasts[i - 1].UserDataType;
				_toasts[i].MsgType = _toasts[i - 1].MsgType;
				_toasts[i].SkillType = _toasts[i - 1].SkillType;
				_toasts[i].DevMessage = _toasts[i - 1].DevMessage;
				// Copying Time keeps the moved toast's progress, so it continues rather than
				// restarting.
				_toasts[i].SetValue(_toasts[i - 1].Time, _toasts[i - 1].AppearTime, _toasts[i - 1].Color);
			}

			// The freed slot is shown at once; the caller then overwrites its fields.
			_toasts[start].gameObject.SetActive(true);
		}
		private void CancelTutorialMessage()
		{
			// Shifts every slot one place toward index 0, overwriting the tutorial in slot 0.
			for (int i = 0; i < _toasts.Length-1; i++)
			{
				_toasts[i].gameObject.SetActive(_toasts[i + 1].gameObject.activeSelf);
				_toasts[i]._type = _toasts[i + 1]._type;
				_toasts[i].GType = _toasts[i + 1].GType;
				_toasts[i].MagicStoneId = _toasts[i + 1].MagicStoneId;
				_toasts[i].Day = _toasts[i + 1].Day;
				_toasts[i].Amount = _toasts[i + 1].Amount;
				_toasts[i].UserDataType = _toasts[i + 1].UserDataType;
				_toasts[i].MsgType = _toasts[i + 1].MsgType;
				_toasts[i].SkillType = _toasts[i + 1].SkillType;
				_toasts[i].DevMessage = _toasts[i + 1].DevMessage;
				_toasts[i].SetValue(_toasts[i + 1].Time, _toasts[i + 1].AppearTime, _toasts[i + 1].Color);
			}

			// The last slot's content has moved up, so it is hidden.
			_toasts[_toasts.Length - 1].gameObject.SetActive(false);
		}
	}
}
