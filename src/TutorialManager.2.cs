/*
 * A singleton component that turns game events into tutorial popups. Start registers handlers for
 * stage, area, achievement and produce-animation events. The stage handler stores the current
 * stage in _stage, which the area and door-open handlers read to decide which tutorial applies.
 * Every request goes through ShowTutorialWindow, which keeps at most one active tutorial in
 * _tutorialType and filters event-driven requests before raising a popup request.
 */
using System.Collections;

using UnityEngine;

using Gu = Utl.Common;

public class TutorialManager : MonoBehaviour
{
	static TutorialManager gInstance = null;

	T.GameObjectEvents _gameObjectEvents;
	/// <summary>
	/// Reads as None and ignores writes when no instance exists. Setting it back to None lets the
	/// next event-driven tutorial through.
	/// </summary>
	[HideInInspector] public static E.TutorialType TutorialType
	{
		get
		{
			if (Instance == null)
				return E.TutorialType.None;
			return Instance._tutorialType;
		}

		set
		{
			if (Instance == null)
				return;
			Instance._tutorialType = value;
		}
	}
	E.TutorialType _tutorialType = E.TutorialType.None;
	/// <summary>
	/// Starts at 1 so stage-1 area tutorials work before the first stage update arrives.
	/// </summary>
	int _stage = 1;

	public static TutorialManager Instance
	{
		get
		{
			Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<TutorialManager>(gInstance);
			return gInstance;
		}
	}

	private IEnumerator Start()
	{
		Utl.DevCheck.AssertSingtonInstanceMustBeNull<TutorialManager>(gInstance);
		gInstance = this;

		// TutorialType
		_tutorialType = E.TutorialType.None;

		// Event
		_gameObjectEvents = new T.GameObjectEvents(this)
			.Registe<E.ShowTutorial>(e =>
			{
				ShowTutorialWindow(e.EventType, e.Type);
			})
			.Registe<E.ProduceAnimState>(e =>
			{
				if (e.State == E.ProduceAnimState.Type.DoorOpen && _stage == 11)
					ShowTutorialWindow(E.ShowTutorial.ShowType.fromEvent, E.TutorialType.MagicStoneEquip);
			})
			.Registe<E.UpdateAchievement>(e =>
			{
				if (e.Achievement.Type == T.Achievement.AchievementType.고급_장비_획득)
				{
					// Fires only when the count is exactly 1, and below only at exactly 200, not
					// on later updates.
					if (e.Achievement.Count == 1)
						ShowTutorialWindow(E.ShowTutorial.ShowType.fromEvent, E.TutorialType.MagicStoneGrade);
				}
				else if (e.Achievement.Type == T.Achievement.AchievementType.마스터_최고_레벨_달성)
				{
					if (e.Achievement.Count == 200)
						ShowTutorialWindow(E.ShowTutorial.ShowType.fromEvent, E.TutorialType.Rebirth);
				}
			})
			.Registe<E.UpdateStageStatus>(e =>
			{
				_stage = e.CurrentStage;
			})
			.Registe<E.UpdateAreaStatus>(e =>
			{
				switch (_stage)
				{
				case 1:
					// In stage 1, areas of 10000000 and above show GameFlow, and areas 5 and 2
					// show their own tutorials. All other stage-1 areas show nothing.
					if (e.CurrentArea >= 10000000)
						ShowTutorialWindow(E.ShowTutorial.ShowType.fromEvent, E.TutorialType.GameFlow);
					else if (e.CurrentArea == 5)
						ShowTutorialWindow(E.ShowTutorial.ShowType.fromEvent, E.TutorialType.ValradexSkill);
					else if (e.CurrentArea == 2)
						ShowTutorialWindow(E.ShowTutorial.ShowType.fromEvent, E.TutorialType.MainView);
					break;
				case 6:
					if (e.CurrentArea == 1)
						ShowTutorialWindow(E.ShowTutorial.ShowType.fromEvent, E.TutorialType.Guardian);
					break;
				case 16:
					if (e.CurrentArea == 1)
						ShowTutorialWindow(E.ShowTutorial.ShowType.fromEvent, E.TutorialType.GuardianCrew);
					break;
				}
			});
		_gameObjectEvents.EndRegiste();

		Api.Process.SendSignal<TutorialManager>();
		yield return null;
	}

	void ShowTutorialWindow(E.ShowTutorial.ShowType type, E.TutorialType tutorialType)
	{
		if (type == E.ShowTutorial.ShowType.fromEvent)
		{
			// Event-driven requests are dropped until startup is past the Game step, while another
			// tutorial is active, or after any rebirth. The type is stored first, so each later
			// rejection path resets it to None.
			if (Melvania.Starter.GetStartStep() <= E.StartStep.Game)
				return;
			if (_tutorialType != E.TutorialType.None)
				return;
			_tutorialType = tutorialType;

			if (UserData.Instance.ServerValue.RebirthCount > 0)
			{
				_tutorialType = E.TutorialType.None;
				return;
			}

			switch (_tutorialType)
			{
			case E.TutorialType.MainView:
			case E.TutorialType.GameFlow:
			case E.TutorialType.MagicStoneEquip:
			case E.TutorialType.MagicStoneGrade:
			case E.TutorialType.ValradexSkill:
			case E.TutorialType.Rebirth:
			case E.TutorialType.Guardian:
			case E.TutorialType.GuardianCrew:
			case E.TutorialType.RaidRanking:
				// Each listed tutorial is shown once. The Tutorial_<type> flag is checked, then
				// set and saved before the window opens, so a second request for the same type is
				// cleared.
				string key = string.Format("Tutorial_{0}", _tutorialType);
				bool tutorialWasShow = Api.Disk.GetBool(key);
				if (tutorialWasShow)
				{
					_tutorialType = E.TutorialType.None;
					return;
				}
				Api.Disk.SetBool(key, true);
				PlayerPrefs.Save();
				break;
			case E.TutorialType.Awaken:
				{
					// Awaken is also skipped once the 엔젤피그_보상_획득 achievement count is above 0.
					if (UserData.Instance.AchievementsValue.GetAchievementCount(T.Achievement.AchievementType.엔젤피그_보상_획득) > 0)
					{
						_tutorialType = E.TutorialType.None;
						return;
					}
					string key2 = string.Format("Tutorial_{0}", _tutorialType);
					bool tutorialWasShow2 = Api.Disk.GetBool(key2);
					if (tutorialWasShow2)
					{
						_tutorialType = E.TutorialType.None;
						return;
					}
					Api.Disk.SetBool(key2, true);
					PlayerPrefs.Save();
				}
				break;
			// Types not listed never open from events.
			default:
				_tutorialType = E.TutorialType.None;
				return;
			}
		}
		else
		{
			// Direct requests bypass every check and replace any active tutorial.
			this._tutorialType = tutorialType;
		}

		UI.G.ShowTutorialType = type;
		Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.TutorialWindow, (type == E.ShowTutorial.ShowType.fromEvent) ? E.PopupUIRequest.OpenType.Event : E.PopupUIRequest.OpenType.Direct));
	}
}
