using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>One start of the program, from the launch scene to play, against the server stand-in.</summary>
    public sealed class StartedGame : IDisposable
    {
        public readonly GameServer Server = new GameServer();
        public readonly Play Play;
        public readonly Melvania.StartStep StepAfterStart;
        public readonly long GoldAfterStart;
        public readonly int AreaAfterStart, StageAfterStart;

        public StartedGame()
        {
            Server.Start();
            string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Path.GetRandomFileName());
            Play = new Play(data, Server.Url);
            Play.Run(900, line => { });
            StepAfterStart = Play.Step;
            GoldAfterStart = Play.Gold;
            AreaAfterStart = Play.Area;
            StageAfterStart = Play.Stage;
        }

        /// <summary>A minute of the engine's frames: far above what any wait of the tests takes, however busy the machine.</summary>
        public const int MaxFrames = 45 * 60;

        /// <summary>Runs frames at the engine's pace until the condition holds or the frames run out.</summary>
        public static bool Until(Func<bool> condition, int frames = MaxFrames)
        {
            while (!condition())
            {
                if (--frames < 0)
                    return false;
                EngineLoop.Frame();
                Thread.Sleep(TimeSpan.FromSeconds(EngineLoop.FrameTime));
            }
            return true;
        }

        /// <summary>Closes the day's attendance boards that a sign-in's start shows, as the host's player does, until the
        /// start chain is over.</summary>
        public static bool CloseStartPopups()
        {
            // A board is closed a while after it shows: the scene holds back a window asked for just after another opened.
            int shown = 0;
            return Until(() =>
            {
                var board = GameObject.Find("AttendRewardWindow");
                if (board == null)
                    shown = 0;
                else if (++shown > 14)
                    board.GetComponent<LanveVio.PopupWindow>().CloseBtn();
                return UI.G.StartPopupType == T.Bs.StartPopup.None;
            });
        }

        /// <summary>Posts an event as the game's screens do (Api.Events is internal to the game).</summary>
        public static void Post(E.Event e)
        {
            typeof(UserData).Assembly.GetType("Api.Events").GetMethod("AddEvent").Invoke(null, new object[] { e });
        }

        /// <summary>Pauses and resumes the application: the game backs its data up to the server as it pauses.</summary>
        public static void BackUp()
        {
            EngineLoop.SendApplicationPause(true);
            EngineLoop.SendApplicationPause(false);
        }

        public void Dispose() { Server.Dispose(); }
    }

    /// <summary>The engine and the game's singletons are one per process: every test that plays shares one start.</summary>
    [CollectionDefinition("game")]
    public class GameCollection : ICollectionFixture<StartedGame> { }

    [Collection("game")]
    public class PlayTests
    {
        readonly StartedGame _game;

        public PlayTests(StartedGame game) { _game = game; }

        [Fact]
        public void TheStartRunsToPlayAndTapsKillEnemiesForGold()
        {
            Assert.Equal(Melvania.StartStep.Step11_CompleteAll, _game.StepAfterStart);
            Assert.False(string.IsNullOrEmpty(UserData.Instance.ServerValue.NickName));
            Assert.True(_game.GoldAfterStart > 1000, "gold " + _game.GoldAfterStart);
            Assert.True(_game.AreaAfterStart > 1 || _game.StageAfterStart > 1, "area " + _game.AreaAfterStart);
            Assert.True(_game.Play.TapKills > 0, "kills by taps " + _game.Play.TapKills);
        }

        [Fact]
        public void ASignalSentBeforeItsWaitIsNotLost()
        {
            Api.Process.SendSignal("test signal");
            Assert.False(Wait.Signal("test signal").keepWaiting);
            Assert.True(Wait.Signal("never sent").keepWaiting);
        }

        [Fact]
        public void APacketGoesToTheServerAndItsReplyComesBackOnTheFrameLoop()
        {
            P.IRes reply = null;
            bool answered = false;
            global::Server.Instance.AddPacket(P.VersionCheck.Req.GetFromPool("2.039.000", T.Server.LoginPlatform.Eidtor), res => { reply = res; answered = true; }, 3, 4000);
            Assert.True(StartedGame.Until(() => answered));
            Assert.Equal(T.Server.Err.Success, reply.Result);
        }

        [Fact]
        public void TheHeroLevelsUpForGold()
        {
            var master = UserData.Instance.MasterValue;
            int level = master.Level;
            long gold = _game.Play.Gold;
            StartedGame.Post(E.MasterLevelUpRequest.GetFromPool(1));
            Assert.True(StartedGame.Until(() => master.Level == level + 1));
            Assert.True(_game.Play.Gold < gold, "gold " + gold + " -> " + _game.Play.Gold);
        }
    }
}
