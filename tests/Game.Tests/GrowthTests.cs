/*
 * Drives a running game through its event requests and checks how gold buys growth: guardian hires
 * and levels, bulk levels that halt at skill levels, level-up-all, hero levels and skills, a
 * cooldown reset and a blessing. Each test posts a request with StartedGame.Post, then polls with
 * StartedGame.Until and asserts on the bool it returns. The Guardian helper tops up gold and
 * opens, and when asked hires, a guardian first. Every test reads and writes the same UserData
 * singletons, so gold, levels and open guardians left by one test carry into the next.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using GuardianType = T.Guardian.GuardianType;
using SkillKind = T.Master.SkillKind;

namespace Game.Tests
{
    /// <summary>
    /// Puts the class in xUnit's "game" collection, whose tests xUnit does not run in parallel, so
    /// the posted requests and frame waits of different tests never interleave on the one game.
    /// </summary>
    [Collection("game")]
    public class GrowthTests
    {
        public GrowthTests(StartedGame game) { }

        static T.Ud.Storage Storage { get { return UserData.Instance.StorageValue; } }

        /// <summary>Setup: kills pay a few gold a stage and the server stand-in never opens a guardian (nor sends
        /// venus or rubies), so the tests give these directly.</summary>
        static Telranor.Guardian.Guardian Guardian(GuardianType type, bool hire)
        {
            // Raises gold to at least 20000 but never lowers a larger balance that earlier tests
            // left.
            Storage.Gold = System.Math.Max(Storage.Gold, 20000);
            UserData.Instance.GuardiansValue.SetIsOpen(type, true);
            var guardian = S.GameSystem.Guardian.Instance.GetGameData(type);
            // Hires only a guardian still at level 0; one hired earlier is returned at whatever
            // level earlier tests left it.
            if (hire && guardian.Level == 0)
            {
                StartedGame.Post(E.GuardianUpgradeRequest.GetFromPool(type, 1));
                Assert.True(StartedGame.Until(() => guardian.Level == 1));
            }
            return guardian;
        }

        [Fact]
        public void HiringAGuardianCostsGoldAndAddsDamagePerSecond()
        {
            var guardian = Guardian(GuardianType.에단, false);
            long gold = Storage.Gold;
            double dps = Api.Cash.Guardians.모든_가디언의_DPS;
            StartedGame.Post(E.GuardianUpgradeRequest.GetFromPool(guardian.Type, 1));
            Assert.True(StartedGame.Until(() => guardian.Level == 1));
            Assert.True(Storage.Gold < gold, "gold " + gold + " -> " + Storage.Gold);
            Assert.True(Api.Cash.Guardians.모든_가디언의_DPS > dps, "dps " + dps + " -> " + Api.Cash.Guardians.모든_가디언의_DPS);
        }

        [Fact]
        public void BulkGuardianLevelsStopAtSkillLimitsAndOnAnUnlearnedOneATapLearnsTheSkill()
        {
            var guardian = Guardian(GuardianType.스텔라, true);
            // Each pass buys up to 50 levels, but only as many as GetAddLevelToLimitSkillLevel
            // allows before the next skill level; the loop ends once the guardian stands on a
            // skill level.
            while (!guardian.IsSkillLevel(guardian.Level))
            {
                int before = guardian.Level;
                StartedGame.Post(E.GuardianUpgradeRequest.GetFromPool(guardian.Type, guardian.GetAddLevelToLimitSkillLevel(before, 50)));
                Assert.True(StartedGame.Until(() => guardian.Level > before));
                // GetSkillIndex gives -1 for a level without a skill, so this proves the bulk
                // purchase stopped on a skill level rather than passing it.
                Assert.NotEqual(-1, guardian.GetSkillIndex(guardian.Level));
            }
            int level = guardian.Level;
            var skill = guardian.Skills[guardian.GetSkillIndex(level)];
            // At a skill level a one-level request learns the skill instead: skill.Level must
            // reach 1 while guardian.Level stays put.
            StartedGame.Post(E.GuardianUpgradeRequest.GetFromPool(guardian.Type, 1));
            Assert.True(StartedGame.Until(() => skill.Level == 1));
            Assert.Equal(level, guardian.Level);
        }

        [Fact]
        public void LevelUpAllRaisesEachHiredGuardianByOne()
        {
            var guardian = Guardian(GuardianType.도로시, true);
            int level = guardian.Level;
            long gold = Storage.Gold;
            StartedGame.Post(E.AllGuardianLevelUpRequest.GetFromPool(1, E.AllGuardianLevelUpRequest.Type.LevelUp));
            Assert.True(StartedGame.Until(() => guardian.Level == level + 1));
            Assert.True(Storage.Gold < gold, "gold " + gold + " -> " + Storage.Gold);
        }

        [Fact]
        public void LevelUpAllOnGoldForEachLevelButNotTheirSumPaysForWhatItLevels()
        {
            Guardian(GuardianType.도로시, true);
            Guardian(GuardianType.루시드, true);
            // Collects every guardian a level-up-all would raise by plain level: open, hired,
            // below its cap and not halted on a skill level.
            var due = Enumerable.Range(1, (int)GuardianType.End - 1).Select(i => S.GameSystem.Guardian.Instance.GetGameData((GuardianType)i))
                .Where(g => g != null && g.IsOpen && g.Level >= 1 && !g.IsMaxLevel() && !g.IsSkillLevel(g.Level)).ToList();
            Assert.True(due.Count >= 2, "guardians due a level: " + due.Count);
            var levels = due.ConvertAll(g => g.Level);
            // Gold becomes the dearest single next level: with prices 300 and 500, gold is 500,
            // which pays for either but not both at 800.
            long gold = Storage.Gold = due.Max(g => g.Price(g.Level, 1)); // each one's level, not their sum
            StartedGame.Post(E.AllGuardianLevelUpRequest.GetFromPool(1, E.AllGuardianLevelUpRequest.Type.LevelUp));
            Assert.True(StartedGame.Until(() => Enumerable.Range(0, due.Count).Any(i => due[i].Level > levels[i])));
            Assert.True(Storage.Gold < gold, "gold " + gold + " -> " + Storage.Gold);
        }

        [Fact]
        public void TheHeroDoesNotLevelUpOnGoldShortOfThePrice()
        {
            var master = UserData.Instance.MasterValue;
            int level = master.Level;
            Storage.Gold = DataBase.Master.Damage.Price(level, 25, 0); // short of fifty levels by more than kills bring in a frame
            // The 50-level request goes first; had it been paid, the level would move by 50 or 51
            // and the exact check below would fail.
            StartedGame.Post(E.MasterLevelUpRequest.GetFromPool(50));
            StartedGame.Post(E.MasterLevelUpRequest.GetFromPool(1));
            Assert.True(StartedGame.Until(() => master.Level != level));
            Assert.Equal(level + 1, master.Level);
        }

        [Fact]
        public void FiftyDearHeroLevelsArePricedAboveOne()
        {
            // Late levels cost tens of millions of gold each, so fifty of them add up past an int.
            var prices = DataBase.Instance.MasterValue.Damage.Prices;
            var kept = prices.GetRange(1, 50);
            try
            {
                // Fifty entries of 50,000,000 make 2,500,000,000, above int.MaxValue of
                // 2,147,483,647, so the comparison holds only if the total is carried in a wider
                // type.
                for (int i = 1; i <= 50; i++)
                    prices[i] = 50000000;
                Assert.True(DataBase.Master.Damage.Price(0, 50, 0) > DataBase.Master.Damage.Price(0, 1, 0), "price " + DataBase.Master.Damage.Price(0, 50, 0));
            }
            finally
            {
                // Runs even when the assert throws, putting the kept prices back into the shared
                // table.
                for (int i = 1; i <= 50; i++)
                    prices[i] = kept[i - 1];
            }
        }

        [Fact]
        public void AHeroSkillUpgradesForGoldOnceTheHeroReachesItsLevel()
        {
            var skill = S.Master.Instance.GetSkillGd(SkillKind.StrikeAttack);
            var master = UserData.Instance.MasterValue;
            Storage.Gold = System.Math.Max(Storage.Gold, 20000);
            // The hero is first levelled by the missing difference, e.g. from level 3 to a
            // required 10 with a request for 7 levels.
            if (master.Level < skill.Db.CanLearnMasterLevel)
            {
                StartedGame.Post(E.MasterLevelUpRequest.GetFromPool(skill.Db.CanLearnMasterLevel - master.Level));
                Assert.True(StartedGame.Until(() => master.Level >= skill.Db.CanLearnMasterLevel));
            }
            int level = skill.Level;
            long gold = Storage.Gold;
            StartedGame.Post(E.MasterSkillUpgradeRequest.GetFromPool(skill.Kind));
            Assert.True(StartedGame.Until(() => skill.Level == level + 1));
            Assert.True(Storage.Gold < gold, "gold " + gold + " -> " + Storage.Gold);
        }

        [Fact]
        public void AHeroSkillStartsItsCooldownAndRubiesResetIt()
        {
            var skill = S.Master.Instance.GetSkillGd(SkillKind.StrikeAttack);
            StartedGame.Post(E.ActiveSkillRequest.GetFromPool(skill.Kind, true));
            Assert.True(StartedGame.Until(() => skill.IsActive));
            Assert.True(skill.RemainCoolTime().TotalSeconds > 0);

            Storage.Ruby = System.Math.Max(Storage.Ruby, 20);
            StartedGame.BackUp();
            UI.G.FocusSkillKind = skill.Kind;
            StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ResetCoolTimeMasterSkill));
            GameObject prompt = null;
            Assert.True(StartedGame.Until(() => (prompt = GameObject.Find("YesNoWindow")) != null));
            int frames = 5;
            // The countdown turns true on its sixth evaluation, giving the prompt five more polls
            // before OK is pressed.
            StartedGame.Until(() => --frames < 0);
            prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
            Assert.True(StartedGame.Until(() => skill.CanUse));
            Assert.Null(GameObject.Find("YesNoWindow"));
        }

        [Fact]
        public void ABlessingUpgradeRaisesItsLevel()
        {
            var master = UserData.Instance.MasterValue;
            var kind = T.Master.BlessingKind.TotalDpsIncrease;
            int level = master.GetBlessingLevel(kind);
            Storage.Venus = System.Math.Max(Storage.Venus, Melvania.Ask.Blessing.UpgradePrice(master, kind));
            StartedGame.BackUp();
            StartedGame.Post(E.UpgradeBlessingRequest.GetFromPool(kind));
            Assert.True(StartedGame.Until(() => master.GetBlessingLevel(kind) == level + 1));
        }
    }
}
