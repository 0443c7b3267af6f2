/*
 * Defines configuration records for team content and time values. Each record maps its public
 * fields to and from XML child elements through inherited XmlMarshaller helpers. Every Write
 * override emits fields by name in a fixed order. Every Read override walks the children of one
 * element and dispatches on each node name, so the order of elements in the input does not matter.
 * TeamFight builds its levelgroups list from TeamFightLevelGroup records through ReadObject,
 * passing both the generic type and its full type name. Transmit and Variator run the base Read
 * and Write before their own fields, and two classes reject unlisted enum strings only when
 * writing.
 */
using System.Collections.Generic;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;
using xml.cfg.common;
using xml.cfg.map;

// Note: Generated code
namespace xml.cfg.ectype
{
  /// <summary>
  /// Holds one team battle configuration: region ids, match and timing integers, score values,
  /// bonus objects and several lists. Scalars default to 0 and object references to null, so any
  /// element missing from the XML leaves that default in place after Read.
  /// </summary>
  public class TeamFight : XmlMarshaller {

    public int id = 0;
    public int mainregionid = 0;
    public int airwallregionid = 0;
    public int team1bornregionid = 0;
    public int team2bornregionid = 0;
    public int levellimit = 0;
    public int matchnum = 0;
    public int quitmatchforbidtime = 0;
    public int petrevivetime = 0;
    public BroadcastInfo broadcastinfo = null;
    /// <summary>
    /// List fields are readonly and created once. Read only appends to them and never clears them,
    /// so reading a second document into the same instance adds its items after the first set.
    /// </summary>
    public readonly List<DayTimeRange> opentimes = new List<DayTimeRange>();
    /// <summary>
    /// The declared condition type is fully qualified here, and Read passes the matching full type
    /// name string to ReadObject.
    /// </summary>
    public xml.cfg.cmd.condition.DayLimit extrabonustimes = null;
    public int dailywintimes = 0;
    public xml.cfg.cmd.action.MultiBonus dailywinbonus = null;
    public int winscore = 0;
    public int losescore = 0;
    public int drawscore = 0;
    /// <summary>
    /// GradeBonus records are kept in document order; nothing here sorts them or checks them for
    /// duplicates.
    /// </summary>
    public readonly List<GradeBonus> weekscorebonus = new List<GradeBonus>();
    public int roundtime = 0;
    public int timeouttime = 0;
    public int matchsucccountdown = 0;
    /// <summary>
    /// Holds one integer per child of the roundvipdeltagroup element, in document order.
    /// </summary>
    public readonly List<int> roundvipdeltagroup = new List<int>();
    public readonly List<TeamFightLevelGroup> levelgroups = new List<TeamFightLevelGroup>();
    public int preparetime = 0;
    public int completeneedkillnum = 0;
    /// <summary>
    /// bornpositions and revivepositions are separate Vector2 lists; nothing in this class ties
    /// their counts to each other or to the region id fields.
    /// </summary>
    public readonly List<Vector2> bornpositions = new List<Vector2>();
    public readonly List<Vector2> revivepositions = new List<Vector2>();
    public int runefirstrefreshtime = 0;
    public Spell runeinfo = null;
    public readonly List<Evaluate> evaluate = new List<Evaluate>();

    /// <summary>
    /// Passes every field to the inherited overloads in declaration order, including references
    /// that are still null and lists that are still empty. How those are rendered is left to
    /// XmlMarshaller.
    /// </summary>
    public override void Write(System.IO.TextWriter _wtr) {
      Write(_wtr, "id", id);
      Write(_wtr, "mainregionid", mainregionid);
      Write(_wtr, "airwallregionid", airwallregionid);
      Write(_wtr, "team1bornregionid", team1bornregionid);
      Write(_wtr, "team2bornregionid", team2bornregionid);
      Write(_wtr, "levellimit", levellimit);
      Write(_wtr, "matchnum", matchnum);
      Write(_wtr, "quitmatchforbidtime", quitmatchforbidtime);
      Write(_wtr, "petrevivetime", petrevivetime);
      Write(_wtr, "broadcastinfo", broadcastinfo);
      // Lists are passed as whole collections, so their output order is the order in which Read
      // appended the items.
      Write(_wtr, "opentimes", this.opentimes);
      Write(_wtr, "extrabonustimes", extrabonustimes);
      Write(_wtr, "dailywintimes", dailywintimes);
      Write(_wtr, "dailywinbonus", dailywinbonus);
      Write(_wtr, "winscore", winscore);
      Write(_wtr, "losescore", losescore);
      Write(_wtr, "drawscore", drawscore);
      Write(_wtr, "weekscorebonus", this.weekscorebonus);
      Write(_wtr, "roundtime", roundtime);
      Write(_wtr, "timeouttime", timeouttime);
      Write(_wtr, "matchsucccountdown", matchsucccountdown);
      Write(_wtr, "roundvipdeltagroup", this.roundvipdeltagroup);
      Write(_wtr, "levelgroups", this.levelgroups);
      Write(_wtr, "preparetime", preparetime);
      Write(_wtr, "completeneedkillnum", completeneedkillnum);
      Write(_wtr, "bornpositions", this.bornpositions);
      Write(_wtr, "revivepositions", this.revivepositions);
      Write(_wtr, "runefirstrefreshtime", runefirstrefreshtime);
      Write(_wtr, "runeinfo", runeinfo);
      Write(_wtr, "evaluate", this.evaluate);
    }

    /// <summary>
    /// GetChilds supplies the direct children of the root node. A name with no matching case falls
    /// out of the switch and is skipped, so unknown or misspelled elements are ignored silently
    /// rather than rejected.
    /// </summary>
    public override void Read(System.Xml.XmlNode _rootNode) {
      foreach (System.Xml.XmlNode _node in GetChilds(_rootNode)) {
        switch (_node.Name) {
          case "id": {
            // A repeated scalar element overwrites the earlier value, so with two id nodes holding
            // 3 and then 7, id ends as 7.
            id = ReadInt(_node);
            break;
          }
          case "mainregionid": {
            mainregionid = ReadInt(_node);
            break;
          }
          case "airwallregionid": {
            airwallregionid = ReadInt(_node);
            break;
          }
          case "team1bornregionid": {
            team1bornregionid = ReadInt(_node);
            break;
          }
          case "team2bornregionid": {
            team2bornregionid = ReadInt(_node);
            break;
          }
          case "levellimit": {
            levellimit = ReadInt(_node);
            break;
          }
          case "matchnum": {
            matchnum = ReadInt(_node);
            break;
          }
          case "quitmatchforbidtime": {
            quitmatchforbidtime = ReadInt(_node);
            break;
          }
          case "petrevivetime": {
            petrevivetime = ReadInt(_node);
            break;
          }
          case "broadcastinfo": {
            // A repeated broadcastinfo node replaces the object read earlier instead of merging
            // with it.
            broadcastinfo = ReadObject<BroadcastInfo>(_node, "xml.cfg.ectype.BroadcastInfo");
            break;
          }
          case "opentimes": {
            // Each child of opentimes becomes one DayTimeRange. A second opentimes element appends
            // its items after those of the first; it does not replace them.
            GetChilds(_node).ForEach(_2 => {
              opentimes.Add(ReadObject<DayTimeRange>(_2, "xml.cfg.common.DayTimeRange"));
            });
            break;
          }
          case "extrabonustimes": {
            extrabonustimes = ReadObject<xml.cfg.cmd.condition.DayLimit>(_node, "xml.cfg.cmd.condition.DayLimit");
            break;
          }
          case "dailywintimes": {
            dailywintimes = ReadInt(_node);
            break;
          }
          case "dailywinbonus": {
            dailywinbonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(_node, "xml.cfg.cmd.action.MultiBonus");
            break;
          }
          case "winscore": {
            winscore = ReadInt(_node);
            break;
          }
          case "losescore": {
            losescore = ReadInt(_node);
            break;
          }
          case "drawscore": {
            drawscore = ReadInt(_node);
            break;
          }
          case "weekscorebonus": {
            GetChilds(_node).ForEach(_3 => {
              weekscorebonus.Add(ReadObject<GradeBonus>(_3, "xml.cfg.ectype.GradeBonus"));
            });
            break;
          }
          case "roundtime": {
            roundtime = ReadInt(_node);
            break;
          }
          case "timeouttime": {
            timeouttime = ReadInt(_node);
            break;
          }
          case "matchsucccountdown": {
            matchsucccountdown = ReadInt(_node);
            break;
          }
          case "roundvipdeltagroup": {
            GetChilds(_node).ForEach(_4 => {
              // Each child is parsed with ReadInt and its element name is not checked, so any
              // child node counts as one entry.
              roundvipdeltagroup.Add(ReadInt(_4));
            });
            break;
          }
          case "levelgroups": {
            GetChilds(_node).ForEach(_5 => {
              // Level groups are appended in document order. No ordering by level and no
              // uniqueness of level is enforced here.
              levelgroups.Add(ReadObject<TeamFightLevelGroup>(_5, "xml.cfg.ectype.TeamFightLevelGroup"));
            });
            break;
          }
          case "preparetime": {
            preparetime = ReadInt(_node);
            break;
          }
          case "completeneedkillnum": {
            completeneedkillnum = ReadInt(_node);
            break;
          }
          case "bornpositions": {
            GetChilds(_node).ForEach(_6 => {
              bornpositions.Add(ReadObject<Vector2>(_6, "xml.cfg.map.Vector2"));
            });
            break;
          }
          case "revivepositions": {
            GetChilds(_node).ForEach(_7 => {
              revivepositions.Add(ReadObject<Vector2>(_7, "xml.cfg.map.Vector2"));
            });
            break;
          }
          case "runefirstrefreshtime": {
            runefirstrefreshtime = ReadInt(_node);
            break;
          }
          case "runeinfo": {
            runeinfo = ReadObject<Spell>(_node, "xml.cfg.ectype.Spell");
            break;
          }
          case "evaluate": {
            GetChilds(_node).ForEach(_8 => {
              evaluate.Add(ReadObject<Evaluate>(_8, "xml.cfg.ectype.Evaluate"));
            });
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Pairs a level integer with three MultiBonus references named winbonus, losebonus and
  /// drawbonus. Any of the three stays null when its element is absent, and TeamFight collects
  /// these records in its levelgroups list.
  /// </summary>
  public class TeamFightLevelGroup : XmlMarshaller {

    public int level = 0;
    public xml.cfg.cmd.action.MultiBonus winbonus = null;
    public xml.cfg.cmd.action.MultiBonus losebonus = null;
    public xml.cfg.cmd.action.MultiBonus drawbonus = null;

    public override void Write(System.IO.TextWriter _wtr) {
      Write(_wtr, "level", level);
      Write(_wtr, "winbonus", winbonus);
      Write(_wtr, "losebonus", losebonus);
      Write(_wtr, "drawbonus", drawbonus);
    }

    /// <summary>
    /// Uses the same name dispatch as TeamFight: the three bonus cases read through ReadObject, and
    /// other element names are skipped.
    /// </summary>
    public override void Read(System.Xml.XmlNode _rootNode) {
      foreach (System.Xml.XmlNode _node in GetChilds(_rootNode)) {
        switch (_node.Name) {
          case "level": {
            level = ReadInt(_node);
            break;
          }
          case "winbonus": {
            winbonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(_node, "xml.cfg.cmd.action.MultiBonus");
            break;
          }
          case "losebonus": {
            losebonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(_node, "xml.cfg.cmd.action.MultiBonus");
            break;
          }
          case "drawbonus": {
            drawbonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(_node, "xml.cfg.cmd.action.MultiBonus");
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Combines a born region id, one Vector2 position and a list of SpeedRegionInfo records.
  /// bornposition is a single object, while speedregioninfo may hold any number of entries,
  /// including none.
  /// </summary>
  public class TeamRegionInfo : XmlMarshaller {

    public int bornregion = 0;
    public xml.cfg.map.Vector2 bornposition = null;
    public readonly List<SpeedRegionInfo> speedregioninfo = new List<SpeedRegionInfo>();

    public override void Write(System.IO.TextWriter _wtr) {
      Write(_wtr, "bornregion", bornregion);
      Write(_wtr, "bornposition", bornposition);
      Write(_wtr, "speedregioninfo", this.speedregioninfo);
    }

    /// <summary>
    /// Reads one SpeedRegionInfo per child of speedregioninfo and appends it. Repeated bornregion
    /// or bornposition nodes keep the last value.
    /// </summary>
    public override void Read(System.Xml.XmlNode _rootNode) {
      foreach (System.Xml.XmlNode _node in GetChilds(_rootNode)) {
        switch (_node.Name) {
          case "bornregion": {
            bornregion = ReadInt(_node);
            break;
          }
          case "bornposition": {
            bornposition = ReadObject<xml.cfg.map.Vector2>(_node, "xml.cfg.map.Vector2");
            break;
          }
          case "speedregioninfo": {
            GetChilds(_node).ForEach(_2 => {
              speedregioninfo.Add(ReadObject<SpeedRegionInfo>(_2, "xml.cfg.ectype.SpeedRegionInfo"));
            });
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds timing integers, a description string, a MinLevel condition, a VipLimitsLite limit and
  /// lists of DayTimeRange and SpeedLvMsg records.
  /// </summary>
  public class TeamSpeed : XmlMarshaller {

    public int id = 0;
    public int battlelast = 0;
    public int singuplast = 0;
    /// <summary>
    /// Defaults to the empty string rather than null, so a missing desc element still leaves a
    /// string to write.
    /// </summary>
    public string desc = "";
    public BroadcastInfo broadcastinfo = null;
    public int teamernumber = 0;
    public xml.cfg.cmd.condition.MinLevel openlevel = null;
    public int matchinterval = 0;
    public int timeout = 0;
    /// <summary>
    /// Holds one integer per child of matchvipdeltagroup, appended in document order.
    /// </summary>
    public readonly List<int> matchvipdeltagroup = new List<int>();
    public int matchsucccountdown = 0;
    public readonly List<DayTimeRange> timeinfo = new List<DayTimeRange>();
    public xml.cfg.cmd.condition.VipLimitsLite dailylimit = null;
    public readonly List<SpeedLvMsg> lvmsg = new List<SpeedLvMsg>();

    public override void Write(System.IO.TextWriter _wtr) {
      Write(_wtr, "id", id);
      Write(_wtr, "battlelast", battlelast);
      Write(_wtr, "singuplast", singuplast);
      Write(_wtr, "desc", desc);
      Write(_wtr, "broadcastinfo", broadcastinfo);
      Write(_wtr, "teamernumber", teamernumber);
      Write(_wtr, "openlevel", openlevel);
      Write(_wtr, "matchinterval", matchinterval);
      Write(_wtr, "timeout", timeout);
      Write(_wtr, "matchvipdeltagroup", this.matchvipdeltagroup);
      Write(_wtr, "matchsucccountdown", matchsucccountdown);
      Write(_wtr, "timeinfo", this.timeinfo);
      Write(_wtr, "dailylimit", dailylimit);
      Write(_wtr, "lvmsg", this.lvmsg);
    }

    public override void Read(System.Xml.XmlNode _rootNode) {
      foreach (System.Xml.XmlNode _node in GetChilds(_rootNode)) {
        switch (_node.Name) {
          case "id": {
            id = ReadInt(_node);
            break;
          }
          case "battlelast": {
            battlelast = ReadInt(_node);
            break;
          }
          case "singuplast": {
            singuplast = ReadInt(_node);
            break;
          }
          case "desc": {
            // desc is the only string read in this class; every other scalar goes through ReadInt.
            desc = ReadString(_node);
            break;
          }
          case "broadcastinfo": {
            broadcastinfo = ReadObject<BroadcastInfo>(_node, "xml.cfg.ectype.BroadcastInfo");
            break;
          }
          case "teamernumber": {
            teamernumber = ReadInt(_node);
            break;
          }
          case "openlevel": {
            openlevel = ReadObject<xml.cfg.cmd.condition.MinLevel>(_node, "xml.cfg.cmd.condition.MinLevel");
            break;
          }
          case "matchinterval": {
            matchinterval = ReadInt(_node);
            break;
          }
          case "timeout": {
            timeout = ReadInt(_node);
            break;
          }
          case "matchvipdeltagroup": {
            GetChilds(_node).ForEach(_3 => {
              matchvipdeltagroup.Add(ReadInt(_3));
            });
            break;
          }
          case "matchsucccountdown": {
            matchsucccountdown = ReadInt(_node);
            break;
          }
          case "timeinfo": {
            GetChilds(_node).ForEach(_4 => {
              // Time ranges accumulate across repeated timeinfo elements just as opentimes does in
              // TeamFight.
              timeinfo.Add(ReadObject<DayTimeRange>(_4, "xml.cfg.common.DayTimeRange"));
            });
            break;
          }
          case "dailylimit": {
            dailylimit = ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(_node, "xml.cfg.cmd.condition.VipLimitsLite");
            break;
          }
          case "lvmsg": {
            GetChilds(_node).ForEach(_5 => {
              lvmsg.Add(ReadObject<SpeedLvMsg>(_5, "xml.cfg.ectype.SpeedLvMsg"));
            });
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds a story instance configuration: display strings, linked ids, cost and unlock conditions,
  /// star conditions and rewards. Its difficulty string is checked against an enum set, and that
  /// check runs only during Write.
  /// </summary>
  public class TeamStoryEctype : XmlMarshaller {
    /// <summary>
    /// These three constants belong to the type. Neither Write nor Read touches them, so they never
    /// appear in the XML.
    /// </summary>
    public const int MATCH_TIME_MAX = 60;
    public const int MATCH_SUCCESS_WAITING_TIME = 5;
    public const int TEAM_NUM = 4;

    public int id = 0;
    public string bgmpic = "";
    public string ectypepic = "";
    public string storyname = "";
    public string introduction = "";
    /// <summary>
    /// Defaults to the literal string NULL rather than null, so Write has a string to test when no
    /// difficulty element was read. Whether NULL passes depends on the contents of
    /// Enums.DIFFICULTY.
    /// </summary>
    public string difficulty = "NULL";
    public readonly List<int> showbonusid = new List<int>();
    public int preectypeid = 0;
    public int groupid = 0;
    public int sectionid = 0;
    public xml.cfg.cmd.condition.TiLi costtili = null;
    public xml.cfg.cmd.condition.MinLevel openlevel = null;
    public xml.cfg.cmd.condition.CompleteTask tasklimit = null;
    public int battlepower = 0;
    public readonly List<StarConditionInfo> starcondition = new List<StarConditionInfo>();
    public xml.cfg.cmd.action.MultiBonus starbonus = null;
    public xml.cfg.cmd.action.MultiBonus ectypedrop = null;
    public readonly List<int> showaward = new List<int>();
    public int timelimit = 0;
    public xml.cfg.cmd.condition.DayLimit daylimit = null;

    public override void Write(System.IO.TextWriter _wtr) {
      Write(_wtr, "id", id);
      Write(_wtr, "bgmpic", bgmpic);
      Write(_wtr, "ectypepic", ectypepic);
      Write(_wtr, "storyname", storyname);
      Write(_wtr, "introduction", introduction);
      Write(_wtr, "difficulty", difficulty);
      // The check follows the Write call. An unlisted value therefore throws only after six fields
      // have already gone to the writer: id, bgmpic, ectypepic, storyname, introduction and
      // difficulty itself.
      if (!Enums.DIFFICULTY.Contains(difficulty)) throw new System.Exception("DIFFICULTY.difficulty=" + difficulty + " isn't valid enum value");
      Write(_wtr, "showbonusid", this.showbonusid);
      Write(_wtr, "preectypeid", preectypeid);
      Write(_wtr, "groupid", groupid);
      Write(_wtr, "sectionid", sectionid);
      Write(_wtr, "costtili", costtili);
      Write(_wtr, "openlevel", openlevel);
      Write(_wtr, "tasklimit", tasklimit);
      Write(_wtr, "battlepower", battlepower);
      Write(_wtr, "starcondition", this.starcondition);
      Write(_wtr, "starbonus", starbonus);
      Write(_wtr, "ectypedrop", ectypedrop);
      Write(_wtr, "showaward", this.showaward);
      Write(_wtr, "timelimit", timelimit);
      Write(_wtr, "daylimit", daylimit);
    }

    /// <summary>
    /// Read copies difficulty without validating it, so a value outside Enums.DIFFICULTY is caught
    /// only when the object is written.
    /// </summary>
    public override void Read(System.Xml.XmlNode _rootNode) {
      foreach (System.Xml.XmlNode _node in GetChilds(_rootNode)) {
        switch (_node.Name) {
          case "id": {
            id = ReadInt(_node);
            break;
          }
          case "bgmpic": {
            bgmpic = ReadString(_node);
            break;
          }
          case "ectypepic": {
            ectypepic = ReadString(_node);
            break;
          }
          case "storyname": {
            storyname = ReadString(_node);
            break;
          }
          case "introduction": {
            introduction = ReadString(_node);
            break;
          }
          case "difficulty": {
            difficulty = ReadString(_node);
            break;
          }
          case "showbonusid": {
            // Collects one integer per child of showbonusid; showaward below is filled the same
            // way.
            GetChilds(_node).ForEach(_2 => {
              showbonusid.Add(ReadInt(_2));
            });
            break;
          }
          case "preectypeid": {
            preectypeid = ReadInt(_node);
            break;
          }
          case "groupid": {
            groupid = ReadInt(_node);
            break;
          }
          case "sectionid": {
            sectionid = ReadInt(_node);
            break;
          }
          case "costtili": {
            costtili = ReadObject<xml.cfg.cmd.condition.TiLi>(_node, "xml.cfg.cmd.condition.TiLi");
            break;
          }
          case "openlevel": {
            openlevel = ReadObject<xml.cfg.cmd.condition.MinLevel>(_node, "xml.cfg.cmd.condition.MinLevel");
            break;
          }
          case "tasklimit": {
            tasklimit = ReadObject<xml.cfg.cmd.condition.CompleteTask>(_node, "xml.cfg.cmd.condition.CompleteTask");
            break;
          }
          case "battlepower": {
            battlepower = ReadInt(_node);
            break;
          }
          case "starcondition": {
            // Each child of starcondition becomes one StarConditionInfo, appended in document
            // order.
            GetChilds(_node).ForEach(_3 => {
              starcondition.Add(ReadObject<StarConditionInfo>(_3, "xml.cfg.ectype.StarConditionInfo"));
            });
            break;
          }
          case "starbonus": {
            starbonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(_node, "xml.cfg.cmd.action.MultiBonus");
            break;
          }
          case "ectypedrop": {
            ectypedrop = ReadObject<xml.cfg.cmd.action.MultiBonus>(_node, "xml.cfg.cmd.action.MultiBonus");
            break;
          }
          case "showaward": {
            GetChilds(_node).ForEach(_6 => {
              showaward.Add(ReadInt(_6));
            });
            break;
          }
          case "timelimit": {
            timelimit = ReadInt(_node);
            break;
          }
          case "daylimit": {
            daylimit = ReadObject<xml.cfg.cmd.condition.DayLimit>(_node, "xml.cfg.cmd.condition.DayLimit");
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Stores three independent integers. Read and Write apply no range check and no carry, so minute
  /// 75 stays 75 rather than becoming one hour and 15 minutes.
  /// </summary>
  public class TimeControler : XmlMarshaller {

    public int hour = 0;
    public int minute = 0;
    public int second = 0;

    public override void Write(System.IO.TextWriter _wtr) {
      Write(_wtr, "hour", hour);
      Write(_wtr, "minute", minute);
      Write(_wtr, "second", second);
    }

    public override void Read(System.Xml.XmlNode _rootNode) {
      foreach (System.Xml.XmlNode _node in GetChilds(_rootNode)) {
        switch (_node.Name) {
          case "hour": {
            hour = ReadInt(_node);
            break;
          }
          case "minute": {
            minute = ReadInt(_node);
            break;
          }
          case "second": {
            second = ReadInt(_node);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Has the same layout as TimeControler plus a leading day field, also kept unnormalized. A
  /// record whose XML holds only minute 30 reads as day 0, hour 0, minute 30, second 0.
  /// </summary>
  public class TimeLimit : XmlMarshaller {

    public int day = 0;
    public int hour = 0;
    public int minute = 0;
    public int second = 0;

    public override void Write(System.IO.TextWriter _wtr) {
      Write(_wtr, "day", day);
      Write(_wtr, "hour", hour);
      Write(_wtr, "minute", minute);
      Write(_wtr, "second", second);
    }

    public override void Read(System.Xml.XmlNode _rootNode) {
      foreach (System.Xml.XmlNode _node in GetChilds(_rootNode)) {
        switch (_node.Name) {
          case "day": {
            day = ReadInt(_node);
            break;
          }
          case "hour": {
            hour = ReadInt(_node);
            break;
          }
          case "minute": {
            minute = ReadInt(_node);
            break;
          }
          case "second": {
            second = ReadInt(_node);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Extends Action with a Vector2 position and a float rotation. Write and Read both call the
  /// Action base first, so the base fields come before position and rotation in the output.
  /// </summary>
  public class Transmit : Action {

    /// <summary>
    /// Declared before position but written after it; the output layout follows the Write order,
    /// not the declaration order.
    /// </summary>
    public float rotation = 0f;
    public xml.cfg.map.Vector2 position = null;

    public override void Write(System.IO.TextWriter _wtr) {
      base.Write(_wtr);
      Write(_wtr, "position", position);
      Write(_wtr, "rotation", rotation);
    }

    /// <summary>
    /// base.Read receives the same root node and walks the same children. This loop then walks them
    /// again and picks out only position and rotation, so names handled by the base fall through
    /// unmatched here.
    /// </summary>
    public override void Read(System.Xml.XmlNode _rootNode) {
      base.Read(_rootNode);
      foreach (System.Xml.XmlNode _node in GetChilds(_rootNode)) {
        switch (_node.Name) {
          case "position": {
            position = ReadObject<xml.cfg.map.Vector2>(_node, "xml.cfg.map.Vector2");
            break;
          }
          case "rotation": {
            // rotation is the only field in this file read with ReadFloat; every other numeric
            // field is an integer.
            rotation = ReadFloat(_node);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Extends ExeCondition with an enviroment name and an integer value. Base fields are written and
  /// read first, and the name is validated against Enums.EctypeEnviroment only on Write.
  /// </summary>
  public class Variator : ExeCondition {

    /// <summary>
    /// Defaults to the string NULL. A Variator written without reading an enviroment element passes
    /// the check only if that set contains NULL.
    /// </summary>
    public string enviroment = "NULL";
    public int value = 0;

    public override void Write(System.IO.TextWriter _wtr) {
      base.Write(_wtr);
      Write(_wtr, "enviroment", enviroment);
      // Like the difficulty check, this runs after the field is written. A rejected name throws
      // with the base fields and enviroment already emitted but value not yet written.
      if (!Enums.EctypeEnviroment.Contains(enviroment)) throw new System.Exception("EctypeEnviroment.enviroment=" + enviroment + " isn't valid enum value");
      Write(_wtr, "value", value);
    }

    /// <summary>
    /// Read does not check enviroment against the enum set, so any string from the XML is kept
    /// until Write rejects it.
    /// </summary>
    public override void Read(System.Xml.XmlNode _rootNode) {
      base.Read(_rootNode);
      foreach (System.Xml.XmlNode _node in GetChilds(_rootNode)) {
        switch (_node.Name) {
          case "enviroment": {
            enviroment = ReadString(_node);
            break;
          }
          case "value": {
            value = ReadInt(_node);
            break;
          }
        }
      }
    }
  }
}
