using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class MMMonsterWave : XmlMarshaller {
    public int regionid = 0;
    /// <summary>
    /// Readonly so the instance is never replaced; Read only appends, so reading twice into the
    /// same object would hit duplicate keys.
    /// </summary>
    public readonly Dictionary<int, int> monsterinfo = new Dictionary<int, int>();

    public override void Write(TextWriter writer) {
        Write(writer, "regionid", regionid);
        Write(writer, "monsterinfo", monsterinfo);
    }

    public override void Read(XmlNode node) {
        // Elements may appear in any order; unknown names are skipped, so a misspelled element
        // silently leaves the field at its default.
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "regionid":
                    regionid = ReadInt(subNode);
                    break;
                case "monsterinfo":
                    // Dictionary.Add throws ArgumentException on a repeated key, so two entries
                    // with the same monster key in one wave abort the whole load rather than
                    // overwriting.
                    GetChilds(subNode).ForEach(sub_node => monsterinfo.Add(ReadInt(GetOnlyChild(sub_node, "key")), ReadInt(GetOnlyChild(sub_node, "value"))));
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class MonsterInfo : XmlMarshaller {
    public bool isboss = false;
    public int regionid = 0;
    /// <summary>
    /// Appended to by Read; calling Read on an object that already holds entries throws on the
    /// first repeated key.
    /// </summary>
    public readonly Dictionary<int, int> monsters = new Dictionary<int, int>();
    /// <summary>
    /// Stays null when the element is absent; Write is then given null.
    /// </summary>
    public xml.cfg.map.PatrolInfo patrol;

    public override void Write(TextWriter writer) {
        Write(writer, "isboss", isboss);
        Write(writer, "regionid", regionid);
        Write(writer, "monsters", monsters);
        Write(writer, "patrol", patrol);
    }

    public override void Read(XmlNode node) {
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "isboss":
                    isboss = ReadBool(subNode);
                    break;
                case "regionid":
                    regionid = ReadInt(subNode);
                    break;
                case "monsters":
                    // Same duplicate-key rule as the wave map: a repeated key throws and stops the
                    // read. Each entry must hold exactly one "key" and one "value" child, as
                    // GetOnlyChild demands.
                    GetChilds(subNode).ForEach(sub_node => monsters.Add(ReadInt(GetOnlyChild(sub_node, "key")), ReadInt(GetOnlyChild(sub_node, "value"))));
                    break;
                case "patrol":
                    // Read dynamically because the concrete patrol subtype is chosen from the XML
                    // and resolved within the xml.cfg.map namespace, unlike a fixed-type
                    // ReadObject.
                    patrol = ReadDynamicObject<xml.cfg.map.PatrolInfo>(subNode, "xml.cfg.map");
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class MonsterRefreshInfo : XmlMarshaller {
    public int regionid = 0;
    /// <summary>
    /// Null when the XML has no monsters element.
    /// </summary>
    public xml.cfg.map.MonsterSpawn monsters;
    public xml.cfg.map.PatrolInfo patrol;

    public override void Write(TextWriter writer) {
        Write(writer, "regionid", regionid);
        Write(writer, "monsters", monsters);
        Write(writer, "patrol", patrol);
    }

    public override void Read(XmlNode node) {
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "regionid":
                    regionid = ReadInt(subNode);
                    break;
                case "monsters":
                    monsters = ReadObject<xml.cfg.map.MonsterSpawn>(subNode, "xml.cfg.map.MonsterSpawn");
                    break;
                case "patrol":
                    patrol = ReadDynamicObject<xml.cfg.map.PatrolInfo>(subNode, "xml.cfg.map");
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class Move : Action {
    public int targetid = 0;
    public int pathid = 0;
    /// <summary>
    /// Stays null if the node lacks a rotation element.
    /// </summary>
    public xml.cfg.map.Vector3 rotation;

    public override void Write(TextWriter writer) {
        // Base fields are written before the derived ones so the element order matches what Read
        // consumes; Read does not depend on order, but keeping it stable keeps saved files
        // diffable.
        base.Write(writer);
        Write(writer, "targetid", targetid);
        Write(writer, "pathid", pathid);
        Write(writer, "rotation", rotation);
    }

    public override void Read(XmlNode node) {
        // The base Action fields are read first from the same node; the switch below then skips
        // their element names through the default branch, so base and derived names must not
        // collide.
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "targetid":
                    targetid = ReadInt(subNode);
                    break;
                case "pathid":
                    pathid = ReadInt(subNode);
                    break;
                case "rotation":
                    rotation = ReadObject<xml.cfg.map.Vector3>(subNode, "xml.cfg.map.Vector3");
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class MultiPlayerEctype : XmlMarshaller {
    /// <summary>
    /// Compile-time constant, not read from or written to XML; changing it needs a rebuild, not a
    /// data edit.
    /// </summary>
    public const int COINPOINT_OPEN_LEVEL = 30;
    public xml.cfg.cmd.condition.MinMaxLevel requirelevel;
    public int fightforce = 0;
    /// <summary>
    /// Read appends in document order; the list is not cleared first, so it must start empty.
    /// </summary>
    public readonly List<int> opentime = new List<int>();
    public int signuptime = 0;
    public int dailytimes = 0;
    public xml.cfg.cmd.condition.VipLimits viptimes;
    public readonly List<xml.cfg.cmd.action.OneItem> showbonusid = new List<xml.cfg.cmd.action.OneItem>();
    public string openbroadcast = "";
    public int entertime = 0;
    public int waittime = 0;
    /// <summary>
    /// Each entry is read as a GradeBonus from its own child element, in document order.
    /// </summary>
    public readonly List<GradeBonus> gradebonus = new List<GradeBonus>();

    public override void Write(TextWriter writer) {
        Write(writer, "requirelevel", requirelevel);
        Write(writer, "fightforce", fightforce);
        Write(writer, "opentime", opentime);
        Write(writer, "signuptime", signuptime);
        Write(writer, "dailytimes", dailytimes);
        Write(writer, "viptimes", viptimes);
        Write(writer, "showbonusid", showbonusid);
        Write(writer, "openbroadcast", openbroadcast);
        Write(writer, "entertime", entertime);
        Write(writer, "waittime", waittime);
        Write(writer, "gradebonus", gradebonus);
    }

    public override void Read(XmlNode node) {
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "requirelevel":
                    requirelevel = ReadObject<xml.cfg.cmd.condition.MinMaxLevel>(subNode, "xml.cfg.cmd.condition.MinMaxLevel");
                    break;
                case "fightforce":
                    fightforce = ReadInt(subNode);
                    break;
                case "opentime":
                    // Each child element is one integer; its element name is not checked.
                    GetChilds(subNode).ForEach(sub_node => opentime.Add(ReadInt(sub_node)));
                    break;
                case "signuptime":
                    signuptime = ReadInt(subNode);
                    break;
                case "dailytimes":
                    dailytimes = ReadInt(subNode);
                    break;
                case "viptimes":
                    viptimes = ReadObject<xml.cfg.cmd.condition.VipLimits>(subNode, "xml.cfg.cmd.condition.VipLimits");
                    break;
                case "showbonusid":
                    GetChilds(subNode).ForEach(sub_node => showbonusid.Add(ReadObject<xml.cfg.cmd.action.OneItem>(sub_node, "xml.cfg.cmd.action.OneItem")));
                    break;
                case "openbroadcast":
                    openbroadcast = ReadString(subNode);
                    break;
                case "entertime":
                    entertime = ReadInt(subNode);
                    break;
                case "waittime":
                    waittime = ReadInt(subNode);
                    break;
                case "gradebonus":
                    GetChilds(subNode).ForEach(sub_node => gradebonus.Add(ReadObject<GradeBonus>(sub_node, "xml.cfg.ectype.GradeBonus")));
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class MultiRune : Rune {
    /// <summary>
    /// Null when the XML has no items element.
    /// </summary>
    public xml.cfg.cmd.action.MultiBonus items;

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "items", items);
    }

    public override void Read(XmlNode node) {
        // Rune base fields are read from the same node before the items element; unknown names,
        // including the base ones, fall to default and are ignored.
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "items":
                    items = ReadObject<xml.cfg.cmd.action.MultiBonus>(subNode, "xml.cfg.cmd.action.MultiBonus");
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class OnceTimer : Action {
    public int id = 0;
    public int time = 0;

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "id", id);
        Write(writer, "time", time);
    }

    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "id":
                    id = ReadInt(subNode);
                    break;
                case "time":
                    time = ReadInt(subNode);
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class Parallel : Action {
    /// <summary>
    /// Holds Action instances of mixed concrete types; Write is handed the whole list.
    /// </summary>
    public readonly List<Action> actions = new List<Action>();

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "actions", actions);
    }

    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "actions":
                    // Each child is resolved to its concrete Action subclass within
                    // xml.cfg.ectype, so a Parallel may hold any mix of actions, including nested
                    // Parallel nodes. Order in the list follows document order.
                    GetChilds(subNode).ForEach(sub_node => actions.Add(ReadDynamicObject<Action>(sub_node, "xml.cfg.ectype")));
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class Passage : XmlMarshaller {
    public int curveid = 0;
    public int linkedlayout = 0;
    public int id = 0;

    public override void Write(TextWriter writer) {
        Write(writer, "curveid", curveid);
        Write(writer, "linkedlayout", linkedlayout);
        Write(writer, "id", id);
    }

    public override void Read(XmlNode node) {
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "curveid":
                    curveid = ReadInt(subNode);
                    break;
                case "linkedlayout":
                    linkedlayout = ReadInt(subNode);
                    break;
                case "id":
                    id = ReadInt(subNode);
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class PathFinding : Action {
    public string content = "";
    public int curveid = 0;

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "content", content);
        Write(writer, "curveid", curveid);
    }

    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "content":
                    content = ReadString(subNode);
                    break;
                case "curveid":
                    curveid = ReadInt(subNode);
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class PersonalBoss : XmlMarshaller {
    /// <summary>
    /// These four constants are fixed in code, never read from or written to XML.
    /// </summary>
    public const int TALK_INTERVAL = 5;
    public const int TALK_LAST = 5;
    public const int ENDOFFTIME = 1;
    public const int REVIVETIME = 30;
    public int ectypeid = 0;
    public int battlepower = 0;
    public xml.cfg.cmd.condition.MinLevel openlevel;
    public xml.cfg.cmd.condition.MinVipLevel viplimit;
    public xml.cfg.cmd.condition.CompleteTask tasklimit;
    public string taskdescribe = "";
    public string name = "";
    public readonly List<int> showbonusitemid = new List<int>();
    public int bossid = 0;
    public string allowicon = "";
    public string forbidicon = "";
    public string bossicon = "";
    public float localposx = 0f;
    public float localposy = 0f;
    /// <summary>
    /// Defaults to 0 when absent, not 1.
    /// </summary>
    public float scale = 0f;
    public string bosstalk = "";
    public string introduction = "";
    public int mainregionid = 0;
    public int monsterreftime = 0;
    /// <summary>
    /// Entries are appended in document order; each is parsed as a MonsterInfo with its own nested
    /// monster map.
    /// </summary>
    public readonly List<MonsterInfo> monsters = new List<MonsterInfo>();
    public xml.cfg.cmd.action.Bonus bonus;
    public xml.cfg.cmd.condition.VipLimits daylimit;

    public override void Write(TextWriter writer) {
        Write(writer, "ectypeid", ectypeid);
        Write(writer, "battlepower", battlepower);
        Write(writer, "openlevel", openlevel);
        Write(writer, "viplimit", viplimit);
        Write(writer, "tasklimit", tasklimit);
        Write(writer, "taskdescribe", taskdescribe);
        Write(writer, "name", name);
        Write(writer, "showbonusitemid", showbonusitemid);
        Write(writer, "bossid", bossid);
        Write(writer, "allowicon", allowicon);
        Write(writer, "forbidicon", forbidicon);
        Write(writer, "bossicon", bossicon);
        Write(writer, "localposx", localposx);
        Write(writer, "localposy", localposy);
        Write(writer, "scale", scale);
        Write(writer, "bosstalk", bosstalk);
        Write(writer, "introduction", introduction);
        Write(writer, "mainregionid", mainregionid);
        Write(writer, "monsterreftime", monsterreftime);
        Write(writer, "monsters", monsters);
        // Null if the bonus element was absent on read.
        Write(writer, "bonus", this.bonus);
        Write(writer, "daylimit", daylimit);
    }

    public override void Read(XmlNode node) {
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "ectypeid":
                    ectypeid = ReadInt(subNode);
                    break;
                case "battlepower":
                    battlepower = ReadInt(subNode);
                    break;
                case "openlevel":
                    openlevel = ReadObject<xml.cfg.cmd.condition.MinLevel>(subNode, "xml.cfg.cmd.condition.MinLevel");
                    break;
                case "viplimit":
                    viplimit = ReadObject<xml.cfg.cmd.condition.MinVipLevel>(subNode, "xml.cfg.cmd.condition.MinVipLevel");
                    break;
                case "tasklimit":
                    tasklimit = ReadObject<xml.cfg.cmd.condition.CompleteTask>(subNode, "xml.cfg.cmd.condition.CompleteTask");
                    break;
                case "taskdescribe":
                    taskdescribe = ReadString(subNode);
                    break;
                case "name":
                    name = ReadString(subNode);
                    break;
                case "showbonusitemid":
                    // Element names of the children are ignored; only their integer content is
                    // taken.
                    GetChilds(subNode).ForEach(sub_node => showbonusitemid.Add(ReadInt(sub_node)));
                    break;
                case "bossid":
                    bossid = ReadInt(subNode);
                    break;
                case "allowicon":
                    allowicon = ReadString(subNode);
                    break;
                case "forbidicon":
                    forbidicon = ReadString(subNode);
                    break;
                case "bossicon":
                    bossicon = ReadString(subNode);
                    break;
                case "localposx":
                    localposx = ReadFloat(subNode);
                    break;
                case "localposy":
                    localposy = ReadFloat(subNode);
                    break;
                case "scale":
                    scale = ReadFloat(subNode);
                    break;
                case "bosstalk":
                    bosstalk = ReadString(subNode);
                    break;
                case "introduction":
                    introduction = ReadString(subNode);
                    break;
                case "mainregionid":
                    mainregionid = ReadInt(subNode);
                    break;
                case "monsterreftime":
                    monsterreftime = ReadInt(subNode);
                    break;
                case "monsters":
                    GetChilds(subNode).ForEach(sub_node => monsters.Add(ReadObject<MonsterInfo>(sub_node, "xml.cfg.ectype.MonsterInfo")));
                    break;
                case "bonus":
                    // Bonus is polymorphic; the concrete reward type comes from the node and is
                    // looked up in xml.cfg.cmd.action.
                    this.bonus = ReadDynamicObject<xml.cfg.cmd.action.Bonus>(subNode, "xml.cfg.cmd.action");
                    break;
                case "daylimit":
                    daylimit = ReadObject<xml.cfg.cmd.condition.VipLimits>(subNode, "xml.cfg.cmd.condition.VipLimits");
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class PlayAudio : Action {
    public int id = 0;

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "id", id);
    }

    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "id":
                    id = ReadInt(subNode);
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class PlayCG : Action {
    public string name = "";
    public bool canskip = false;

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "name", name);
        Write(writer, "canskip", canskip);
    }

    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "name":
                    name = ReadString(subNode);
                    break;
                case "canskip":
                    canskip = ReadBool(subNode);
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class PlayerEffect : Action {
    public int id = 0;

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "id", id);
    }

    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "id":
                    id = ReadInt(subNode);
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class PlaySkill : Action {
    public int characterid = 0;
    public int skillid = 0;
    public xml.cfg.map.Vector2 position;

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "characterid", characterid);
        Write(writer, "skillid", skillid);
        Write(writer, "position", position);
    }

    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "characterid":
                    characterid = ReadInt(subNode);
                    break;
                case "skillid":
                    skillid = ReadInt(subNode);
                    break;
                case "position":
                    position = ReadObject<xml.cfg.map.Vector2>(subNode, "xml.cfg.map.Vector2");
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class PointInfo : XmlMarshaller {
    public xml.cfg.map.Vector2 position;
    /// <summary>
    /// Defaults to 0 when the element is absent.
    /// </summary>
    public float orient = 0f;

    public override void Write(TextWriter writer) {
        Write(writer, "position", position);
        Write(writer, "orient", orient);
    }

    public override void Read(XmlNode node) {
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "position":
                    position = ReadObject<xml.cfg.map.Vector2>(subNode, "xml.cfg.map.Vector2");
                    break;
                case "orient":
                    orient = ReadFloat(subNode);
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class ProfessionCG : Action {
    public readonly Dictionary<int, string> professioncgs = new Dictionary<int, string>();

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "professioncgs", professioncgs);
    }

    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "professioncgs":
                    // One CG name per profession key; a second entry for the same key throws from
                    // Dictionary.Add.
                    GetChilds(subNode).ForEach(sub_node => professioncgs.Add(ReadInt(GetOnlyChild(sub_node, "key")), ReadString(GetOnlyChild(sub_node, "value"))));
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class Prologue : XmlMarshaller {
    /// <summary>
    /// Constant in code only; it is not part of the Prologue XML.
    /// </summary>
    public const int MAX_BOSS_BODY_RADIUS = 30;
    public int level = 0;
    public int id = 0;
    /// <summary>
    /// Appended per child in document order; the list is never cleared by Read.
    /// </summary>
    public readonly List<BeginnerEquip> professionequips = new List<BeginnerEquip>();
    public float flystartareax = 0f;
    public float flystartareaz = 0f;
    public int flyrouteid = 0;
    public int flyguideid = 0;
    public float flyendareax = 0f;
    public float flyendareaz = 0f;
    public int flyregionid = 0;
    public string cg_create_first_role = "";
    /// <summary>
    /// Defaults to "NULL" rather than empty so a freshly created Prologue passes the
    /// VedioControlMode check in Write without a designer setting it.
    /// </summary>
    public string cg_create_first_role_mode = "NULL";
    public string cg_ectype_end = "";
    public string cg_ectype_end_mode = "NULL";
    /// <summary>
    /// Null when statusinfo is missing from the XML.
    /// </summary>
    public xml.cfg.fight.Attr statusinfo;
    public readonly Dictionary<int, int> banmusic = new Dictionary<int, int>();

    public override void Write(TextWriter writer) {
        Write(writer, "level", level);
        Write(writer, "id", id);
        Write(writer, "professionequips", professionequips);
        Write(writer, "flystartareax", flystartareax);
        Write(writer, "flystartareaz", flystartareaz);
        Write(writer, "flyrouteid", flyrouteid);
        Write(writer, "flyguideid", flyguideid);
        Write(writer, "flyendareax", flyendareax);
        Write(writer, "flyendareaz", flyendareaz);
        Write(writer, "flyregionid", flyregionid);
        Write(writer, "cg_create_first_role", cg_create_first_role);
        Write(writer, "cg_create_first_role_mode", cg_create_first_role_mode);
        // Write has already emitted the field before this check runs, so an invalid mode throws
        // with a partial element left in the writer; the caller must discard the output on
        // exception. The check uses exact string membership, so case or spacing differences fail.
        if (!Enums.VedioControlMode.Contains(cg_create_first_role_mode)) throw new Exception("VedioControlMode.cg_create_first_role_mode="+cg_create_first_role_mode+" isn't valid enum value");
        Write(writer, "cg_ectype_end", cg_ectype_end);
        Write(writer, "cg_ectype_end_mode", cg_ectype_end_mode);
        // Same rule as the first CG mode: validated only on write, never on read, so any string
        // loads without complaint and the error surfaces only at save time.
        if (!Enums.VedioControlMode.Contains(cg_ectype_end_mode)) throw new Exception("VedioControlMode.cg_ectype_end_mode="+cg_ectype_end_mode+" isn't valid enum value");
        Write(writer, "statusinfo", statusinfo);
        Write(writer, "banmusic", banmusic);
    }

    public override void Read(XmlNode node) {
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "level":
                    level = ReadInt(subNode);
                    break;
                case "id":
                    id = ReadInt(subNode);
                    break;
                case "professionequips":
                    GetChilds(subNode).ForEach(sub_node => professionequips.Add(ReadObject<BeginnerEquip>(sub_node, "xml.cfg.ectype.BeginnerEquip")));
                    break;
                case "flystartareax":
                    flystartareax = ReadFloat(subNode);
                    break;
                case "flystartareaz":
                    flystartareaz = ReadFloat(subNode);
                    break;
                case "flyrouteid":
                    flyrouteid = ReadInt(subNode);
                    break;
                case "flyguideid":
                    flyguideid = ReadInt(subNode);
                    break;
                case "flyendareax":
                    flyendareax = ReadFloat(subNode);
                    break;
                case "flyendareaz":
                    flyendareaz = ReadFloat(subNode);
                    break;
                case "flyregionid":
                    flyregionid = ReadInt(subNode);
                    break;
                case "cg_create_first_role":
                    cg_create_first_role = ReadString(subNode);
                    break;
                case "cg_create_first_role_mode":
                    cg_create_first_role_mode = ReadString(subNode);
                    break;
                case "cg_ectype_end":
                    cg_ectype_end = ReadString(subNode);
                    break;
                case "cg_ectype_end_mode":
                    cg_ectype_end_mode = ReadString(subNode);
                    break;
                case "statusinfo":
                    statusinfo = ReadObject<xml.cfg.fight.Attr>(subNode, "xml.cfg.fight.Attr");
                    break;
                case "banmusic":
                    // A repeated key in banmusic throws from Dictionary.Add and aborts reading the
                    // Prologue.
                    GetChilds(subNode).ForEach(sub_node => banmusic.Add(ReadInt(GetOnlyChild(sub_node, "key")), ReadInt(GetOnlyChild(sub_node, "value"))));
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class RandomRune : Rune {
    public readonly List<RuneRandomInfo> runes = new List<RuneRandomInfo>();

    public override void Write(TextWriter writer) {
        base.Write(writer);
        Write(writer, "runes", runes);
    }

    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "runes":
                    // Appended per child as RuneRandomInfo; the list must be empty before Read.
                    GetChilds(subNode).ForEach(sub_node => runes.Add(ReadObject<RuneRandomInfo>(sub_node, "xml.cfg.ectype.RuneRandomInfo")));
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class RegionEffect : XmlMarshaller {
    public string effect = "";
    public string name = "";
    public xml.cfg.map.Vector2 position;
    /// <summary>
    /// Whole number only; a fractional value in the XML fails to parse.
    /// </summary>
    public int angle = 0;

    public override void Write(TextWriter writer) {
        Write(writer, "effect", effect);
        Write(writer, "name", name);
        Write(writer, "position", position);
        Write(writer, "angle", angle);
    }

    public override void Read(XmlNode node) {
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "effect":
                    effect = ReadString(subNode);
                    break;
                case "name":
                    name = ReadString(subNode);
                    break;
                case "position":
                    position = ReadObject<xml.cfg.map.Vector2>(subNode, "xml.cfg.map.Vector2");
                    break;
                case "angle":
                    angle = ReadInt(subNode);
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class RemoveDescription : Action {

    /// <summary>
    /// No fields of its own; only the base Action fields are written.
    /// </summary>
    public override void Write(TextWriter writer) {
        base.Write(writer);
    }

    /// <summary>
    /// The switch has only a default branch, so every child element beyond the base fields is
    /// ignored.
    /// </summary>
    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class ResetOpenCount : XmlMarshaller {
    /// <summary>
    /// Null when the cost element is absent.
    /// </summary>
    public xml.cfg.cmd.condition.VipLimits cost;

    public override void Write(TextWriter writer) {
        Write(writer, "cost", cost);
    }

    public override void Read(XmlNode node) {
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                case "cost":
                    cost = ReadObject<xml.cfg.cmd.condition.VipLimits>(subNode, "xml.cfg.cmd.condition.VipLimits");
                    break;
                default:
                    break;
            }
        }
    }
}}

//以下代码由工具根据 marshaller cs-type template 生成

namespace xml.cfg.ectype
{public class ResumeGuide : Action {

    /// <summary>
    /// No fields of its own; the base Action fields make up the whole element.
    /// </summary>
    public override void Write(TextWriter writer) {
        base.Write(writer);
    }

    /// <summary>
    /// All child elements fall to default; only base.Read takes effect.
    /// </summary>
    public override void Read(XmlNode node) {
        base.Read(node);
        foreach(XmlNode subNode in GetChilds(node)){
            switch (subNode.Name) {
                default:
                    break;
            }
        }
    }
}}
