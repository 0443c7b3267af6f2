/*
 * Describes task settings as a tree of records that can be written to and read back from XML. Task
 * is the root: it holds an id, a file path and five sub-records for basic settings, accept
 * conditions, failure flags, completion goals and rewards, and these nest further records and
 * lists. Every class writes its fields as named elements in Write, and Read walks the child nodes
 * and switches on the element name. The string literals in the two methods must therefore stay
 * identical for a value to survive a round trip. Elements Read does not list are skipped, a
 * missing element leaves its field's default, and list fields are only ever appended to.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace xml.cfg.task
{
	/// <summary>
	/// Groups a set of ids with four flags. When allid is empty, an allid element whose children
	/// hold 4 and 9 gives [4, 9].
	/// </summary>
	public class ShowHideGroup : XmlMarshaller {
		public readonly System.Collections.Generic.List<int> allid = new System.Collections.Generic.List<int>();
		public bool showhideaccept = false;
		public bool showhidecomplete = false;
		public bool showhidefinish = false;
		public bool showhidefail = false;
		public override void Write(System.IO.TextWriter tw) {
			XmlMarshaller.Write(tw, "allid", this.allid);
			XmlMarshaller.Write(tw, "showhideaccept", this.showhideaccept);
			XmlMarshaller.Write(tw, "showhidecomplete", this.showhidecomplete);
			XmlMarshaller.Write(tw, "showhidefinish", this.showhidefinish);
			XmlMarshaller.Write(tw, "showhidefail", this.showhidefail);
		}
		public override void Read(System.Xml.XmlNode __node) {
			foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node)) {
				switch (node.Name) {
				case "allid":
					// Appends rather than assigns, so a second allid element, or a second Read on
					// the same instance, adds to the ids already present.
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.allid.Add(XmlMarshaller.ReadInt(_tmpValue)));
					break;
				case "showhideaccept":
					this.showhideaccept = XmlMarshaller.ReadBool(node);
					break;
				case "showhidecomplete":
					this.showhidecomplete = XmlMarshaller.ReadBool(node);
					break;
				case "showhidefinish":
					this.showhidefinish = XmlMarshaller.ReadBool(node);
					break;
				case "showhidefail":
					this.showhidefail = XmlMarshaller.ReadBool(node);
					break;
				}
			}
		}
	}
	/// <summary>
	/// A pair of ints; each stays 0 when its element is missing, because Read assigns only when a
	/// name matches.
	/// </summary>
	public class SkillInfo : XmlMarshaller {
		public int skillid = 0;
		public int skilllevel = 0;
		public override void Write(System.IO.TextWriter tw) {
			XmlMarshaller.Write(tw, "skillid", this.skillid);
			XmlMarshaller.Write(tw, "skilllevel", this.skilllevel);
		}
		public override void Read(System.Xml.XmlNode __node) {
			foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node)) {
				switch (node.Name) {
				case "skillid":
					this.skillid = XmlMarshaller.ReadInt(node);
					break;
				case "skilllevel":
					this.skilllevel = XmlMarshaller.ReadInt(node);
					break;
				}
			}
		}
	}
	/// <summary>
	/// Root record. The five sub-record fields have no initializer, so each remains null unless
	/// Read meets its element.
	/// </summary>
	public class Task : XmlMarshaller {
		public int id = 0;
		public string filepath = "";
		public TaskBase basic;
		public TaskAccept accept;
		public TaskFailed failed;
		public TaskComplete complete;
		public TaskReward reward;
		/// <summary>
		/// Emits elements in field order. Read matches by name, so reordering these lines does not
		/// change what Read restores.
		/// </summary>
		public override void Write(System.IO.TextWriter tw) {
			XmlMarshaller.Write(tw, "id", this.id);
			XmlMarshaller.Write(tw, "filepath", this.filepath);
			XmlMarshaller.Write(tw, "basic", this.basic);
			XmlMarshaller.Write(tw, "accept", this.accept);
			XmlMarshaller.Write(tw, "failed", this.failed);
			XmlMarshaller.Write(tw, "complete", this.complete);
			XmlMarshaller.Write(tw, "reward", this.reward);
		}
		public override void Read(System.Xml.XmlNode __node) {
			foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node)) {
				switch (node.Name) {
				case "id":
					this.id = XmlMarshaller.ReadInt(node);
					break;
				case "filepath":
					this.filepath = XmlMarshaller.ReadString(node);
					break;
				case "basic":
					// Each sub-record is built through ReadObject with its full type name. Because
					// this is an assignment, a repeated basic element replaces the object built
					// earlier.
					this.basic = XmlMarshaller.ReadObject<TaskBase>(node, "xml.cfg.task.TaskBase");
					break;
				case "accept":
					this.accept = XmlMarshaller.ReadObject<TaskAccept>(node, "xml.cfg.task.TaskAccept");
					break;
				case "failed":
					this.failed = XmlMarshaller.ReadObject<TaskFailed>(node, "xml.cfg.task.TaskFailed");
					break;
				case "complete":
					this.complete = XmlMarshaller.ReadObject<TaskComplete>(node, "xml.cfg.task.TaskComplete");
					break;
				case "reward":
					this.reward = XmlMarshaller.ReadObject<TaskReward>(node, "xml.cfg.task.TaskReward");
					break;
				}
			}
		}
	}
	/// <summary>
	/// Entry conditions for a task. The last matching element overwrites each scalar field, while
	/// the four int lists and the item list grow with every element and every call.
	/// </summary>
	public class TaskAccept : XmlMarshaller {
		public int mode = 0;
		public int npcid = 0;
		public readonly System.Collections.Generic.List<int> pretaskid = new System.Collections.Generic.List<int>();
		public readonly System.Collections.Generic.List<int> mutextaskid = new System.Collections.Generic.List<int>();
		public bool finishanyonepretask = false;
		public readonly System.Collections.Generic.List<int> titleid = new System.Collections.Generic.List<int>();
		public readonly System.Collections.Generic.List<ItemInfo> acceptrewarditem = new System.Collections.Generic.List<ItemInfo>();
		public int week = 0;
		/// <summary>
		/// Each min/max pair is stored exactly as read. Read does not compare the two bounds, so a
		/// file that gives min 30 and max 10 keeps both numbers.
		/// </summary>
		public int rolelevelmin = 0;
		public int rolelevelmax = 0;
		public int factionlevelmin = 0;
		public int factionlevelmax = 0;
		public int prestigetype = 0;
		public int prestige = 0;
		public readonly System.Collections.Generic.List<int> professionid = new System.Collections.Generic.List<int>();
		public override void Write(System.IO.TextWriter tw) {
			XmlMarshaller.Write(tw, "mode", this.mode);
			XmlMarshaller.Write(tw, "npcid", this.npcid);
			XmlMarshaller.Write(tw, "pretaskid", this.pretaskid);
			XmlMarshaller.Write(tw, "mutextaskid", this.mutextaskid);
			XmlMarshaller.Write(tw, "finishanyonepretask", this.finishanyonepretask);
			XmlMarshaller.Write(tw, "titleid", this.titleid);
			XmlMarshaller.Write(tw, "acceptrewarditem", this.acceptrewarditem);
			XmlMarshaller.Write(tw, "week", this.week);
			XmlMarshaller.Write(tw, "rolelevelmin", this.rolelevelmin);
			XmlMarshaller.Write(tw, "rolelevelmax", this.rolelevelmax);
			XmlMarshaller.Write(tw, "factionlevelmin", this.factionlevelmin);
			XmlMarshaller.Write(tw, "factionlevelmax", this.factionlevelmax);
			XmlMarshaller.Write(tw, "prestigetype", this.prestigetype);
			XmlMarshaller.Write(tw, "prestige", this.prestige);
			XmlMarshaller.Write(tw, "professionid", this.professionid);
		}
		public override void Read(System.Xml.XmlNode __node) {
			foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node)) {
				switch (node.Name) {
				case "mode":
					this.mode = XmlMarshaller.ReadInt(node);
					break;
				case "npcid":
					this.npcid = XmlMarshaller.ReadInt(node);
					break;
				case "pretaskid":
					// Each pretaskid child is read as one int: children holding 3 and 7 append 3
					// and then 7, in the order GetChilds returns them.
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.pretaskid.Add(XmlMarshaller.ReadInt(_tmpValue)));
					break;
				case "mutextaskid":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.mutextaskid.Add(XmlMarshaller.ReadInt(_tmpValue)));
					break;
				case "finishanyonepretask":
					this.finishanyonepretask = XmlMarshaller.ReadBool(node);
					break;
				case "titleid":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.titleid.Add(XmlMarshaller.ReadInt(_tmpValue)));
					break;
				case "acceptrewarditem":
					// Each acceptrewarditem child becomes its own ItemInfo, found by its full type
					// name in the task namespace.
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.acceptrewarditem.Add(XmlMarshaller.ReadObject<ItemInfo>(_tmpValue, "xml.cfg.task.ItemInfo")));
					break;
				case "week":
					this.week = XmlMarshaller.ReadInt(node);
					break;
				case "rolelevelmin":
					this.rolelevelmin = XmlMarshaller.ReadInt(node);
					break;
				case "rolelevelmax":
					this.rolelevelmax = XmlMarshaller.ReadInt(node);
					break;
				case "factionlevelmin":
					this.factionlevelmin = XmlMarshaller.ReadInt(node);
					break;
				case "factionlevelmax":
					this.factionlevelmax = XmlMarshaller.ReadInt(node);
					break;
				case "prestigetype":
					this.prestigetype = XmlMarshaller.ReadInt(node);
					break;
				case "prestige":
					this.prestige = XmlMarshaller.ReadInt(node);
					break;
				case "professionid":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.professionid.Add(XmlMarshaller.ReadInt(_tmpValue)));
					break;
				}
			}
		}
	}
	/// <summary>
	/// The largest sub-record. It mixes flags, counters, single nested objects and lists of items,
	/// monster controllers and dialogue entries.
	/// </summary>
	public class TaskBase : XmlMarshaller {
		public string name = "";
		public int tasktype = 0;
		public int contenttype = 0;
		public bool canbecancle = false;
		public bool canbesearch = false;
		public bool hidetask = false;
		public bool autobetrigger = false;
		public bool close = false;
		public bool autopathfind = false;
		public bool finishedtaskcount = false;
		public bool autofinish = false;
		public int counttype = 0;
		public int countlimit = 0;
		public int resetcounttimerid = 0;
		public int navmode = 0;
		public readonly System.Collections.Generic.List<ItemInfo> givenitem = new System.Collections.Generic.List<ItemInfo>();
		/// <summary>
		/// callnpc, the three show/hide fields and hints have no initializer, and they stay null
		/// when their elements are missing.
		/// </summary>
		public CallNpcInfo callnpc;
		public readonly System.Collections.Generic.List<MonsterController> monstercontroller = new System.Collections.Generic.List<MonsterController>();
		public ShowHideData npcshowhide;
		public ShowHideData mineshowhide;
		public ShowHideData gfxshowhide;
		/// <summary>
		/// Six fields hold lists of DialogueInfo. Each list is filled only from its own element
		/// name, so a child under undone never lands in success.
		/// </summary>
		public readonly System.Collections.Generic.List<DialogueInfo> npcdialogue = new System.Collections.Generic.List<DialogueInfo>();
		public readonly System.Collections.Generic.List<DialogueInfo> undone = new System.Collections.Generic.List<DialogueInfo>();
		public readonly System.Collections.Generic.List<DialogueInfo> success = new System.Collections.Generic.List<DialogueInfo>();
		public HintInfo hints;
		public readonly System.Collections.Generic.List<DialogueInfo> shoutaccepted = new System.Collections.Generic.List<DialogueInfo>();
		public readonly System.Collections.Generic.List<DialogueInfo> shoutuncommitted = new System.Collections.Generic.List<DialogueInfo>();
		public readonly System.Collections.Generic.List<DialogueInfo> shoutcompleted = new System.Collections.Generic.List<DialogueInfo>();
		public string ringtasktalk = "";
		/// <summary>
		/// Writes 29 elements in declaration order. A new field needs a line here and a Read case
		/// that uses the same string.
		/// </summary>
		public override void Write(System.IO.TextWriter tw) {
			XmlMarshaller.Write(tw, "name", this.name);
			XmlMarshaller.Write(tw, "tasktype", this.tasktype);
			XmlMarshaller.Write(tw, "contenttype", this.contenttype);
			XmlMarshaller.Write(tw, "canbecancle", this.canbecancle);
			XmlMarshaller.Write(tw, "canbesearch", this.canbesearch);
			XmlMarshaller.Write(tw, "hidetask", this.hidetask);
			XmlMarshaller.Write(tw, "autobetrigger", this.autobetrigger);
			XmlMarshaller.Write(tw, "close", this.close);
			XmlMarshaller.Write(tw, "autopathfind", this.autopathfind);
			XmlMarshaller.Write(tw, "finishedtaskcount", this.finishedtaskcount);
			XmlMarshaller.Write(tw, "autofinish", this.autofinish);
			XmlMarshaller.Write(tw, "counttype", this.counttype);
			XmlMarshaller.Write(tw, "countlimit", this.countlimit);
			XmlMarshaller.Write(tw, "resetcounttimerid", this.resetcounttimerid);
			XmlMarshaller.Write(tw, "navmode", this.navmode);
			XmlMarshaller.Write(tw, "givenitem", this.givenitem);
			XmlMarshaller.Write(tw, "callnpc", this.callnpc);
			XmlMarshaller.Write(tw, "monstercontroller", this.monstercontroller);
			XmlMarshaller.Write(tw, "npcshowhide", this.npcshowhide);
			XmlMarshaller.Write(tw, "mineshowhide", this.mineshowhide);
			XmlMarshaller.Write(tw, "gfxshowhide", this.gfxshowhide);
			XmlMarshaller.Write(tw, "npcdialogue", this.npcdialogue);
			XmlMarshaller.Write(tw, "undone", this.undone);
			XmlMarshaller.Write(tw, "success", this.success);
			XmlMarshaller.Write(tw, "hints", this.hints);
			XmlMarshaller.Write(tw, "shoutaccepted", this.shoutaccepted);
			XmlMarshaller.Write(tw, "shoutuncommitted", this.shoutuncommitted);
			XmlMarshaller.Write(tw, "shoutcompleted", this.shoutcompleted);
			XmlMarshaller.Write(tw, "ringtasktalk", this.ringtasktalk);
		}
		public override void Read(System.Xml.XmlNode __node) {
			foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node)) {
				switch (node.Name) {
				case "name":
					this.name = XmlMarshaller.ReadString(node);
					break;
				case "tasktype":
					this.tasktype = XmlMarshaller.ReadInt(node);
					break;
				case "contenttype":
					this.contenttype = XmlMarshaller.ReadInt(node);
					break;
				// canbecancle is matched exactly as spelled. Renaming the field keeps saved files
				// readable only if this literal and the Write literal stay unchanged.
				case "canbecancle":
					this.canbecancle = XmlMarshaller.ReadBool(node);
					break;
				case "canbesearch":
					this.canbesearch = XmlMarshaller.ReadBool(node);
					break;
				case "hidetask":
					this.hidetask = XmlMarshaller.ReadBool(node);
					break;
				case "autobetrigger":
					this.autobetrigger = XmlMarshaller.ReadBool(node);
					break;
				case "close":
					this.close = XmlMarshaller.ReadBool(node);
					break;
				case "autopathfind":
					this.autopathfind = XmlMarshaller.ReadBool(node);
					break;
				case "finishedtaskcount":
					this.finishedtaskcount = XmlMarshaller.ReadBool(node);
					break;
				case "autofinish":
					this.autofinish = XmlMarshaller.ReadBool(node);
					break;
				case "counttype":
					this.counttype = XmlMarshaller.ReadInt(node);
					break;
				case "countlimit":
					this.countlimit = XmlMarshaller.ReadInt(node);
					break;
				case "resetcounttimerid":
					this.resetcounttimerid = XmlMarshaller.ReadInt(node);
					break;
				case "navmode":
					this.navmode = XmlMarshaller.ReadInt(node);
					break;
				case "givenitem":
					// Each givenitem child adds one ItemInfo to the readonly list. The list is
					// never cleared, so items from an earlier read stay in place.
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.givenitem.Add(XmlMarshaller.ReadObject<ItemInfo>(_tmpValue, "xml.cfg.task.ItemInfo")));
					break;
				case "callnpc":
					this.callnpc = XmlMarshaller.ReadObject<CallNpcInfo>(node, "xml.cfg.task.CallNpcInfo");
					break;
				case "monstercontroller":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.monstercontroller.Add(XmlMarshaller.ReadObject<MonsterController>(_tmpValue, "xml.cfg.task.MonsterController")));
					break;
				case "npcshowhide":
					// These three cases pass the same type name; the element name alone decides
					// which field receives the object.
					this.npcshowhide = XmlMarshaller.ReadObject<ShowHideData>(node, "xml.cfg.task.ShowHideData");
					break;
				case "mineshowhide":
					this.mineshowhide = XmlMarshaller.ReadObject<ShowHideData>(node, "xml.cfg.task.ShowHideData");
					break;
				case "gfxshowhide":
					this.gfxshowhide = XmlMarshaller.ReadObject<ShowHideData>(node, "xml.cfg.task.ShowHideData");
					break;
				case "npcdialogue":
					// The six dialogue cases follow the same pattern: one DialogueInfo per child,
					// appended to the list named by the enclosing element.
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.npcdialogue.Add(XmlMarshaller.ReadObject<DialogueInfo>(_tmpValue, "xml.cfg.task.DialogueInfo")));
					break;
				case "undone":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.undone.Add(XmlMarshaller.ReadObject<DialogueInfo>(_tmpValue, "xml.cfg.task.DialogueInfo")));
					break;
				case "success":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.success.Add(XmlMarshaller.ReadObject<DialogueInfo>(_tmpValue, "xml.cfg.task.DialogueInfo")));
					break;
				case "hints":
					this.hints = XmlMarshaller.ReadObject<HintInfo>(node, "xml.cfg.task.HintInfo");
					break;
				case "shoutaccepted":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.shoutaccepted.Add(XmlMarshaller.ReadObject<DialogueInfo>(_tmpValue, "xml.cfg.task.DialogueInfo")));
					break;
				case "shoutuncommitted":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.shoutuncommitted.Add(XmlMarshaller.ReadObject<DialogueInfo>(_tmpValue, "xml.cfg.task.DialogueInfo")));
					break;
				case "shoutcompleted":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.shoutcompleted.Add(XmlMarshaller.ReadObject<DialogueInfo>(_tmpValue, "xml.cfg.task.DialogueInfo")));
					break;
				case "ringtasktalk":
					this.ringtasktalk = XmlMarshaller.ReadString(node);
					break;
				}
			}
		}
	}
	/// <summary>
	/// Completion conditions: single values, item and monster lists, two optional location ranges
	/// and a list of special events.
	/// </summary>
	public class TaskComplete : XmlMarshaller {
		public int mode = 0;
		public int npcid = 0;
		public int rolelevel = 0;
		public int rolemoney = 0;
		public int prestigetype = 0;
		public int prestige = 0;
		public readonly System.Collections.Generic.List<ItemInfo> collectitem = new System.Collections.Generic.List<ItemInfo>();
		/// <summary>
		/// The needkillmonster flag and the killmonster list are read separately. Read sets the
		/// flag only from its own element and never from whether the list has entries.
		/// </summary>
		public bool needkillmonster = false;
		public readonly System.Collections.Generic.List<KillMonsterData> killmonster = new System.Collections.Generic.List<KillMonsterData>();
		public bool randomkillmonster = false;
		/// <summary>
		/// location and npclocation share the LocationRangeData type, and each stays null unless
		/// its own element is present.
		/// </summary>
		public LocationRangeData location;
		public LocationRangeData npclocation;
		public readonly System.Collections.Generic.List<FinishSpecialEventData> finishspecialevent = new System.Collections.Generic.List<FinishSpecialEventData>();
		public bool finishall = false;
		public override void Write(System.IO.TextWriter tw) {
			XmlMarshaller.Write(tw, "mode", this.mode);
			XmlMarshaller.Write(tw, "npcid", this.npcid);
			XmlMarshaller.Write(tw, "rolelevel", this.rolelevel);
			XmlMarshaller.Write(tw, "rolemoney", this.rolemoney);
			XmlMarshaller.Write(tw, "prestigetype", this.prestigetype);
			XmlMarshaller.Write(tw, "prestige", this.prestige);
			XmlMarshaller.Write(tw, "collectitem", this.collectitem);
			XmlMarshaller.Write(tw, "needkillmonster", this.needkillmonster);
			XmlMarshaller.Write(tw, "killmonster", this.killmonster);
			XmlMarshaller.Write(tw, "randomkillmonster", this.randomkillmonster);
			XmlMarshaller.Write(tw, "location", this.location);
			XmlMarshaller.Write(tw, "npclocation", this.npclocation);
			XmlMarshaller.Write(tw, "finishspecialevent", this.finishspecialevent);
			XmlMarshaller.Write(tw, "finishall", this.finishall);
		}
		/// <summary>
		/// Child order in the file does not matter, since each case is picked by name.
		/// </summary>
		public override void Read(System.Xml.XmlNode __node) {
			foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node)) {
				switch (node.Name) {
				case "mode":
					this.mode = XmlMarshaller.ReadInt(node);
					break;
				case "npcid":
					this.npcid = XmlMarshaller.ReadInt(node);
					break;
				case "rolelevel":
					this.rolelevel = XmlMarshaller.ReadInt(node);
					break;
				case "rolemoney":
					this.rolemoney = XmlMarshaller.ReadInt(node);
					break;
				case "prestigetype":
					this.prestigetype = XmlMarshaller.ReadInt(node);
					break;
				case "prestige":
					this.prestige = XmlMarshaller.ReadInt(node);
					break;
				case "collectitem":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.collectitem.Add(XmlMarshaller.ReadObject<ItemInfo>(_tmpValue, "xml.cfg.task.ItemInfo")));
					break;
				case "needkillmonster":
					this.needkillmonster = XmlMarshaller.ReadBool(node);
					break;
				case "killmonster":
					// A killmonster element with two children appends two KillMonsterData objects;
					// repeating the element adds more rather than replacing them.
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.killmonster.Add(XmlMarshaller.ReadObject<KillMonsterData>(_tmpValue, "xml.cfg.task.KillMonsterData")));
					break;
				case "randomkillmonster":
					this.randomkillmonster = XmlMarshaller.ReadBool(node);
					break;
				case "location":
					this.location = XmlMarshaller.ReadObject<LocationRangeData>(node, "xml.cfg.task.LocationRangeData");
					break;
				case "npclocation":
					this.npclocation = XmlMarshaller.ReadObject<LocationRangeData>(node, "xml.cfg.task.LocationRangeData");
					break;
				case "finishspecialevent":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.finishspecialevent.Add(XmlMarshaller.ReadObject<FinishSpecialEventData>(_tmpValue, "xml.cfg.task.FinishSpecialEventData")));
					break;
				case "finishall":
					this.finishall = XmlMarshaller.ReadBool(node);
					break;
				}
			}
		}
	}
	/// <summary>
	/// Two failure flags. Each stays false unless its element is present, and then it takes
	/// whatever ReadBool returns.
	/// </summary>
	public class TaskFailed : XmlMarshaller {
		public bool roledead = false;
		public bool playeroffline = false;
		public override void Write(System.IO.TextWriter tw) {
			XmlMarshaller.Write(tw, "roledead", this.roledead);
			XmlMarshaller.Write(tw, "playeroffline", this.playeroffline);
		}
		public override void Read(System.Xml.XmlNode __node) {
			foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node)) {
				switch (node.Name) {
				case "roledead":
					this.roledead = XmlMarshaller.ReadBool(node);
					break;
				case "playeroffline":
					this.playeroffline = XmlMarshaller.ReadBool(node);
					break;
				}
			}
		}
	}
	/// <summary>
	/// Reward record. Its amount fields are plain ints stored as read, with no bounds checked here.
	/// </summary>
	public class TaskReward : XmlMarshaller {
		public int money = 0;
		public int ingot = 0;
		public int exp = 0;
		/// <summary>
		/// rewarditem and transfertolocation are single nested records that stay null when missing,
		/// unlike the list fields, which start empty.
		/// </summary>
		public RewardItem rewarditem;
		public int titleid = 0;
		public bool deletetitle = false;
		public int taskid = 0;
		public LocationPointData transfertolocation;
		public bool refreshtasklibrary = false;
		public int prestigetype = 0;
		public int prestige = 0;
		public int broadcasttype = 0;
		public string broadcastcontent = "";
		public readonly System.Collections.Generic.List<MonsterController> monstercontroller = new System.Collections.Generic.List<MonsterController>();
		public int factionexp = 0;
		/// <summary>
		/// Each child becomes one SkillInfo pair: two children give two entries, each with its own
		/// skillid and skilllevel.
		/// </summary>
		public readonly System.Collections.Generic.List<SkillInfo> rewardskill = new System.Collections.Generic.List<SkillInfo>();
		public readonly System.Collections.Generic.List<ItemInfo> professionrewarditem = new System.Collections.Generic.List<ItemInfo>();
		/// <summary>
		/// Writes seventeen elements in declaration order. Keep each literal in step with its Read
		/// case.
		/// </summary>
		public override void Write(System.IO.TextWriter tw) {
			XmlMarshaller.Write(tw, "money", this.money);
			XmlMarshaller.Write(tw, "ingot", this.ingot);
			XmlMarshaller.Write(tw, "exp", this.exp);
			XmlMarshaller.Write(tw, "rewarditem", this.rewarditem);
			XmlMarshaller.Write(tw, "titleid", this.titleid);
			XmlMarshaller.Write(tw, "deletetitle", this.deletetitle);
			XmlMarshaller.Write(tw, "taskid", this.taskid);
			XmlMarshaller.Write(tw, "transfertolocation", this.transfertolocation);
			XmlMarshaller.Write(tw, "refreshtasklibrary", this.refreshtasklibrary);
			XmlMarshaller.Write(tw, "prestigetype", this.prestigetype);
			XmlMarshaller.Write(tw, "prestige", this.prestige);
			XmlMarshaller.Write(tw, "broadcasttype", this.broadcasttype);
			XmlMarshaller.Write(tw, "broadcastcontent", this.broadcastcontent);
			XmlMarshaller.Write(tw, "monstercontroller", this.monstercontroller);
			XmlMarshaller.Write(tw, "factionexp", this.factionexp);
			XmlMarshaller.Write(tw, "rewardskill", this.rewardskill);
			XmlMarshaller.Write(tw, "professionrewarditem", this.professionrewarditem);
		}
		public override void Read(System.Xml.XmlNode __node) {
			foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node)) {
				switch (node.Name) {
				case "money":
					this.money = XmlMarshaller.ReadInt(node);
					break;
				case "ingot":
					this.ingot = XmlMarshaller.ReadInt(node);
					break;
				case "exp":
					this.exp = XmlMarshaller.ReadInt(node);
					break;
				case "rewarditem":
					this.rewarditem = XmlMarshaller.ReadObject<RewardItem>(node, "xml.cfg.task.RewardItem");
					break;
				case "titleid":
					this.titleid = XmlMarshaller.ReadInt(node);
					break;
				case "deletetitle":
					this.deletetitle = XmlMarshaller.ReadBool(node);
					break;
				case "taskid":
					this.taskid = XmlMarshaller.ReadInt(node);
					break;
				case "transfertolocation":
					this.transfertolocation = XmlMarshaller.ReadObject<LocationPointData>(node, "xml.cfg.task.LocationPointData");
					break;
				case "refreshtasklibrary":
					this.refreshtasklibrary = XmlMarshaller.ReadBool(node);
					break;
				case "prestigetype":
					this.prestigetype = XmlMarshaller.ReadInt(node);
					break;
				case "prestige":
					this.prestige = XmlMarshaller.ReadInt(node);
					break;
				case "broadcasttype":
					this.broadcasttype = XmlMarshaller.ReadInt(node);
					break;
				case "broadcastcontent":
					this.broadcastcontent = XmlMarshaller.ReadString(node);
					break;
				// Uses the same MonsterController type as the list in TaskBase, but the two lists
				// are separate objects filled from their own elements.
				case "monstercontroller":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.monstercontroller.Add(XmlMarshaller.ReadObject<MonsterController>(_tmpValue, "xml.cfg.task.MonsterController")));
					break;
				case "factionexp":
					this.factionexp = XmlMarshaller.ReadInt(node);
					break;
				case "rewardskill":
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.rewardskill.Add(XmlMarshaller.ReadObject<SkillInfo>(_tmpValue, "xml.cfg.task.SkillInfo")));
					break;
				case "professionrewarditem":
					// Appended the same way as givenitem and acceptrewarditem, one ItemInfo per
					// child.
					XmlMarshaller.GetChilds(node).ForEach((_tmpValue)=>this.professionrewarditem.Add(XmlMarshaller.ReadObject<ItemInfo>(_tmpValue, "xml.cfg.task.ItemInfo")));
					break;
				}
			}
		}
	}
}
