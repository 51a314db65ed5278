using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

// One run of the program from the launch scene: the engine's part (scenes, frames) and the player's taps,
// delivered through the project's own handlers as the engine's input system would call them.
public sealed class Play
{
    public Melvania.StartStep Step { get { return Melvania.Starter.GetStartStep(); } }
    public long Gold { get { return UserData.Instance.StorageValue.Gold; } }
    public int Stage { get { return UserData.Instance.MapValue.CurrentStage; } }
    public int Area { get { return UserData.Instance.MapValue.CurrentArea; } }
    /// <summary>Enemies killed by a tap, and by guardian damage.</summary>
    public int TapKills, GuardianKills;
    bool _guest;
    /// <summary>The frame an attendance board showed in, 0 while none shows.</summary>
    int _boardShown;

    public Play(string dataFolder, string serverUrl)
    {
        EngineLoop.Reset(dataFolder);
        EngineLoop.StreamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        EngineLoop.ResourcesPath = Path.Combine(AppContext.BaseDirectory, "Resources");
        Scenes.Register();
        C.BSServer.Url = serverUrl;
    }

    /// <summary>Runs the given number of frames from the launch scene on; prints each start step, then the
    /// stage, area, gold and kills whenever one of them changes.</summary>
    public void Run(int frames, Action<string> print)
    {
        EngineLoop.LoadLaunchScene("LanveVio");
        var step = Step;
        string state = null;
        // Frames follow the wall clock, as on a device: parts of the code time themselves with DateTime.
        var clock = Stopwatch.StartNew();
        for (int i = 0; i < frames && !EngineLoop.QuitRequested; i++)
        {
            EngineLoop.Frame();
            var ahead = (i + 1) * EngineLoop.FrameTime - clock.Elapsed.TotalSeconds;
            if (ahead > 0)
                Thread.Sleep(TimeSpan.FromSeconds(ahead));
            if (Step != step)
            {
                step = Step;
                print("start step: " + step);
                if (step == Melvania.StartStep.Step11_CompleteAll)
                    new GameObject("Kills").AddComponent<Kills>().Play = this;
            }
            Tap();
            if (step == Melvania.StartStep.Step11_CompleteAll)
            {
                var now = string.Format("stage {0}, area {1}, gold {2}, guardian DPS {3:0.#}, kills by taps {4}, by guardians {5}",
                    Stage, Area, Gold, (double)Api.Cash.Guardians.모든_가디언의_DPS, TapKills, GuardianKills);
                if (now != state)
                    print("frame " + Time.frameCount + ": " + (state = now));
            }
        }
        EngineLoop.SendApplicationQuit();
    }

    // The player: taps the loading panel when the game waits for it, closes the attendance boards, then taps the
    // enemy now and then and presses the guardian menu's level-up button once a second.
    void Tap()
    {
        var signIn = UnityEngine.Object.FindObjectOfType<LanveVio.SelectLoginWindow>();
        if (!_guest && signIn != null && signIn.gameObject.activeInHierarchy)
        {
            // Once: the window stays active for the frame after it closes itself.
            _guest = true;
            signIn.SelectLoginBtn("Guest");
        }
        foreach (var name in new[] { "YesNoWindow", "ConfirmWindow" })
        {
            var prompt = GameObject.Find(name);
            if (prompt != null)
                prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
        }
        if (Step == Melvania.StartStep.Step10_WaitLoadingPanelToInGame && LanveVio.LoadingPanel.Instance != null)
            LanveVio.LoadingPanel.Instance.DisplayLoading();
        if (Step != Melvania.StartStep.Step11_CompleteAll)
            return;
        // The day's attendance boards that the start shows: the player closes each a second after it shows.
        var board = GameObject.Find("AttendRewardWindow");
        if (board == null)
            _boardShown = 0;
        else if (_boardShown == 0)
            _boardShown = Time.frameCount;
        else if (Time.frameCount - _boardShown > 45)
            board.GetComponent<LanveVio.PopupWindow>().CloseBtn();
        // The button does nothing while no guardian is open or gold falls short.
        if (Time.frameCount % 45 == 0)
            UnityEngine.Object.FindObjectOfType<MainUI.GuardianAllLevelUpItem>().ButtonClick();
        // A tap on the battle field: the finger goes down; in the frame that shows the press the touch panel's
        // EventTrigger calls OnTouchDown; the finger comes up a frame later.
        var field = new Vector3(Screen.width / 2, Screen.height / 2, 0);
        if (Time.frameCount % 9 == 0)
            EngineLoop.SetMouse(true, field);
        else if (Time.frameCount % 9 == 1)
        {
            UnityEngine.Object.FindObjectOfType<TouchPanel>().OnTouchDown();
            EngineLoop.SetMouse(false, field);
        }
    }

    // Listens, as the game's own objects do, for the hits that the map has applied, and counts each kill by the
    // kind of the hit that made it.
    sealed class Kills : MonoBehaviour
    {
        public Play Play;
        bool _counted;

        void Start()
        {
            new T.GameObjectEvents(this).Registe<E.EnemyDamagedEvent>(e =>
            {
                if (e.EventType != E.EnemyDamagedEvent.Type.Response || _counted || !S.Map.Instance.Enemy.IsDead())
                    return;
                _counted = true;
                if (e.EnemyDamageKind == E.EnemyDamageKind.Tap) Play.TapKills++;
                else if (e.EnemyDamageKind == E.EnemyDamageKind.Guardian) Play.GuardianKills++;
            }).EndRegiste();
        }

        void Update()
        {
            // The next enemy has come.
            if (!S.Map.Instance.Enemy.IsDead())
                _counted = false;
        }
    }
}
