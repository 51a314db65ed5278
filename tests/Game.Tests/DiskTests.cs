/*
 * Checks that values written through Api.Disk survive an EngineLoop.Reset on the same data folder,
 * and that GetBool returns its default for text it can't read or for keys never set.
 */
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    public class DiskTests
    {
        static string NewDataFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void SavedValuesSurviveARestartAndBadTextFallsBackToTheDefault()
        {
            string dir = NewDataFolder();
            EngineLoop.Reset(dir);
            Api.Disk.SetBool("Sound", true);
            Api.Disk.SetInt("Representation", 7);
            Api.Disk.SetString("Broken", "not a bool");
            PlayerPrefs.Save();

            EngineLoop.Reset(dir);
            Assert.True(Api.Disk.GetBool("Sound", false));
            Assert.Equal(7, Api.Disk.GetInt("Representation", 0));
            Assert.True(Api.Disk.GetBool("Broken", true));
            Assert.False(Api.Disk.GetBool("Missing", false));
        }
    }
}
