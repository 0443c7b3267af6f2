/*
 * Builds read-only configuration records by pulling values from a DataStream, one record per
 * class, and each constructor consumes exactly its own fields in a fixed order so the next reader
 * starts at the right position. Lists are stored as an integer count followed by that many
 * elements, and several of them also fill a dictionary index keyed by a field of each element.
 * Nested records, such as a GuardTower's zones and each zone's monster waves, are read inline by
 * calling the child constructor on the same stream. Where a field's concrete type varies, a string
 * is read first and passed to GetObject, and the result is cast to the declared type. Concrete
 * classes report their identity through GetTypeId, and the constant-only classes hold named
 * integer codes.
 */
namespace cfg
{

namespace ectype
{

/// <summary>
/// Holds one GuardTower record: two MinLevel gates, timing integers, broadcast and spell data,
/// spawn positions and the zone list with its index.
/// </summary>
public sealed class GuardTower : CfgObject
{
	public readonly cfg.cmd.condition.MinLevel lvlimit;
	public readonly cfg.cmd.condition.MinLevel hardlvlimit;
	public readonly int maxteamnum;
	public readonly BroadcastInfo broadcastinfo;
	public readonly string ease;
	public readonly string hard;
	public readonly string easetexture;
	public readonly string hardtexture;
	public readonly TimeControler opentime;
	public readonly int last;
	public readonly cfg.cmd.condition.VipLimitsLite dailylimit;
	public readonly int preparetime;
	public readonly string bgmpic;
	public readonly int matchtimeout;
	public readonly int entercountdown;
	public readonly Spell spellmsg;
	/// <summary>
	/// bornpositions is filled only after every scalar and nested record above it has been read,
	/// and it keeps the stream order.
	/// </summary>
	public readonly System.Collections.Generic.List<cfg.map.Vector2> bornpositions = new System.Collections.Generic.List<cfg.map.Vector2>();
	public readonly System.Collections.Generic.List<GuardTowerZone> zones = new System.Collections.Generic.List<GuardTowerZone>();
	/// <summary>
	/// zones_zoneid indexes the same GuardTowerZone objects that zones holds, so a lookup by zone
	/// id returns the instance that is also in the list.
	/// </summary>
	public readonly System.Collections.Generic.Dictionary<int, GuardTowerZone> zones_zoneid = new System.Collections.Generic.Dictionary<int, GuardTowerZone>();
	/// <summary>
	/// The order of reads here is the data layout. Swapping two reads, for example maxteamnum and
	/// broadcastinfo, would make every later field read from the wrong offset. A new field must be
	/// read at the position where it sits in the data.
	/// </summary>
	public GuardTower(DataStream fs)
	{
		lvlimit = new cfg.cmd.condition.MinLevel(fs);
		hardlvlimit = new cfg.cmd.condition.MinLevel(fs);
		maxteamnum = fs.GetInt();
		broadcastinfo = new BroadcastInfo(fs);
		ease = fs.GetString();
		hard = fs.GetString();
		easetexture = fs.GetString();
		hardtexture = fs.GetString();
		opentime = new TimeControler(fs);
		last = fs.GetInt();
		dailylimit = new cfg.cmd.condition.VipLimitsLite(fs);
		preparetime = fs.GetInt();
		bgmpic = fs.GetString();
		matchtimeout = fs.GetInt();
		entercountdown = fs.GetInt();
		spellmsg = new Spell(fs);
		{
			// A count of zero or any negative value skips the loop and leaves the list empty.
			// Because n-- > 0 tests before it decrements, a count of 3 runs the body exactly three
			// times: 3, 2 and 1 pass, and 0 stops.
			int n = fs.GetInt();
			while (n-- > 0)
			{
				bornpositions.Add(new cfg.map.Vector2(fs));
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				// Each zone is read in full, including its own nested wave lists, before the next
				// one starts, so the zones sit in the stream as consecutive complete blocks.
				GuardTowerZone v = new GuardTowerZone(fs);
				zones.Add(v);
				// Dictionary.Add throws ArgumentException when two zones share a zoneid. The zone
				// has already been appended to zones by then, so the constructor aborts with the
				// list one entry ahead of the index.
				zones_zoneid.Add(v.zoneid, v);
			}
		}
	}
	/// <summary>
	/// Returns the per-class TYPEID constant. Every concrete class here overrides GetTypeId the
	/// same way, each with its own value.
	/// </summary>
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 76246864;
} // GuardTower

//boss战波次表
public sealed class GuardTowerMonsterInfo : CfgObject
{
	public readonly int id;//怪物分波
	public readonly int regionid;//刷新点
	public readonly cfg.cmd.action.MultiBonus clearaward;//本波清怪奖励
	public readonly System.Collections.Generic.Dictionary<int,int> monsters = new System.Collections.Generic.Dictionary<int,int>();//怪，数量
	public GuardTowerMonsterInfo(DataStream fs)
	{
		id = fs.GetInt();
		regionid = fs.GetInt();
		clearaward = new cfg.cmd.action.MultiBonus(fs);
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				// The key is read before its value. The indexer assignment means a repeated
				// monster key replaces the earlier count instead of throwing: the pairs (5,2) then
				// (5,4) leave the map as 5→4.
				int k = fs.GetInt();
				monsters[k] = fs.GetInt();
			}
		}
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 1947413048;
} // GuardTowerMonsterInfo

//boss战分区表
public sealed class GuardTowerZone : CfgObject
{
	/// <summary>
	/// showbonusid is declared first but read late. The constructor fills it only after all scalar
	/// and award fields, so the declaration order does not describe the stream layout.
	/// </summary>
	public readonly System.Collections.Generic.List<int> showbonusid = new System.Collections.Generic.List<int>();//简单BOSS显示
	public readonly int zoneid;//区id
	public readonly cfg.cmd.condition.MinMaxLevel levellimit;//级别限制
	public readonly int ectypeid;//副本id
	public readonly cfg.map.Vector2 baseposition;//基地位置
	public readonly int mainregionid;//阵法点
	public readonly int baseid;//基地模型
	public readonly cfg.cmd.action.MultiBonus winaward;//胜利奖励
	public readonly cfg.cmd.action.MultiBonus maxkillaward;//伤害第一奖励
	public readonly System.Collections.Generic.List<int> hardshowbonusid = new System.Collections.Generic.List<int>();//困难BOSS显示
	public readonly int hardectypeid;//副本id
	public readonly cfg.map.Vector2 hardbaseposition;//基地位置
	public readonly int hardmainregionid;//阵法点
	public readonly int hardbaseid;//基地模型
	public readonly cfg.cmd.action.MultiBonus hardwinaward;//胜利奖励
	public readonly cfg.cmd.action.MultiBonus hardmaxkillaward;//伤害第一奖励
	public readonly System.Collections.Generic.List<GuardTowerMonsterInfo> monsterwaves = new System.Collections.Generic.List<GuardTowerMonsterInfo>();
	public readonly System.Collections.Generic.Dictionary<int, GuardTowerMonsterInfo> monsterwaves_id = new System.Collections.Generic.Dictionary<int, GuardTowerMonsterInfo>();
	public readonly System.Collections.Generic.List<GuardTowerMonsterInfo> hardmodemonsters = new System.Collections.Generic.List<GuardTowerMonsterInfo>();
	public readonly System.Collections.Generic.Dictionary<int, GuardTowerMonsterInfo> hardmodemonsters_id = new System.Collections.Generic.Dictionary<int, GuardTowerMonsterInfo>();
	public GuardTowerZone(DataStream fs)
	{
		// The normal fields, ectypeid through maxkillaward, are read as one block. The
		// hard-prefixed counterparts follow as a second block of the same shape, then the two
		// display lists, then the two wave lists.
		zoneid = fs.GetInt();
		levellimit = new cfg.cmd.condition.MinMaxLevel(fs);
		ectypeid = fs.GetInt();
		baseposition = new cfg.map.Vector2(fs);
		mainregionid = fs.GetInt();
		baseid = fs.GetInt();
		winaward = new cfg.cmd.action.MultiBonus(fs);
		maxkillaward = new cfg.cmd.action.MultiBonus(fs);
		hardectypeid = fs.GetInt();
		hardbaseposition = new cfg.map.Vector2(fs);
		hardmainregionid = fs.GetInt();
		hardbaseid = fs.GetInt();
		hardwinaward = new cfg.cmd.action.MultiBonus(fs);
		hardmaxkillaward = new cfg.cmd.action.MultiBonus(fs);
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				showbonusid.Add(fs.GetInt());
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				hardshowbonusid.Add(fs.GetInt());
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				// Normal waves and hard-mode waves share the GuardTowerMonsterInfo layout and are
				// read as two consecutive counted blocks. The first count belongs to monsterwaves
				// and the second to hardmodemonsters.
				GuardTowerMonsterInfo v = new GuardTowerMonsterInfo(fs);
				monsterwaves.Add(v);
				// A repeated wave id within one list throws from Dictionary.Add. The same id may
				// appear in both the normal list and the hard list, because each list has its own
				// index.
				monsterwaves_id.Add(v.id, v);
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				GuardTowerMonsterInfo v = new GuardTowerMonsterInfo(fs);
				hardmodemonsters.Add(v);
				hardmodemonsters_id.Add(v.id, v);
			}
		}
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -405938404;
} // GuardTowerZone

//英雄副本表
public sealed class HeroEctype : CfgObject
{
	public readonly System.Collections.Generic.List<MonsterInfo> monsters = new System.Collections.Generic.List<MonsterInfo>();//怪物信息
	public readonly System.Collections.Generic.List<int> showbonusid = new System.Collections.Generic.List<int>();//显示奖励物id，0代表所有与目标相同奖励表id的物品，-1不显示
	public readonly int id;
	public readonly System.Collections.Generic.List<HeroEctypeBonus> heroectypebonus = new System.Collections.Generic.List<HeroEctypeBonus>();//打怪通关奖励
	public readonly int bossid;//团队智力模型id
	public readonly float uiscale;//智力模型UI显示大小
	public readonly int mainregionid;//刷新点
	public readonly int monsterreftime;//刷怪时间
	public HeroEctype(DataStream fs)
	{
		// The constructor reads the scalars id through monsterreftime first, unlike the
		// declaration order. The three lists follow in the order monsters, showbonusid,
		// heroectypebonus.
		id = fs.GetInt();
		bossid = fs.GetInt();
		uiscale = fs.GetFloat();
		mainregionid = fs.GetInt();
		monsterreftime = fs.GetInt();
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				// Each MonsterInfo reads its own counted map and a type-prefixed patrol, so list
				// elements can differ in length within the stream.
				monsters.Add(new MonsterInfo(fs));
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				showbonusid.Add(fs.GetInt());
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				heroectypebonus.Add(new HeroEctypeBonus(fs));
			}
		}
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -943805090;
} // HeroEctype

//英雄副本奖励
public sealed class HeroEctypeBonus : CfgObject
{
	public readonly cfg.cmd.condition.Currency cost;//领取消耗
	public readonly cfg.cmd.action.Bonus bonus;//通关奖励
	public HeroEctypeBonus(DataStream fs)
	{
		cost = new cfg.cmd.condition.Currency(fs);
		// A type string is read from the stream first and passed to GetObject, and the result is
		// cast to Bonus. An object of any other type makes the cast throw InvalidCastException,
		// while a null result is stored as null.
		bonus = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 966995297;
} // HeroEctypeBonus

//团队智力表
public sealed class HeroEctypeMsg : CfgObject
{
	public readonly System.Collections.Generic.List<EctypeRandom> ectyperandom = new System.Collections.Generic.List<EctypeRandom>();
	public readonly int id;
	public readonly string groupname;//组名
	public readonly cfg.cmd.condition.MinLevel openlevel;//开启等级限制
	public readonly System.Collections.Generic.List<int> petid = new System.Collections.Generic.List<int>();//限制的伙伴
	public readonly int defaultid;//随机id替代值
	public readonly string icon;//icon图
	public HeroEctypeMsg(DataStream fs)
	{
		// ectyperandom is declared first but read after icon. The reads here, not the
		// declarations, match the data.
		id = fs.GetInt();
		groupname = fs.GetString();
		openlevel = new cfg.cmd.condition.MinLevel(fs);
		defaultid = fs.GetInt();
		icon = fs.GetString();
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				ectyperandom.Add(new EctypeRandom(fs));
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				petid.Add(fs.GetInt());
			}
		}
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -2041438909;
} // HeroEctypeMsg

public sealed class HeroSets : CfgObject
{
	/// <summary>
	/// resettime and changecost are plain counted lists with no index, and their elements keep the
	/// order in which they were read.
	/// </summary>
	public readonly System.Collections.Generic.List<int> resettime = new System.Collections.Generic.List<int>();
	public readonly System.Collections.Generic.List<cfg.cmd.condition.YuanBao> changecost = new System.Collections.Generic.List<cfg.cmd.condition.YuanBao>();
	public readonly System.Collections.Generic.List<HeroEctypeMsg> ectypemsg = new System.Collections.Generic.List<HeroEctypeMsg>();
	public readonly System.Collections.Generic.Dictionary<int, HeroEctypeMsg> ectypemsg_id = new System.Collections.Generic.Dictionary<int, HeroEctypeMsg>();
	/// <summary>
	/// bonusrefreshtime is a compile-time constant rather than stream data, so it is the same for
	/// every HeroSets record.
	/// </summary>
	public const int bonusrefreshtime = 5;
	public readonly cfg.cmd.condition.Limit dailylimit;
	public HeroSets(DataStream fs)
	{
		// dailylimit is declared last but read first, ahead of the three counted lists.
		dailylimit = new cfg.cmd.condition.Limit(fs);
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				resettime.Add(fs.GetInt());
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				changecost.Add(new cfg.cmd.condition.YuanBao(fs));
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				HeroEctypeMsg v = new HeroEctypeMsg(fs);
				ectypemsg.Add(v);
				// HeroEctypeMsg ids must be unique within ectypemsg. Otherwise Dictionary.Add
				// throws and the whole HeroSets read fails.
				ectypemsg_id.Add(v.id, v);
			}
		}
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 1653066327;
} // HeroSets

public sealed class HPCheck : Action
{
	public readonly int id;
	public readonly int op;
	public readonly float percent;
	public readonly bool slowmotion;//角色死亡前是否慢动作
	public readonly string motionid;//慢动作的指定镜头ID，为空则为默认的滚动镜头
	public readonly bool autofight;//角色死亡时是否自动战斗
	/// <summary>
	/// base(fs) runs before this body, so the Action part of the record is consumed before id, op
	/// and the rest. Every subclass of Action, ExeCondition and Rune here relies on this prefix
	/// order.
	/// </summary>
	public HPCheck(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
		// op is read as an int here, while HPPercent reads its op as a string, so the two records
		// have different layouts despite the matching field names.
		op = fs.GetInt();
		percent = fs.GetFloat();
		slowmotion = fs.GetBool();
		motionid = fs.GetString();
		autofight = fs.GetBool();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -1145673580;
} // HPCheck

public sealed class HPPercent : ExeCondition
{
	public readonly int id;
	public readonly string op;
	public readonly float percent;
	public HPPercent(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
		op = fs.GetString();
		percent = fs.GetFloat();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 1393046737;
} // HPPercent

public sealed class ItemRune : Rune
{
	public readonly int itemid;
	public readonly int num;
	/// <summary>
	/// Rune's constructor reads id, model and icon first, so an ItemRune sits in the stream as id,
	/// model, icon, itemid, num.
	/// </summary>
	public ItemRune(DataStream fs) : base(fs)
	{
		itemid = fs.GetInt();
		num = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -845477927;
} // ItemRune

//击杀监听
public sealed class KillMonster : Action
{
	public readonly System.Collections.Generic.List<MissionKillMonster> missions = new System.Collections.Generic.List<MissionKillMonster>();
	public readonly System.Collections.Generic.Dictionary<int, MissionKillMonster> missions_monsterid = new System.Collections.Generic.Dictionary<int, MissionKillMonster>();
    public readonly bool slowmotion;//角色死亡前是否慢动作
	public readonly string motionid;//慢动作的指定镜头ID，为空则为默认的滚动镜头
	public readonly bool autofight;//角色死亡时是否自动战斗
	public KillMonster(DataStream fs) : base(fs)
	{
		{
			// KillMonster reads its counted mission block before its three scalars, whereas
			// HPCheck reads its slowmotion, motionid and autofight values straight after its own
			// numbers.
			int n = fs.GetInt();
			while (n-- > 0)
			{
				MissionKillMonster v = new MissionKillMonster(fs);
				missions.Add(v);
				// The index is keyed by monsterid, so two missions for the same monster in one
				// KillMonster make Dictionary.Add throw.
				missions_monsterid.Add(v.monsterid, v);
			}
		}
		slowmotion = fs.GetBool();
		motionid = fs.GetString();
		autofight = fs.GetBool();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -905870288;
} // KillMonster

//布局区
public sealed class Layout : CfgObject
{
	public readonly System.Collections.Generic.List<Passage> enters = new System.Collections.Generic.List<Passage>();
	public readonly System.Collections.Generic.Dictionary<int, Passage> enters_id = new System.Collections.Generic.Dictionary<int, Passage>();
	public readonly System.Collections.Generic.List<Passage> exits = new System.Collections.Generic.List<Passage>();
	public readonly System.Collections.Generic.Dictionary<int, Passage> exits_id = new System.Collections.Generic.Dictionary<int, Passage>();
	public readonly System.Collections.Generic.List<Action> scripts = new System.Collections.Generic.List<Action>();//区进入和离开时执行的逻辑
	public readonly int id;//唯一编号，作为引用需求
	public readonly string name;
	public readonly cfg.map.Vector2 reviveposition;//区内复活位置
	public readonly int gfxid;
	public readonly bool candrag;//可否将本区从副本中拖走关闭
	public readonly int dragcount;//拖拽次数
	public readonly Area area;
	public readonly int type;//0-enter,1-normal,2-exit
	public readonly cfg.map.Vector2 startposition;
	public readonly float startrotation;
	public Layout(DataStream fs)
	{
		id = fs.GetInt();
		name = fs.GetString();
		reviveposition = new cfg.map.Vector2(fs);
		gfxid = fs.GetInt();
		candrag = fs.GetBool();
		dragcount = fs.GetInt();
		// area is read the same way as other type-prefixed fields: a string, then GetObject, then
		// a cast to Area, which throws if the object is of another type.
		area = (Area)fs.GetObject(fs.GetString());
		// The field's comment gives the values 0, 1 and 2, which match the LayoutType constants.
		// The constructor stores whatever integer it reads without checking the range.
		type = fs.GetInt();
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				// Entrances and exits share the Passage layout and are told apart only by the
				// counted block they come from. Each block has its own id index, so one Passage id
				// may appear once in enters and once in exits.
				Passage v = new Passage(fs);
				enters.Add(v);
				enters_id.Add(v.id, v);
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				Passage v = new Passage(fs);
				exits.Add(v);
				exits_id.Add(v.id, v);
			}
		}
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				// Each script is a type-prefixed Action, and the scripts are read one after
				// another in stream order.
				scripts.Add((Action)fs.GetObject(fs.GetString()));
			}
		}
		// startposition and startrotation come after all three lists, at the very end of the
		// record's data.
		startposition = new cfg.map.Vector2(fs);
		startrotation = fs.GetFloat();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -1290598122;
} // Layout

public sealed class LayoutFinished : Action
{
	public readonly int flayoutid;
	public LayoutFinished(DataStream fs) : base(fs)
	{
		flayoutid = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -242305112;
} // LayoutFinished

public sealed class LayoutType
{
	/// <summary>
	/// NULL is -1, which keeps it distinct from ENTER, whose code is 0.
	/// </summary>
	public const int NULL = -1;
	public const int ENTER = 0;
	public const int NORMAL = 1;
	public const int EXIT = 2;
} // LayoutType

public sealed class MatchType
{
	/// <summary>
	/// The codes here start at 1 and there is no 0 entry. NULL stays at -1.
	/// </summary>
	public const int NULL = -1;
	public const int TEAM_FIGHT = 1;
	public const int GUARD_TOWER = 2;
	public const int MULTI_STORY= 3;
	public const int ATTACK_CITY= 4;
	public const int TEAM_SPEED= 5;
} // MatchType

public sealed class MathOperator
{
	/// <summary>
	/// Follows the same pattern as the other constant classes: NULL is -1 and the four operators
	/// take 1 through 4.
	/// </summary>
	public const int NULL = -1;
	public const int ADD = 1;
	public const int SUB = 2;
	public const int MUL = 3;
	public const int SET = 4;
} // MathOperator

/// <summary>
/// MissionCollectMineral and MissionKillMonster have the same three-int layout, in the order id,
/// enviroment, count. Only the first field's name and the TYPEID differ.
/// </summary>
public sealed class MissionCollectMineral : CfgObject
{
	public readonly int mineralid;
	public readonly int enviroment;
	public readonly int count;
	public MissionCollectMineral(DataStream fs)
	{
		mineralid = fs.GetInt();
		enviroment = fs.GetInt();
		count = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -508049504;
} // MissionCollectMineral

public sealed class MissionKillMonster : CfgObject
{
	public readonly int monsterid;
	public readonly int enviroment;
	public readonly int count;
	public MissionKillMonster(DataStream fs)
	{
		monsterid = fs.GetInt();
		enviroment = fs.GetInt();
		count = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 507461980;
} // MissionKillMonster

public sealed class MonsterInfo : CfgObject
{
	/// <summary>
	/// The map is filled from count-prefixed key/value pairs, and a repeated key keeps the last
	/// value read.
	/// </summary>
	public readonly System.Collections.Generic.Dictionary<int,int> monsters = new System.Collections.Generic.Dictionary<int,int>();
	public readonly bool isboss;
	public readonly int regionid;//刷新点
	public readonly cfg.map.PatrolInfo patrol;//怪物巡逻
	public MonsterInfo(DataStream fs)
	{
		// isboss and regionid come before the map and patrol comes after it, so the length of the
		// map decides where patrol starts in the stream.
		isboss = fs.GetBool();
		regionid = fs.GetInt();
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				int k = fs.GetInt();
				monsters[k] = fs.GetInt();
			}
		}
		patrol = (cfg.map.PatrolInfo)fs.GetObject(fs.GetString());
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -1420007108;
} // MonsterInfo

//刷怪信息表
public sealed class MonsterRefreshInfo : CfgObject
{
	public readonly int regionid;//刷新点
	public readonly cfg.map.MonsterSpawn monsters;//怪物刷新
	public readonly cfg.map.PatrolInfo patrol;//怪物巡逻
	public MonsterRefreshInfo(DataStream fs)
	{
		regionid = fs.GetInt();
		// monsters is read through a fixed constructor, while patrol is type-prefixed, so the data
		// decides its concrete kind.
		monsters = new cfg.map.MonsterSpawn(fs);
		patrol = (cfg.map.PatrolInfo)fs.GetObject(fs.GetString());
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 1331291611;
} // MonsterRefreshInfo

//向指定路径移动或者向指定位置移动
public sealed class Move : Action
{
	public readonly int targetid;
	public readonly int pathid;
	public readonly cfg.map.Vector3 rotation;
	public Move(DataStream fs) : base(fs)
	{
		targetid = fs.GetInt();
		pathid = fs.GetInt();
		rotation = new cfg.map.Vector3(fs);
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 1772999869;
} // Move

//多人副本
public sealed class MultiPlayerEctype : CfgObject
{
	public readonly System.Collections.Generic.List<int> opentime = new System.Collections.Generic.List<int>();//开启时间列表
	public readonly cfg.cmd.condition.MinMaxLevel requirelevel;//级别限制
	public readonly int fightforce;//战力限制
	public readonly int signuptime;//报名时间
	public readonly int dailytimes;//活动一天进行的次数
	public readonly cfg.cmd.condition.VipLimits viptimes;//活动VIP增加进行的次数
	public readonly string openbroadcast;//开启广播Key
	public readonly int entertime;//多人副本进入时间
	public readonly int waittime;//等待队友时间
	public readonly System.Collections.Generic.List<cfg.cmd.action.OneItem> showbonusid = new System.Collections.Generic.List<cfg.cmd.action.OneItem>();
	public readonly System.Collections.Generic.List<GradeBonus> gradebonus = new System.Collections.Generic.List<GradeBonus>();//评级奖励
	/// <summary>
	/// COINPOINT_OPEN_LEVEL is a constant rather than stream data.
	/// </summary>
	public const int COINPOINT_OPEN_LEVEL = 30;
	public MultiPlayerEctype(DataStream fs)
	{
		// requirelevel and fightforce are read before the opentime list, and signuptime follows
		// it, which differs from the declaration order.
		requirelevel = new cfg.cmd.condition.MinMaxLevel(fs);
		fightforce = fs.GetInt();
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				opentime.Add(fs.GetInt());
			}
		}
		signuptime = fs.GetInt();
		dailytimes = fs.GetInt();
		viptimes = new cfg.cmd.condition.VipLimits(fs);
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				// showbonusid holds OneItem records here, not the plain int ids that fields of the
				// same name hold in other classes.
				showbonusid.Add(new cfg.cmd.action.OneItem(fs));
			}
		}
		openbroadcast = fs.GetString();
		entertime = fs.GetInt();
		waittime = fs.GetInt();
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				gradebonus.Add(new GradeBonus(fs));
			}
		}
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -1683056250;
} // MultiPlayerEctype

public sealed class MultiRune : Rune
{
	public readonly cfg.cmd.action.MultiBonus items;
	public MultiRune(DataStream fs) : base(fs)
	{
		items = new cfg.cmd.action.MultiBonus(fs);
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 506115751;
} // MultiRune

public sealed class OnceTimer : Action
{
	public readonly int id;
	public readonly int time;
	public OnceTimer(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
		time = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 2025651160;
} // OnceTimer

public sealed class Parallel : Action
{
	/// <summary>
	/// Parallel and Sequence have identical layouts: a counted list of type-prefixed Actions. Only
	/// the class, and therefore the TYPEID, tells them apart.
	/// </summary>
	public readonly System.Collections.Generic.List<Action> actions = new System.Collections.Generic.List<Action>();
	public Parallel(DataStream fs) : base(fs)
	{
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				// Each element is preceded by its own type string, and the cast throws if
				// GetObject returns something that is not an Action.
				actions.Add((Action)fs.GetObject(fs.GetString()));
			}
		}
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -851545869;
} // Parallel

//区间通道
public sealed class Passage : CfgObject
{
	public readonly int curveid;//路径曲线编号
	public readonly int linkedlayout;//连接的目标区编号
	public readonly int id;
	public Passage(DataStream fs)
	{
		// The order is curveid, linkedlayout, id, so the id that keys enters_id and exits_id is
		// the last field of a Passage.
		curveid = fs.GetInt();
		linkedlayout = fs.GetInt();
		id = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -2104230174;
} // Passage

public sealed class PathFinding : Action
{
	public readonly string content;
	public readonly int curveid;
	public PathFinding(DataStream fs) : base(fs)
	{
		content = fs.GetString();
		curveid = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -1774415560;
} // PathFinding

//个人BOSS追加特殊配置
public sealed class PersonalBoss : CfgObject
{
	public readonly int ectypeid;//进入副本ID
	public readonly int battlepower;//挑战建议战力
	public readonly cfg.cmd.condition.MinLevel openlevel;//开启等级限制
	public readonly cfg.cmd.condition.MinVipLevel viplimit;//VIP等级限制
	public readonly cfg.cmd.condition.CompleteTask tasklimit;//完成任务限制
	public readonly string taskdescribe;//任务完成描述
	public readonly string name;//BOSS名称
	public readonly System.Collections.Generic.List<int> showbonusitemid = new System.Collections.Generic.List<int>();//显示奖励表配置物品ID
	public readonly int bossid;//BOSSID
	public readonly string allowicon;//可挑战图标
	public readonly string forbidicon;//不可挑战图标
	public readonly string bossicon;//引导界面BOSS图标
	public readonly float localposx;//引导界面显示位置X
	public readonly float localposy;//引导界面显示位置Y
	public readonly float scale;//引导界面BOSS图标显示大小
	public readonly string bosstalk;//挑战时BOSS嘲讽台词
	public readonly string introduction;//挑战时BOSS自我介绍背景文字
	public readonly int mainregionid;//刷怪中心点
	public readonly int monsterreftime;//刷怪时间
	/// <summary>
	/// The four constants below are not read from the stream and are the same for every
	/// PersonalBoss.
	/// </summary>
	public const int TALK_INTERVAL = 5;//BOSS说话间隔
	public const int TALK_LAST = 5;//BOSS台词持续时间
	public const int ENDOFFTIME = 1;//战斗结束时间默认值
	public const int REVIVETIME = 30;//突破副本复活默认参数
	public readonly System.Collections.Generic.List<MonsterInfo> monsters = new System.Collections.Generic.List<MonsterInfo>();//怪物信息
	public readonly cfg.cmd.action.Bonus bonus;//清除奖励
	public readonly cfg.cmd.condition.VipLimits daylimit;//每日开启次数
	public PersonalBoss(DataStream fs)
	{
		// The reads form one long fixed sequence. showbonusitemid is counted between name and
		// bossid, and monsters between monsterreftime and bonus, so each list's length shifts
		// every field after it.
		ectypeid = fs.GetInt();
		battlepower = fs.GetInt();
		openlevel = new cfg.cmd.condition.MinLevel(fs);
		viplimit = new cfg.cmd.condition.MinVipLevel(fs);
		tasklimit = new cfg.cmd.condition.CompleteTask(fs);
		taskdescribe = fs.GetString();
		name = fs.GetString();
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				showbonusitemid.Add(fs.GetInt());
			}
		}
		bossid = fs.GetInt();
		allowicon = fs.GetString();
		forbidicon = fs.GetString();
		bossicon = fs.GetString();
		localposx = fs.GetFloat();
		localposy = fs.GetFloat();
		scale = fs.GetFloat();
		bosstalk = fs.GetString();
		introduction = fs.GetString();
		mainregionid = fs.GetInt();
		monsterreftime = fs.GetInt();
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				monsters.Add(new MonsterInfo(fs));
			}
		}
		// bonus is type-prefixed and cast like the other polymorphic fields, and daylimit is the
		// final field read.
		bonus = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
		daylimit = new cfg.cmd.condition.VipLimits(fs);
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -1861901639;
} // PersonalBoss

public sealed class PlayAudio : Action
{
	public readonly int id;
	public PlayAudio(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -192078954;
} // PlayAudio

public sealed class PlayCG : Action
{
	public readonly string name;
	public readonly bool canskip;
	public PlayCG(DataStream fs) : base(fs)
	{
		name = fs.GetString();
		canskip = fs.GetBool();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -1166629756;
} // PlayCG

public sealed class PlayerEffect : Action
{
	public readonly int id;
	public PlayerEffect(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 2025963710;
} // PlayerEffect

public sealed class PlaySkill : Action
{
	public readonly int characterid;
	public readonly int skillid;
	public readonly cfg.map.Vector2 position;
	public PlaySkill(DataStream fs) : base(fs)
	{
		characterid = fs.GetInt();
		skillid = fs.GetInt();
		position = new cfg.map.Vector2(fs);
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -175748591;
} // PlaySkill

public sealed class RandomRune : Rune
{
	public readonly System.Collections.Generic.List<RuneRandomInfo> runes = new System.Collections.Generic.List<RuneRandomInfo>();
	/// <summary>
	/// After the Rune prefix, a RandomRune carries only a counted list of RuneRandomInfo pairs.
	/// </summary>
	public RandomRune(DataStream fs) : base(fs)
	{
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				runes.Add(new RuneRandomInfo(fs));
			}
		}
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 1682640521;
} // RandomRune

public sealed class RemoveDescription : Action
{
	/// <summary>
	/// Reads nothing beyond the base Action fields, so the record's data is exactly the Action
	/// prefix. ResumeGuide and ShowGlobalTips have the same shape.
	/// </summary>
	public RemoveDescription(DataStream fs) : base(fs)
	{
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 1188347756;
} // RemoveDescription

//重置次数
public sealed class ResetOpenCount : CfgObject
{
	public readonly cfg.cmd.condition.VipLimits cost;
	public ResetOpenCount(DataStream fs)
	{
		cost = new cfg.cmd.condition.VipLimits(fs);
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -892959166;
} // ResetOpenCount

public sealed class ResumeGuide : Action
{
	public ResumeGuide(DataStream fs) : base(fs)
	{
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 1232624739;
} // ResumeGuide

//玩家复活功能消耗表
public sealed class ReviveCost : CfgObject
{
	public readonly cfg.cmd.condition.XuNiBi cost;//次数以及消耗
	public ReviveCost(DataStream fs)
	{
		cost = new cfg.cmd.condition.XuNiBi(fs);
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 140485294;
} // ReviveCost

//玩家复活功能表
public sealed class ReviveInfo : CfgObject
{
	public readonly int type;//点击复活界面消耗
	public readonly int maxcount;//最大点击复活次数
	public readonly cfg.map.Vector2 position;//复活位置
	public readonly int time;//复活时间
	public readonly cfg.cmd.condition.Currency cost;//复活所需要扣除的花费，其中amount为复活的防刷点击间隔时间秒数
	public ReviveInfo(DataStream fs)
	{
		type = fs.GetInt();
		maxcount = fs.GetInt();
		position = new cfg.map.Vector2(fs);
		time = fs.GetInt();
		cost = new cfg.cmd.condition.Currency(fs);
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 140662671;
} // ReviveInfo

public abstract class Rune : CfgObject
{
	public readonly int id;//唯一编号
	public readonly string model;
	public readonly string icon;
	/// <summary>
	/// Rune is abstract and does not override GetTypeId itself. Its constructor reads the prefix of
	/// id, model and icon that ItemRune, MultiRune and RandomRune each consume first.
	/// </summary>
	public Rune(DataStream fs)
	{
		id = fs.GetInt();
		model = fs.GetString();
		icon = fs.GetString();
	}
} // Rune

public sealed class RuneInfo : CfgObject
{
	/// <summary>
	/// RuneInfo and RuneRandomInfo share a two-int layout and differ only in field names and
	/// TYPEID. The integers are stored as read, with no scaling.
	/// </summary>
	public readonly int runeid;
	public readonly int weight;
	public RuneInfo(DataStream fs)
	{
		runeid = fs.GetInt();
		weight = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -1202551308;
} // RuneInfo

public sealed class RuneRandomInfo : CfgObject
{
	public readonly int rune;
	public readonly int droprate;
	public RuneRandomInfo(DataStream fs)
	{
		rune = fs.GetInt();
		droprate = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -2032650025;
} // RuneRandomInfo

public sealed class Sequence : Action
{
	public readonly System.Collections.Generic.List<Action> actions = new System.Collections.Generic.List<Action>();
	public Sequence(DataStream fs) : base(fs)
	{
		{
			int n = fs.GetInt();
			while (n-- > 0)
			{
				actions.Add((Action)fs.GetObject(fs.GetString()));
			}
		}
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -673400147;
} // Sequence

public sealed class SetEnviroment : Action
{
	/// <summary>
	/// name is read as an int code here, not as a string.
	/// </summary>
	public readonly int name;
	public readonly int value;
	public SetEnviroment(DataStream fs) : base(fs)
	{
		name = fs.GetInt();
		value = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -25443379;
} // SetEnviroment

public sealed class ShapeShift : Action
{
	public readonly int characterid;
	public readonly int shapeid;
	public ShapeShift(DataStream fs) : base(fs)
	{
		characterid = fs.GetInt();
		shapeid = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -2007367347;
} // ShapeShift

public sealed class ShowGlobalTips : Action
{
	public ShowGlobalTips(DataStream fs) : base(fs)
	{
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = -1849327036;
} // ShowGlobalTips

public sealed class slowtime : CfgObject
{
	public readonly int id;
	public readonly float rate;
	public readonly float duration;
	/// <summary>
	/// Reads an int id and then two floats, storing them with no range checks.
	/// </summary>
	public slowtime(DataStream fs)
	{
		id = fs.GetInt();
		rate = fs.GetFloat();
		duration = fs.GetFloat();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 1124545306;
} // slowtime

public sealed class SpecialEffect : Action
{
	public readonly string path;
	public readonly bool isopen;
	public SpecialEffect(DataStream fs) : base(fs)
	{
		path = fs.GetString();
		isopen = fs.GetBool();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 552233022;
} // SpecialEffect

/// <summary>
/// Reads a single int after its ExeCondition prefix.
/// </summary>
public sealed class SpecialSwitch : ExeCondition
{
	public readonly int id;
	public SpecialSwitch(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
	}
	public sealed override int GetTypeId()
	{
		return TYPEID;
	}
	public const int TYPEID = 968844769;
} // SpecialSwitch

} // ectype
} // cfg
