/*
 * Opens the tutorial popup, either on request or after a stage clear. On a stage clear, each
 * listed tutorial opens at most once through a saved flag, and only for players who have never
 * rebirthed. The single instance registered in Start holds the tutorial being shown, which the
 * static TutorialType property exposes. Flag key strings are cached per tutorial type. Showing
 * means setting G.ShowTutorialType and posting a PopupUIRequest event.
 */
using Melvania;
using T.Achievement;
using UI;
using UnityEngine;

using E;


using System.Collections;
using System.Collections.Generic;



public class TutorialManager : MonoBehaviour
{
    private TutorialType _tutorialType;
    [HideInInspector]
    public static TutorialType TutorialType
    {
        // Both accessors tolerate a missing instance: a read returns None and a write is ignored.
        get { return Instance == null ? TutorialType.None : Instance._tutorialType; }
        set { if(Instance == null) return; Instance._tutorialType = value; }
    }

    /// <summary>
    /// Caches flag key strings by tutorial type number, so each key is formatted only once.
    /// </summary>
    private Dictionary<int, string> _keyDictionary;
    private const string KeyFormat = "Tutorial_{0}";

    private string GetTutorialKey(TutorialType tutorialType)
    {
        var tutorialTypeNumber = (int)tutorialType;

        if(_keyDictionary.ContainsKey(tutorialTypeNumber))
            return _keyDictionary[tutorialTypeNumber];

        var key = Utl.Common.StringFormat(KeyFormat, _tutorialType);
        _keyDictionary.Add(tutorialTypeNumber, key);

        return key;
    }

    private T.GameObjectEvents _gameObjectEvents;

    private static TutorialManager gInstance;
    public static TutorialManager Instance
    {
        get
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
            return gInstance;
        }
    }

    IEnumerator Start()
    {
        // Registers the single instance, resets state and takes E.ShowTutorial requests, then
        // signals that this manager is ready before yielding one frame.
        Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
        gInstance = this;
        _tutorialType = TutorialType.None;
        _keyDictionary = new Dictionary<int, string>();

        _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<ShowTutorial>(e =>
            {
                ShowTutorialWindow(e.EventType, e.Type);
            });
        _gameObjectEvents.EndRegiste();

        Api.Process.SendSignal<TutorialManager>();
        yield return null;
    }

    private void ShowTutorialWindow(ShowTutorial.ShowType type, TutorialType tutorialType)
    {
        // Stage-clear requests go through the filters below, while any other show type always
        // opens.
        if(type == ShowTutorial.ShowType.fromEvent)
        {
            // Nothing opens before the start step passes StartStep.더미_4, or while another tutorial
            // is already active.
            if(Starter.GetStartStep() <= StartStep.더미_4)
                return;

            if(_tutorialType != TutorialType.None)
                return;

            _tutorialType = tutorialType;

            // Players with at least one rebirth never get stage-clear tutorials.
            if(UserData.Instance.ServerValue.RebirthCount > 0)
            {
                _tutorialType = TutorialType.None;
                return;
            }

            switch(_tutorialType)
            {
                case TutorialType.MainView:
                case TutorialType.GameFlow:
                case TutorialType.MagicStoneEquip:
                case TutorialType.MagicStoneGrade:
                case TutorialType.ValradexSkill:
                case TutorialType.Rebirth:
                case TutorialType.Guardian:
                case TutorialType.GuardianCrew:
                case TutorialType.RaidRanking:
                {
                    var key         = GetTutorialKey(_tutorialType);
                    var isRegisted  = Api.Disk.GetBool(key, false);

                    if(isRegisted == true)
                    {
                        _tutorialType = TutorialType.None;
                        return;
                    }

                    // The flag is set and saved before the popup opens, so the tutorial will not
                    // show again even if the game stops right afterwards.
                    Api.Disk.SetBool(key, true);
                    PlayerPrefs.Save();
                }
                break;
                case TutorialType.Awaken:
                {
                    // Awaken additionally requires that the 엔젤피그_보상_획득 achievement count is still
                    // zero.
                    if(UserData.Instance.AchievementsValue.GetAchievementCount(AchievementType.엔젤피그_보상_획득) > 0)
                    {
                        _tutorialType = TutorialType.None;
                        return;
                    }

                    var key         = GetTutorialKey(_tutorialType);
                    var isRegisted  = Api.Disk.GetBool(key, false);

                    if(isRegisted == true)
                    {
                        _tutorialType = TutorialType.None;
                        return;
                    }

                    Api.Disk.SetBool(key, true);
                    PlayerPrefs.Save();
                }
                break;
                // Types not listed never open on a stage clear.
                default:
                    _tutorialType = TutorialType.None;
                    return;
            }
        }
        else
        {
            _tutorialType = tutorialType;
        }

        G.ShowTutorialType = type;
        var windowType = (int)WindowType.TutorialWindow;
        var openType = type == E.ShowTutorial.ShowType.fromEvent ? PopupUIRequest.OpenType.StandAlone : PopupUIRequest.OpenType.AddPopup;
        Api.Events.AddEvent(PopupUIRequest.GetFromPool((WindowType)windowType, openType));
    }
}
