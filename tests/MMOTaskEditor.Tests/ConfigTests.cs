/*
 * Round-trip tests of the XML config classes, each working in a fresh temp directory that the
 * constructor creates and Dispose deletes recursively. RoundTrip saves, loads into a new instance
 * and compares the Write text of both, so every written field is checked, not only the ones
 * asserted afterwards. Further tests cover nested expression objects, a string-keyed map, and XML
 * that lacks a type or a key.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;
using xml.cfg;
using xml.cfg.task;

namespace MMOTaskEditor.Tests
{
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, and a new GUID in N format (32 hex digits, no
        /// hyphens) gives each one its own directory.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cfgtests-" + Guid.NewGuid().ToString("N"));

        public ConfigTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        private static string Text(XmlMarshaller m)
        {
            StringWriter sw = new StringWriter();
            m.Write(sw);
            return sw.ToString();
        }

        /// <summary>
        /// The new() constraint lets the method build an empty instance to load into; the fixed
        /// name c.xml is fine because each test has its own directory.
        /// </summary>
        private T RoundTrip<T>(T m) where T : XmlMarshaller, new()
        {
            string path = Path.Combine(dir, "c.xml");
            m.SaveAConfig(path);
            T back = new T();
            back.LoadAConfig(path);
            Assert.Equal(Text(m), Text(back));
            return back;
        }

        [Fact]
        public void QuestSavedAndLoadedComesBackEqual()
        {
            Task task = new Task { id = 10001, filepath = "main/10001" };
            // The angle brackets, ampersand and quotes must be escaped on save and restored on
            // load.
            task.basic = new TaskBase { name = "寻找 <铁匠> & \"学徒\"", tasktype = 2, autofinish = true };
            // The leading and trailing spaces and the newline must survive, so the XML layer must
            // not trim or normalise text.
            task.basic.npcdialogue.Add(new DialogueInfo { npcid = 3, dialogcontent = "  你好\n冒险者 " });
            task.basic.callnpc = new CallNpcInfo { npcid = 7, callnpclocation = new LocationPointData { x = 1.25f, y = -3.5f, z = 0.1f } };
            task.accept = new TaskAccept { mode = 1, week = 3 };
            task.accept.pretaskid.Add(10000);
            task.accept.acceptrewarditem.Add(new ItemInfo { itemid = 501, itemcount = 2 });
            task.failed = new TaskFailed { roledead = true };
            task.complete = new TaskComplete { npcid = 5, location = new LocationRangeData { minx = 1, maxx = 9 } };
            task.complete.killmonster.Add(new KillMonsterData { monsterid = 88, monstercount = 10 });
            task.reward = new TaskReward { money = 1000, exp = 123456, broadcastcontent = "" };
            task.reward.rewardskill.Add(new SkillInfo { skillid = 4, skilllevel = 2 });

            Task back = RoundTrip(task);
            Assert.Equal("寻找 <铁匠> & \"学徒\"", back.basic.name);
            Assert.Equal("  你好\n冒险者 ", back.basic.npcdialogue[0].dialogcontent);
            Assert.Equal(-3.5f, back.basic.callnpc.callnpclocation.y);
            Assert.Equal(88, back.complete.killmonster[0].monsterid);
            Assert.Equal(123456, back.reward.exp);
        }

        [Fact]
        public void DynamicChildAndDictionaryReadBack()
        {
            // Reading back must rebuild the concrete classes Not and True, which the nested IsType
            // asserts check.
            var periodic = new xml.cfg.ai.Periodic { interval = 0.5f, expression = new xml.cfg.ai.Not { condition = new xml.cfg.ai.True() } };
            var back = RoundTrip(periodic);
            Assert.IsType<xml.cfg.ai.True>(Assert.IsType<xml.cfg.ai.Not>(back.expression).condition);

            var setting = new xml.cfg.setting.GraphicSetting();
            setting.loddistancemap.Add("high", 80);
            setting.loddistancemap.Add("low", 20);
            Assert.Equal(20, RoundTrip(setting).loddistancemap["low"]);
        }

        [Fact]
        public void DynamicObjectWithoutTypeOrDictionaryEntryWithoutKeyIsRefused()
        {
            XmlDocument doc = new XmlDocument();
            // An empty condition element gives Read no type to build, so it must throw
            // XmlException.
            doc.LoadXml("<Not><condition/></Not>");
            Assert.Throws<XmlException>(() => new xml.cfg.ai.Not().Read(doc.DocumentElement));
            // A map item with a value but no key must be refused the same way.
            doc.LoadXml("<s><loddistancemap><item><value>3</value></item></loddistancemap></s>");
            Assert.Throws<XmlException>(() => new xml.cfg.setting.GraphicSetting().Read(doc.DocumentElement));
        }
    }
}
