/*
 * Tests the editor's Export command, which turns quests in the old task format into quest files of
 * the current format. Export writes each old quest as XML into a fresh folder inside the test
 * repository's root, points the oldTaskDataPath setting at it, clicks the export handler and then
 * restores the setting. The tests then load the produced files, list the repository and inspect
 * the quest tree.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using OLD_TASK;

namespace MMOTaskEditor.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Builds an old-format quest whose FilePath and Base.Name are both the given name, so the
        /// tests can look up the exported file by that same string.
        /// </summary>
        private static OLD_TASK.Task Old(int id, string name)
        {
            OLD_TASK.Task t = new OLD_TASK.Task { FilePath = name };
            t.Base.Id = id;
            t.Base.Name = name;
            return t;
        }

        /// <summary>Puts the old quests in a folder of their own and clicks Export with the setting pointing at it.</summary>
        private static void Export(EditorSession s, params OLD_TASK.Task[] quests)
        {
            string dir = Path.Combine(s.Svn.Root, "oldtask");
            Directory.CreateDirectory(dir);
            // Each quest is serialized with XmlSerializer to its FilePath plus .xml.
            foreach (OLD_TASK.Task t in quests)
                using (StreamWriter w = new StreamWriter(Path.Combine(dir, t.FilePath + ".xml")))
                    new XmlSerializer(typeof(OLD_TASK.Task)).Serialize(w, t);
            // The setting is changed in the saved configuration file, not only in memory. The old
            // value is restored in finally, so a failing export does not leave later tests
            // pointing at this temporary folder.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string before = config.AppSettings.Settings["oldTaskDataPath"].Value;
            config.AppSettings.Settings["oldTaskDataPath"].Value = dir;
            config.Save();
            try
            {
                Ui.Click(s.Editor, "ToolButtonExport_Click");
            }
            finally
            {
                config.AppSettings.Settings["oldTaskDataPath"].Value = before;
                config.Save();
            }
        }

        [Fact]
        public void ExportConvertsEachOldQuestIntoACommittedQuestFile()
        {
            OLD_TASK.Task a = Old(20001, "old1");
            // Me with NpcId 0 is expected to come out as npcid -1 and role PLAYERROLE, with Right
            // and Link written as RIGHT and LINK.
            a.Base.NpcDialogue = new[] { new DialogueInfo { Npc = DialogueNpcType.Me, NpcId = 0, Pos = DialoguePos.Right, Action = DialogueAction.Link, DialogContent = "你好" } };
            // The second, all-default kill entry is expected to be dropped, leaving one entry with
            // dropitemid -1.
            a.Complete.KillMonster = new[] { new OLD_TASK.KillMonsterData { MonsterId = 88, MonsterCount = 5 }, new OLD_TASK.KillMonsterData() };
            a.Complete.FinishSpecialEvent = new[] { new OLD_TASK.FinishSpecialEventData { Id = 3, Count = 2, EventType = OLD_TASK.FinishSpecialEventType.UsingSkillType } };
            // These are parallel lists with a zero pair in the middle: 501/2, 0/0, 502/3 should
            // export as itemid 501,502 and itemcount 2,3.
            a.Reward.RewardItem.ItemId.AddRange(new uint[] { 501, 0, 502 });
            a.Reward.RewardItem.ItemCount.AddRange(new uint[] { 2, 0, 3 });
            OLD_TASK.Task b = Old(20002, "old2");
            // b keeps CountType 4, while a never sets it and is expected to get -1.
            b.Base.CountType = 4;
            // Pos and Action are left unset here; the export is expected to give LEFT and NEXT.
            b.Base.NpcDialogue = new[] { new DialogueInfo { Npc = DialogueNpcType.Npc, NpcId = 7, DialogContent = "再见" } };

            using (var s = new EditorSession())
            {
                Export(s, a, b);

                var one = TaskManager.LoadFile(s.File("old1"));
                Assert.Equal(20001, one.id);
                Assert.Equal(-1, one.basic.counttype);
                var line = Assert.Single(one.basic.npcdialogue);
                Assert.Equal(new[] { "-1", "PLAYERROLE", "RIGHT", "LINK", "你好" }, new[] { line.npcid.ToString(), line.role, line.pos, line.action, line.dialogcontent });
                var kill = Assert.Single(one.complete.killmonster);
                Assert.Equal(new[] { 88, 5, -1 }, new[] { kill.monsterid, kill.monstercount, kill.dropitemid });
                Assert.Equal("USING_SKILL", Assert.Single(one.complete.finishspecialevent).eventtype);
                Assert.Equal(new[] { 501, 502 }, one.reward.rewarditem.itemid);
                Assert.Equal(new[] { 2, 3 }, one.reward.rewarditem.itemcount);

                var two = TaskManager.LoadFile(s.File("old2"));
                Assert.Equal("old2", two.basic.name);
                Assert.Equal(4, two.basic.counttype);
                line = Assert.Single(two.basic.npcdialogue);
                Assert.Equal(new[] { "7", "NPC", "LEFT", "NEXT" }, new[] { line.npcid.ToString(), line.role, line.pos, line.action });

                string ls = s.Svn.Svn("ls " + s.Svn.Url);
                Assert.Contains("old1.xml", ls);
                Assert.Contains("old2.xml", ls);
                // Tree nodes are keyed by quest id and show the quest name.
                TreeNodeCollection nodes = s.Tree.Nodes["root"].Nodes;
                Assert.Equal(new[] { "old1", "old2" }, new[] { nodes["20001"].Text, nodes["20002"].Text });
                // No message box may open during the whole export.
                Assert.Empty(s.Modals.Messages);
            }
        }

        [Fact]
        public void OldQuestWithIdZeroGivesNoFile()
        {
            using (var s = new EditorSession())
            {
                // A quest with id 0 is skipped, and the quest after it is still exported.
                Export(s, Old(0, "zero"), Old(20003, "kept"));

                Assert.False(File.Exists(s.File("zero")));
                Assert.DoesNotContain("zero", s.Svn.Svn("ls " + s.Svn.Url));
                Assert.Equal("kept", Assert.Single(s.Tree.Nodes["root"].Nodes.Cast<TreeNode>()).Text);
            }
        }
    }
}
