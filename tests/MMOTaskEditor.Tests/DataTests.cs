/*
 * Tests of CfgMgrTask.Load against the shipped data and against damaged copies in a temp folder,
 * whose errors must name the file and line. The ui collection keeps xUnit from running this class
 * alongside the collection's other classes, and since the tables are static, Dispose reloads the
 * shipped data.
 */
using System;
using System.IO;
using Xunit;
using cfg;

namespace MMOTaskEditor.Tests
{
    [Collection("ui")]
    public class DataTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "datatests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Only the tests that copy the shipped data create the directory.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            CfgMgrTask.DataDir.Dir = Repo.Path("data");
            CfgMgrTask.Load();
        }

        private static void Load(string folder)
        {
            CfgMgrTask.DataDir.Dir = folder;
            CfgMgrTask.DataDir.Encoding = "utf-8";
            CfgMgrTask.Load();
        }

        [Fact]
        public void ShippedDataFillsTheEditorsTables()
        {
            Load(Repo.Path("data"));
            Assert.Equal("她", CfgMgrTask.wildcardsex[1].female);
            Assert.Contains(CfgMgrTask.counttype.Values, c => c.name == "全服");
            Assert.NotEmpty(CfgMgrTask.npc);
            Assert.NotEmpty(CfgMgrTask.monster);
            Assert.IsType<cfg.item.ItemMedicine>(CfgMgrTask.itembasic[10300001]);
            Assert.NotEmpty(CfgMgrTask.equip);
            Assert.NotNull(CfgMgrTask.amuletconfig);
        }

        [Fact]
        public void BadTablesStopTheLoadNamingFileAndLine()
        {
            Repo.CopyDir(Repo.Path("data"), dir);
            // A count of 2 in a table that must hold exactly one record.
            File.WriteAllText(Path.Combine(dir, "fight/battlepower.data"), "2\n");
            Assert.Equal("single config size!=1", Assert.Throws<Exception>(() => Load(dir)).Message);

            File.WriteAllText(Path.Combine(dir, "common/wildcardsex.data"), "1\nx1\n他\n她\n");
            Assert.Contains("wildcardsex.data:2", Assert.Throws<InvalidDataException>(() => Load(dir)).Message);

            File.WriteAllText(Path.Combine(dir, "common/wildcardsex.data"), "2\n1\n他\n她\n");
            Assert.Contains("wildcardsex.data:5: missing int", Assert.Throws<InvalidDataException>(() => Load(dir)).Message);
        }

        [Fact]
        public void PolymorphicRecordNamesItsClass()
        {
            Repo.CopyDir(Repo.Path("data"), dir);
            File.WriteAllText(Path.Combine(dir, "controller/globalcontroller.data"), "1\ncfg.NoSuchController\n");
            Assert.Contains("unknown type 'cfg.NoSuchController'", Assert.Throws<InvalidDataException>(() => Load(dir)).Message);
        }
    }
}
