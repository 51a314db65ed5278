using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("game")]
    public class BattleTests
    {
        readonly StartedGame _game;

        public BattleTests(StartedGame game) { _game = game; }

        static T.Ud.Map Map { get { return UserData.Instance.MapValue; } }

        static bool InBoss { get { return Map.CurrentArea > T.Map.Area.Num_10000000; } }

        /// <summary>Taps the battle field every frame, as GameManager does on a hit, until done or the frames run out.</summary>
        static bool TapUntil(Func<bool> done)
        {
            // A boss whose time ran out leaves the player past area 10 until the challenge button is pressed again.
            var challenge = UnityEngine.Object.FindObjectOfType<MainUI.MainUIScene>()._cBtn;
            Func<bool> tapping = () =>
            {
                if (Map.CurrentArea > 10 && !InBoss && challenge.gameObject.activeSelf && S.Map.Instance.CanChallenge && !Api.Query.Map.IsStageOrAreaMoving())
                    challenge.ButtonClick();
                StartedGame.Post(E.TouchEnemyPanelArea.GetFromPool(Vector2.zero));
                return done();
            };
            return StartedGame.Until(tapping) || StartedGame.Until(tapping);
        }

        [Fact]
        public void ATapTakesTheHerosTapDamageOffTheEnemy()
        {
            var enemy = S.Map.Instance.Enemy;
            long hp = 0;
            int tapFrame = 0;
            long[] hits = { };
            // The tap lands three frames after it is posted; a guardian hit in the same frames spoils a try.
            Assert.True(StartedGame.Until(() =>
            {
                if (tapFrame > 0 && Time.frameCount < tapFrame + 3)
                    return false;
                if (tapFrame > 0 && Array.IndexOf(hits, hp - enemy.Hp) >= 0)
                    return true;
                tapFrame = 0;
                if (!Api.Query.CanEnemyDamege())
                    return false;
                hp = enemy.Hp;
                hits = new[] { Math.Min(hp, (long)Api.Cash.Master.총_데미지_크리티컬_미적용), Math.Min(hp, (long)Api.Cash.Master.총_데미지_크리티컬_적용) };
                StartedGame.Post(E.TouchEnemyPanelArea.GetFromPool(Vector2.zero));
                tapFrame = Time.frameCount;
                return false;
            }), "hp " + hp + " -> " + enemy.Hp + ", tap damage " + string.Join("/", hits));
            Assert.True(Api.Cash.Master.총_데미지_크리티컬_미적용 >= DataBase.Master.Damage.Value(UserData.Instance.MasterValue.Level));
        }

        [Fact]
        public void KillingTheBossOpensTheNextStageAtItsStartArea()
        {
            Assert.True(TapUntil(() => InBoss), "area " + Map.CurrentArea);
            // The boss is fought from area 10, or from the area the player farmed on to after its time ran out.
            Assert.True(Map.CurrentArea >= T.Map.Area.Num_10000000 + 10, "area " + Map.CurrentArea);
            int stage = Map.CurrentStage;
            Assert.True(TapUntil(() => Map.CurrentStage != stage), "stage " + Map.CurrentStage);
            Assert.Equal(stage + 1, Map.CurrentStage);
            Assert.Equal((int)Api.Cash.Map.시작_구간, Map.CurrentArea);
        }

        [Fact]
        public void TheMapCacheTakesTheBossHpWhenTheAreaMovesIntoTheBoss()
        {
            // The boss's foes may kill it before its area has settled; then the next boss is tried.
            long cached = -1;
            for (int attempt = 0; attempt < 3 && cached < 0; attempt++)
            {
                Assert.True(TapUntil(() => InBoss), "area " + Map.CurrentArea);
                int bossArea = Map.CurrentArea;
                StartedGame.Until(() => Map.CurrentArea != bossArea || !Api.Query.Map.IsStageOrAreaMoving());
                if (Map.CurrentArea == bossArea)
                    cached = Api.Cash.Map.적_최대_HP;
            }
            Assert.True(cached >= 0, "area " + Map.CurrentArea);
            // A guardian change rebuilds every cache from the same state.
            Api.Cash.Update(T.Cash.Type.Guardian_Update);
            Assert.Equal((long)Api.Cash.Map.적_최대_HP, cached);
            // The boss dies a frame after it has settled: its stage clear is left behind, not to the next test.
            StartedGame.Until(() => !InBoss);
        }

        [Fact]
        public void GivingUpTheBossStepsBackOutOfItAndChallengingReturnsToIt()
        {
            var button = UnityEngine.Object.FindObjectOfType<MainUI.MainUIScene>()._cBtn;
            // The guardians that earlier tests hired and levelled kill a boss before a press lands: they leave the fight
            // once the boss is reached, and come back when the test ends.
            var guardians = UserData.Instance.GuardiansValue;
            var hired = new System.Collections.Generic.Dictionary<T.Guardian.GuardianType, int>();
            for (var type = T.Guardian.GuardianType.None + 1; type < T.Guardian.GuardianType.End; type++)
                if (guardians.GetLevel(type) > 0)
                    hired[type] = guardians.GetLevel(type);
            Action<bool> fight = on =>
            {
                foreach (var guardian in hired)
                    guardians.SetLevel(guardian.Key, on ? guardian.Value : 0);
                Api.Cash.Update(T.Cash.Type.Guardian_Update);
            };
            try
            {
                // The boss's other foes may still kill it before the press lands; then the next boss is tried.
                bool gaveUp = false;
                int bossArea = 0;
                for (int attempt = 0; attempt < 3 && !gaveUp; attempt++)
                {
                    Assert.True(TapUntil(() => InBoss), "area " + Map.CurrentArea);
                    // Reached while the area still moves to the boss, who takes no damage until it has settled.
                    fight(false);
                    int stage = Map.CurrentStage;
                    bossArea = Map.CurrentArea;
                    // Pressed on the first frame that the boss's area has settled.
                    StartedGame.Until(() =>
                    {
                        bool settled = Map.CurrentArea == bossArea && !Api.Query.Map.IsStageOrAreaMoving();
                        if (settled)
                            button.ButtonClick();
                        return settled || Map.CurrentArea != bossArea;
                    });
                    StartedGame.Until(() => Map.CurrentStage != stage || Map.CurrentArea == bossArea - T.Map.Area.Num_10000000 && !Api.Query.Map.IsStageOrAreaMoving());
                    gaveUp = Map.CurrentStage == stage && Map.CurrentArea == bossArea - T.Map.Area.Num_10000000;
                    fight(true);
                }
                Assert.True(gaveUp, "area " + Map.CurrentArea);
                int given = Map.CurrentStage;
                Assert.True(StartedGame.Until(() => button.gameObject.activeSelf));
                button.ButtonClick();
                // Back in the boss's area, or past it when strong guardians kill the boss at once.
                Assert.True(StartedGame.Until(() => Map.CurrentArea == bossArea || Map.CurrentStage != given), "area " + Map.CurrentArea);
            }
            finally
            {
                fight(true);
            }
        }

        [Fact]
        public void TheStageClearBannerPlaysAndReportsComplete()
        {
            // A boss's warning and cut-in, which set the state back as they end, are over first, and no boss is on the
            // field: its death sends the stage change, whose reply sets the state back in the frame that it lands.
            Func<bool> settled = () => Melvania.Timer.GetState() == T.Timer.State.Default && !Api.Query.Map.IsStageOrAreaMoving() && !InBoss;
            Assert.True(StartedGame.Until(settled) || StartedGame.Until(settled), "state " + Melvania.Timer.GetState());
            StartedGame.Post(E.PlayResult.GetFromPool(E.PlayResult.Type.Clear));
            Assert.True(StartedGame.Until(() => Melvania.Timer.GetState() == T.Timer.State.PlayingCompleteOrTimeoutAnim));
            // The banner's end sends Complete, which a stage clear of the guardians' own may take first.
            Func<bool> ended = () => !Wait.Signal("Complete").keepWaiting || Melvania.Timer.GetState() == T.Timer.State.Default;
            Assert.True(StartedGame.Until(ended) || StartedGame.Until(ended), "state " + Melvania.Timer.GetState());
        }

        [Fact]
        public void ANickNameIsRefusedForAStaffPrefixASymbolOrASpaceAndOutsideItsWeight()
        {
            Func<string, T.Server.Err> check = Melvania.Ask.Common.CheckNickName;
            Assert.Equal(T.Server.Err.Success, check("abcdefghijk1"));
            Assert.Equal(T.Server.Err.TooLongNickName, check("abcdefghijk12"));
            Assert.Equal(T.Server.Err.TooLongNickName, check("가나다라마바사아자"));
            Assert.Equal(T.Server.Err.TooShortNickName, check(""));
            Assert.Equal(T.Server.Err.InvalidNickName, check("GMhelper"));
            Assert.Equal(T.Server.Err.InvalidNickName, check("cmhelper"));
            Assert.Equal(T.Server.Err.InvalidNickName, check("my name"));
            Assert.Equal(T.Server.Err.InvalidNickName, check("name!"));
        }
    }
}
