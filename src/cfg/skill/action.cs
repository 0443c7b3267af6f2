/*
 * Defines read-only configuration records for skills and roles, each filled by its constructor
 * from a DataStream that every constructor reads sequentially. A constructor reads its scalar
 * fields in a fixed order, then each collection as an int count followed by that many elements,
 * and it builds nested records by passing the same stream on so they consume their bytes inline.
 * As a result, the order of reads in every constructor must match the serialized layout exactly.
 * Several records also index their list items by a key in a parallel Dictionary, and every class
 * deriving from CfgObject, ModelActionBase or Action reports its own TYPEID through GetTypeId.
 */
using System.Collections.Generic;

namespace cfg.skill
{
/// <summary>
/// Skill action record that extends the ModelActionBase fields with timing, targeting and movement
/// flags and with three keyed child collections: attack lists, hit zones and be-attack effects.
/// </summary>
public sealed class SkillAction : ModelActionBase
{
    public const int TYPEID = -1358103392;
    public const int TARGET_ENERMY = 1;
    public const int TARGET_TEAMMATE = 2;
    public const int TARGET_SELF = 3;
    public const int TARGET_ALL = 4;
    public const int RELATE_SELF = 1;
    public const int RELATE_TARGET = 2;
    public const float DEFAULT_NEXTSKILLEXPIRETIME = 1f;
    public readonly float nextskillexpiretime;
    public readonly float endattackingtime;
    public readonly bool needtarget;
    public readonly bool showprogress;
    public readonly bool caninterrupt;
    public readonly float attackrange;
    public readonly bool showattackaera;
    public readonly bool canrotate;
    public readonly bool canmove;
    public readonly float startmovetime;
    public readonly float endmovetime;
    /// <summary>
    /// Stored as read from the stream and not checked against RELATE_SELF or RELATE_TARGET, so any
    /// int is accepted.
    /// </summary>
    public readonly int relatetype;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    /// <summary>
    /// Each child collection is kept twice: the list keeps stream order and the paired dictionary
    /// gives lookup by the child's id. Both are filled in the same loop, so they hold the same
    /// objects.
    /// </summary>
    public readonly List<AttackList> attacklists = new List<AttackList>();
    public readonly Dictionary<int, AttackList> attacklists_id = new Dictionary<int, AttackList>();
    public readonly List<HitZone> hitzones = new List<HitZone>();
    public readonly Dictionary<int, HitZone> hitzones_id = new Dictionary<int, HitZone>();
    public readonly List<BeAttackEffect> beattackeffects = new List<BeAttackEffect>();
    public readonly Dictionary<int, BeAttackEffect> beattackeffects_id = new Dictionary<int, BeAttackEffect>();
    /// <summary>
    /// The base ModelActionBase constructor runs first and reads its own fields, so this class's
    /// bytes begin right after them. Reordering any GetFloat, GetBool or GetInt call below would
    /// shift every later field and misread the rest of the stream.
    /// </summary>
    public SkillAction(DataStream fs) : base(fs)
    {
        nextskillexpiretime = fs.GetFloat();
        endattackingtime = fs.GetFloat();
        needtarget = fs.GetBool();
        showprogress = fs.GetBool();
        caninterrupt = fs.GetBool();
        attackrange = fs.GetFloat();
        showattackaera = fs.GetBool();
        canrotate = fs.GetBool();
        canmove = fs.GetBool();
        startmovetime = fs.GetFloat();
        endmovetime = fs.GetFloat();
        relatetype = fs.GetInt();
        // The three collections follow one another in a fixed order (attack lists, hit zones,
        // effects), and each has its own count prefix.
        int attackListCount = fs.GetInt();
        // Post-decrement runs the body exactly count times: with a count of 2 the test sees 2 and
        // then 1, and it stops at 0. A zero or negative count reads nothing and leaves the
        // collection empty.
        while (attackListCount-- > 0)
        {
            AttackList attackList = new AttackList(fs);
            attacklists.Add(attackList);
            // Dictionary.Add throws ArgumentException on a repeated key, so two attack lists with
            // the same id make the whole constructor fail instead of overwriting one another. The
            // hit zone and effect loops below behave the same way.
            attacklists_id.Add(attackList.id, attackList);
        }
        int hitZoneCount = fs.GetInt();
        while (hitZoneCount-- > 0)
        {
            HitZone hitZone = new HitZone(fs);
            hitzones.Add(hitZone);
            hitzones_id.Add(hitZone.id, hitZone);
        }
        int effectCount = fs.GetInt();
        while (effectCount-- > 0)
        {
            BeAttackEffect effect = new BeAttackEffect(fs);
            beattackeffects.Add(effect);
            beattackeffects_id.Add(effect.id, effect);
        }
    }
}
}

namespace cfg.skill
{
/// <summary>
/// Text for a skill: its id, a name, and an ordered list of description strings.
/// </summary>
public sealed class SkillDescribe : CfgObject
{
    public const int TYPEID = -1087880523;
    public readonly int skillid;
    public readonly string name;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<string> description = new List<string>();
    public SkillDescribe(DataStream fs)
    {
        skillid = fs.GetInt();
        name = fs.GetString();
        // The description lines are stored in the order they are read, and a count of zero gives
        // an empty list rather than null.
        int count = fs.GetInt();
        while (count-- > 0)
        {
            description.Add(fs.GetString());
        }
    }
}
}

namespace cfg.skill
{
/// <summary>
/// Per-skill record with cost and cooldown values and an ordered list of hit point actions. The
/// concrete type of each action is chosen at read time.
/// </summary>
public sealed class Skilldmg : CfgObject
{
    public const int TYPEID = 1707681524;
    public readonly int id;
    public readonly string name;
    public readonly int nextskillid;
    public readonly string actionname;
    public readonly int actiontype;
    public readonly string icon;
    public readonly string introduction;
    public readonly bool isnormal;
    public readonly float cd;
    public readonly float cost;
    public readonly float costperlvl;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<HitPointAction> hitpoints = new List<HitPointAction>();
    /// <summary>
    /// Reads eleven scalar fields in declaration order and then the hit point list. The strings and
    /// numbers are stored without any validation.
    /// </summary>
    public Skilldmg(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        nextskillid = fs.GetInt();
        actionname = fs.GetString();
        actiontype = fs.GetInt();
        icon = fs.GetString();
        introduction = fs.GetString();
        isnormal = fs.GetBool();
        cd = fs.GetFloat();
        cost = fs.GetFloat();
        costperlvl = fs.GetFloat();
        int count = fs.GetInt();
        while (count-- > 0)
        {
            // Each element is preceded by a type-name string that GetObject uses to pick which
            // object to build from the stream. The cast throws InvalidCastException if the built
            // object is not a HitPointAction, and that aborts the whole record.
            hitpoints.Add((HitPointAction)fs.GetObject(fs.GetString()));
        }
    }
}
}

namespace cfg.skill
{
/// <summary>
/// Level-up cost table for one skill. It holds ownership and awake-level requirements plus one
/// SkillLvlupData entry per step, in stream order.
/// </summary>
public sealed class SkillLvlupCost : CfgObject
{
    public const int TYPEID = 1513480448;
    public readonly int skillid;
    public readonly string owner;
    public readonly int nextskillid;
    public readonly int requireawakelvl;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<SkillLvlupData> skilllvlupdata = new List<SkillLvlupData>();
    /// <summary>
    /// The four scalars come before the count, and each SkillLvlupData then reads its own bytes
    /// from the same stream.
    /// </summary>
    public SkillLvlupCost(DataStream fs)
    {
        skillid = fs.GetInt();
        owner = fs.GetString();
        nextskillid = fs.GetInt();
        requireawakelvl = fs.GetInt();
        int count = fs.GetInt();
        while (count-- > 0)
        {
            skilllvlupdata.Add(new SkillLvlupData(fs));
        }
    }
}
}

namespace cfg.skill
{
/// <summary>
/// One level-up step: a required level plus two currency conditions that are built directly from
/// the stream.
/// </summary>
public sealed class SkillLvlupData : CfgObject
{
    public const int TYPEID = 1513496797;
    public readonly int requirelvl;
    public readonly cfg.cmd.condition.XuNiBi requirecurrency1;
    public readonly cfg.cmd.condition.ZaoHua requirecurrency2;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public SkillLvlupData(DataStream fs)
    {
        requirelvl = fs.GetInt();
        // The two conditions are read back to back after requirelvl. Their constructors decide how
        // many bytes each one consumes, so this order must not change.
        requirecurrency1 = new cfg.cmd.condition.XuNiBi(fs);
        requirecurrency2 = new cfg.cmd.condition.ZaoHua(fs);
    }
}
}

namespace cfg.skill
{
/// <summary>
/// Integer constants for skill kinds, with NULL at -1. Nothing here maps them to other values or
/// checks them.
/// </summary>
public sealed class SkillType
{
    public const int NULL = -1;
    public const int ACTIVE = 1;
    public const int PASSIVE = 2;
    public SkillType()
    {
    }
}
}

namespace cfg.skill
{
/// <summary>
/// Sound action that extends the Action fields with a probability, a volume range and a list of
/// sound paths.
/// </summary>
public sealed class SoundEffect : Action
{
    public const int TYPEID = -1561350087;
    public readonly float probability;
    public readonly float volumemin;
    public readonly float volumemax;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<string> pathlist = new List<string>();
    /// <summary>
    /// After the base Action fields, it reads probability, volumemin and volumemax, then the path
    /// count and the paths. The values are stored exactly as read, with no ordering enforced
    /// between min and max.
    /// </summary>
    public SoundEffect(DataStream fs) : base(fs)
    {
        probability = fs.GetFloat();
        volumemin = fs.GetFloat();
        volumemax = fs.GetFloat();
        // The paths keep stream order, and duplicate paths are kept as separate entries.
        int count = fs.GetInt();
        while (count-- > 0)
        {
            pathlist.Add(fs.GetString());
        }
    }
}
}

namespace cfg.skill
{
/// <summary>
/// Abstract base for spawned objects. It adds an id, a spawn type and a life value to the Action
/// fields, and subclasses read their own fields after these three.
/// </summary>
public abstract class SpawnObject : Action
{
    public const int SPAWNTYPE_FLYWEAPON = 0;
    public const int SPAWNTYPE_BOMB = 1;
    public const int SPAWNTYPE_OBJECT = 2;
    public readonly int id;
    /// <summary>
    /// Read as a raw int and not checked against the SPAWNTYPE constants.
    /// </summary>
    public readonly int spawntype;
    public readonly float life;
    /// <summary>
    /// Because a subclass constructor runs only after this one returns, the three fields here
    /// always come first in any subclass's byte layout, ahead of fields such as TraceObject's.
    /// </summary>
    public SpawnObject(DataStream fs) : base(fs)
    {
        id = fs.GetInt();
        spawntype = fs.GetInt();
        life = fs.GetFloat();
    }
}
}

namespace cfg.skill
{
/// <summary>
/// Numeric parameters for a trace curve, identified by id. All are plain floats read in declaration
/// order.
/// </summary>
public sealed class TraceCurve : CfgObject
{
    public const int TYPEID = -245162287;
    public readonly int id;
    public readonly float velocity;
    public readonly float angle;
    public readonly float hacc;
    public readonly float vacc;
    public readonly float hbounceacc;
    public readonly float vbounceacc;
    public readonly float bouncecoe;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    /// <summary>
    /// Reads one int and seven floats in the order the fields are declared, with no derived values.
    /// </summary>
    public TraceCurve(DataStream fs)
    {
        id = fs.GetInt();
        velocity = fs.GetFloat();
        angle = fs.GetFloat();
        hacc = fs.GetFloat();
        vacc = fs.GetFloat();
        hbounceacc = fs.GetFloat();
        vbounceacc = fs.GetFloat();
        bouncecoe = fs.GetFloat();
    }
}
}

namespace cfg.skill
{
/// <summary>
/// Abstract spawned object that follows a trace. It adds an effect id, a curve id, a positional
/// offset and bind types to the SpawnObject fields.
/// </summary>
public abstract class TraceObject : SpawnObject
{
    public const int TRACETYPE_FLY = 0;
    public const int TRACETYPE_FIXED = 1;
    public const int BINDTYPE_BODY = 0;
    public const int BINDTYPE_HEAD = 1;
    public const int BINDTYPE_FOOT = 2;
    public const float BODY_CORRECT = 0.7f;
    public const float HEAD_CORRECT = 1.3f;
    public readonly int effectid;
    public readonly bool totarget;
    /// <summary>
    /// Stored as a bare int. Nothing here resolves it to a TraceCurve, so any lookup by
    /// TraceCurve.id happens elsewhere.
    /// </summary>
    public readonly int tracecurveid;
    public readonly float offsetx;
    public readonly float offsety;
    public readonly float offsetz;
    public readonly int tracetype;
    public readonly int casterbindtype;
    public readonly int targetbindtype;
    /// <summary>
    /// The SpawnObject and Action fields are read before these nine, and the three offsets are read
    /// as x, y, z in that order.
    /// </summary>
    public TraceObject(DataStream fs) : base(fs)
    {
        effectid = fs.GetInt();
        totarget = fs.GetBool();
        tracecurveid = fs.GetInt();
        offsetx = fs.GetFloat();
        offsety = fs.GetFloat();
        offsetz = fs.GetFloat();
        tracetype = fs.GetInt();
        casterbindtype = fs.GetInt();
        targetbindtype = fs.GetInt();
    }
}
}

namespace cfg.role
{
/// <summary>
/// Per-career table of level status entries, held both as an ordered list and as a dictionary keyed
/// by level.
/// </summary>
public sealed class BasicStatus : CfgObject
{
    public const int TYPEID = 2065026162;
    public readonly int career;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<LevelStatusInfo> levelstatusinfo = new List<LevelStatusInfo>();
    public readonly Dictionary<int, LevelStatusInfo> levelstatusinfo_level = new Dictionary<int, LevelStatusInfo>();
    /// <summary>
    /// Reads the career int, then a counted run of LevelStatusInfo records that each read a level
    /// and an Attr.
    /// </summary>
    public BasicStatus(DataStream fs)
    {
        career = fs.GetInt();
        int count = fs.GetInt();
        while (count-- > 0)
        {
            LevelStatusInfo info = new LevelStatusInfo(fs);
            levelstatusinfo.Add(info);
            // A repeated level makes Dictionary.Add throw, so levels must be unique within one
            // career.
            levelstatusinfo_level.Add(info.level, info);
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// Three int limits read in order. The same record is also nested inside RoleConfig.
/// </summary>
public sealed class BroadcastLimit : CfgObject
{
    public const int TYPEID = -683190392;
    public readonly int maxtotalremain;
    public readonly int maxsendpersecond;
    public readonly int addremainpersecond;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    /// <summary>
    /// The constructor reads exactly three ints, so any change here shifts every field RoleConfig
    /// reads after its broadcastlimit.
    /// </summary>
    public BroadcastLimit(DataStream fs)
    {
        maxtotalremain = fs.GetInt();
        maxsendpersecond = fs.GetInt();
        addremainpersecond = fs.GetInt();
    }
}
}

namespace cfg.role
{
/// <summary>
/// Activity record combining level, VIP and date-range conditions, mail text, a common bonus and
/// two lists of index-keyed bonuses.
/// </summary>
public sealed class CallbackLoginBonusActivity : CfgObject
{
    public const int TYPEID = 1063739288;
    public readonly int id;
    public readonly int notloginday;
    public readonly cfg.cmd.condition.MinLevel levellimit;
    public readonly cfg.cmd.condition.MinVipLevel viplevellimit;
    public readonly cfg.common.DateTimeRange openrange;
    public readonly string mailtitle;
    public readonly string mailcontent;
    public readonly cfg.cmd.action.MultiBonus firstlogincommonbonus;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<IndexBonus> firstloginbonusbylevel = new List<IndexBonus>();
    public readonly List<IndexBonus> accumulatelogindaybonus = new List<IndexBonus>();
    public readonly Dictionary<int, IndexBonus> accumulatelogindaybonus_index = new Dictionary<int, IndexBonus>();
    /// <summary>
    /// Reads the scalars, then the nested conditions, the date range, the mail strings and the
    /// common bonus, then two counted IndexBonus lists. Each nested constructor consumes its own
    /// bytes in turn.
    /// </summary>
    public CallbackLoginBonusActivity(DataStream fs)
    {
        id = fs.GetInt();
        notloginday = fs.GetInt();
        levellimit = new cfg.cmd.condition.MinLevel(fs);
        viplevellimit = new cfg.cmd.condition.MinVipLevel(fs);
        openrange = new cfg.common.DateTimeRange(fs);
        mailtitle = fs.GetString();
        mailcontent = fs.GetString();
        firstlogincommonbonus = new cfg.cmd.action.MultiBonus(fs);
        // The by-level bonus list is kept only as a list, so entries with the same index are
        // allowed here.
        int levelBonusCount = fs.GetInt();
        while (levelBonusCount-- > 0)
        {
            firstloginbonusbylevel.Add(new IndexBonus(fs));
        }
        // The accumulated-day list is also indexed by IndexBonus.index in a dictionary.
        int dayBonusCount = fs.GetInt();
        while (dayBonusCount-- > 0)
        {
            IndexBonus bonus = new IndexBonus(fs);
            accumulatelogindaybonus.Add(bonus);
            // Dictionary.Add throws on a repeated index, so a duplicate day index fails the whole
            // activity record.
            accumulatelogindaybonus_index.Add(bonus.index, bonus);
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// Holds only compile-time constants. Its serialized form carries no fields.
/// </summary>
public sealed class Const : CfgObject
{
    public const int TYPEID = 1361263509;
    public const int MAX_LEVEL = 150;
    public const float PLAYER_SELECT_TARGET_RADIUS = 15f;
    public const float PLAYER_LOSE_TARGET_RADIUS = 20f;
    public const int SMART_ATTACK = 1;
    public const int LOCAL_NAVMESH = 1;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    /// <summary>
    /// Reads nothing from the stream, so constructing it leaves the stream position unchanged.
    /// </summary>
    public Const(DataStream fs)
    {
    }
}
}

namespace cfg.role
{
/// <summary>
/// Dated activity with mail text and an ordered list of per-day bonuses.
/// </summary>
public sealed class DailyBounsActivity : CfgObject
{
    public const int TYPEID = 1859474225;
    public readonly int id;
    public readonly cfg.common.DateTimeRange openrange;
    public readonly string mailtitle;
    public readonly string mailcontent;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<IndexBonus> bonusbyday = new List<IndexBonus>();
    /// <summary>
    /// Reads the id, a DateTimeRange, two strings, and then the counted bonus list, which is not
    /// indexed by key, so duplicate indices are kept.
    /// </summary>
    public DailyBounsActivity(DataStream fs)
    {
        id = fs.GetInt();
        openrange = new cfg.common.DateTimeRange(fs);
        mailtitle = fs.GetString();
        mailcontent = fs.GetString();
        int count = fs.GetInt();
        while (count-- > 0)
        {
            bonusbyday.Add(new IndexBonus(fs));
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// A name fragment with a position and a weight, read in that order.
/// </summary>
public sealed class DecorateName : CfgObject
{
    public const int TYPEID = 2056063686;
    public readonly string name;
    public readonly int position;
    public readonly int weight;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public DecorateName(DataStream fs)
    {
        name = fs.GetString();
        position = fs.GetInt();
        weight = fs.GetInt();
    }
}
}

namespace cfg.role
{
/// <summary>
/// Integer constants for profession types, with NULL at -1 and values 1 to 4.
/// </summary>
public sealed class EProfessionType
{
    public const int NULL = -1;
    public const int QINGYUNMEN = 1;
    public const int TIANYINSI = 2;
    public const int GUIWANGZONG = 3;
    public const int HEHUANPAI = 4;
    public EProfessionType()
    {
    }
}
}

namespace cfg.role
{
/// <summary>
/// One row of experience data keyed by level. Its two 64-bit fields are read with GetLong.
/// </summary>
public sealed class ExpTable : CfgObject
{
    public const int TYPEID = -1063599553;
    public readonly int level;
    public readonly long exp;
    public readonly long bonusexp;
    public readonly int partyexp;
    public readonly int offlineexp;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public ExpTable(DataStream fs)
    {
        level = fs.GetInt();
        // exp and bonusexp are read as long, so each takes a long-sized read from the stream,
        // unlike the int fields around them.
        exp = fs.GetLong();
        bonusexp = fs.GetLong();
        partyexp = fs.GetInt();
        offlineexp = fs.GetInt();
    }
}
}

namespace cfg.role
{
/// <summary>
/// Integer constants for gender, with NULL at -1, MALE at 0 and FEMALE at 1.
/// </summary>
public sealed class GenderType
{
    public const int NULL = -1;
    public const int MALE = 0;
    public const int FEMALE = 1;
    public GenderType()
    {
    }
}
}

namespace cfg.role
{
/// <summary>
/// An int index paired with a MultiBonus. The activities use it as both a list element and a
/// dictionary value.
/// </summary>
public sealed class IndexBonus : CfgObject
{
    public const int TYPEID = -710507141;
    public readonly int index;
    public readonly cfg.cmd.action.MultiBonus bonus;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    /// <summary>
    /// The index is read before the bonus, and MultiBonus then reads its own bytes from the stream.
    /// </summary>
    public IndexBonus(DataStream fs)
    {
        index = fs.GetInt();
        bonus = new cfg.cmd.action.MultiBonus(fs);
    }
}
}

namespace cfg.role
{
/// <summary>
/// Two strings, id and password, read in that order.
/// </summary>
public sealed class Key : CfgObject
{
    public const int TYPEID = 716506897;
    public readonly string id;
    public readonly string password;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public Key(DataStream fs)
    {
        id = fs.GetString();
        password = fs.GetString();
    }
}
}

namespace cfg.role
{
/// <summary>
/// Activity with a date range, a per-role obtain limit, a probability, and a KeySet for each server
/// id.
/// </summary>
public sealed class KeyBonusActivity : CfgObject
{
    public const int TYPEID = 1664144573;
    public readonly int id;
    public readonly cfg.common.DateTimeRange openrange;
    public readonly int rolemaxobtainnum;
    public readonly float probability;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly Dictionary<int, KeySet> keysbyserverid = new Dictionary<int, KeySet>();
    /// <summary>
    /// Each map entry is read as a server id int followed by a whole KeySet, which itself starts
    /// with its own key count.
    /// </summary>
    public KeyBonusActivity(DataStream fs)
    {
        id = fs.GetInt();
        openrange = new cfg.common.DateTimeRange(fs);
        rolemaxobtainnum = fs.GetInt();
        probability = fs.GetFloat();
        int count = fs.GetInt();
        while (count-- > 0)
        {
            int serverId = fs.GetInt();
            // The indexer assignment means a repeated server id replaces the earlier KeySet
            // instead of throwing. For example, entries (5, A) then (5, B) leave only B under key
            // 5.
            keysbyserverid[serverId] = new KeySet(fs);
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// Ordered list of Key records, with duplicates kept.
/// </summary>
public sealed class KeySet : CfgObject
{
    public const int TYPEID = -530409583;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<Key> keys = new List<Key>();
    /// <summary>
    /// Reads a count and then that many Key records, each consisting of two strings.
    /// </summary>
    public KeySet(DataStream fs)
    {
        int count = fs.GetInt();
        while (count-- > 0)
        {
            keys.Add(new Key(fs));
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// Ordered list of words read as a count followed by that many strings.
/// </summary>
public sealed class LegalWord : CfgObject
{
    public const int TYPEID = -443337579;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<string> words = new List<string>();
    public LegalWord(DataStream fs)
    {
        int count = fs.GetInt();
        while (count-- > 0)
        {
            words.Add(fs.GetString());
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// A level number and its Attr, read in that order.
/// </summary>
public sealed class LevelStatusInfo : CfgObject
{
    public const int TYPEID = 479146006;
    public readonly int level;
    public readonly cfg.fight.Attr attr;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public LevelStatusInfo(DataStream fs)
    {
        level = fs.GetInt();
        attr = new cfg.fight.Attr(fs);
    }
}
}

namespace cfg.role
{
/// <summary>
/// Activity with a date range, an end time for added experience, and a map from day number to an
/// added experience amount.
/// </summary>
public sealed class MonsterExpActivity : CfgObject
{
    public const int TYPEID = -890034912;
    public readonly int id;
    public readonly cfg.common.DateTimeRange openrange;
    public readonly cfg.common.DateTime addexpendtime;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly Dictionary<int, long> dailyaddexps = new Dictionary<int, long>();
    /// <summary>
    /// The DateTimeRange and DateTime constructors each read their own bytes before the map count
    /// is read.
    /// </summary>
    public MonsterExpActivity(DataStream fs)
    {
        id = fs.GetInt();
        openrange = new cfg.common.DateTimeRange(fs);
        // After this, each map entry is an int day followed by a long amount.
        addexpendtime = new cfg.common.DateTime(fs);
        int count = fs.GetInt();
        while (count-- > 0)
        {
            int day = fs.GetInt();
            // The indexer assignment means a repeated day keeps the last amount read, so day 3
            // read with 100 and then 200 ends up as 200.
            dailyaddexps[day] = fs.GetLong();
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// Name pools: several first-name lists, a single last-name list, and decorated name fragments.
/// </summary>
public sealed class Name : CfgObject
{
    public const int TYPEID = 736962585;
    public readonly Names lastnames;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<Names> firstnames = new List<Names>();
    public readonly List<DecorateName> deconames = new List<DecorateName>();
    /// <summary>
    /// The read order is the counted firstnames lists, one Names for lastnames, and then the
    /// counted deconames. This differs from the declaration order of the fields.
    /// </summary>
    public Name(DataStream fs)
    {
        int firstNameCount = fs.GetInt();
        while (firstNameCount-- > 0)
        {
            firstnames.Add(new Names(fs));
        }
        // lastnames is a single Names object with no outer count, so only its own inner count
        // precedes its strings.
        lastnames = new Names(fs);
        int decoNameCount = fs.GetInt();
        while (decoNameCount-- > 0)
        {
            deconames.Add(new DecorateName(fs));
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// Integer constants for name positions, with NULL at -1 and values 0 to 2.
/// </summary>
public sealed class NamePosition
{
    public const int NULL = -1;
    public const int FROND = 0;
    public const int MIDDLE = 1;
    public const int END = 2;
    public NamePosition()
    {
    }
}
}

namespace cfg.role
{
/// <summary>
/// Ordered list of name strings read as a count followed by that many strings.
/// </summary>
public sealed class Names : CfgObject
{
    public const int TYPEID = 1371003770;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<string> names = new List<string>();
    public Names(DataStream fs)
    {
        int count = fs.GetInt();
        while (count-- > 0)
        {
            names.Add(fs.GetString());
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// Thresholds read as an int list, an int, another int list, and two ints, in that interleaved
/// order.
/// </summary>
public sealed class Paomadeng : CfgObject
{
    public const int TYPEID = 1379335902;
    public readonly int minanneal;
    public readonly int mintalismanstart;
    public readonly int minpetawake;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<int> rolelevelup = new List<int>();
    public readonly List<int> perfuse = new List<int>();
    /// <summary>
    /// The read order differs from the field declaration order: rolelevelup is read first, then
    /// minanneal, then perfuse, then the last two ints.
    /// </summary>
    public Paomadeng(DataStream fs)
    {
        int levelUpCount = fs.GetInt();
        while (levelUpCount-- > 0)
        {
            rolelevelup.Add(fs.GetInt());
        }
        // Reading this int between the two lists is part of the layout, so moving it would misread
        // both lists.
        minanneal = fs.GetInt();
        int perfuseCount = fs.GetInt();
        while (perfuseCount-- > 0)
        {
            perfuse.Add(fs.GetInt());
        }
        mintalismanstart = fs.GetInt();
        minpetawake = fs.GetInt();
    }
}
}

namespace cfg.role
{
/// <summary>
/// A string with a group id and a weight, read in that order.
/// </summary>
public sealed class PinYinSenseWords : CfgObject
{
    public const int TYPEID = -1502873966;
    public readonly string pinyin;
    public readonly int groupid;
    public readonly int weight;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public PinYinSenseWords(DataStream fs)
    {
        pinyin = fs.GetString();
        groupid = fs.GetInt();
        weight = fs.GetInt();
    }
}
}

namespace cfg.role
{
/// <summary>
/// Wraps a single MinLevel condition that is read directly from the stream.
/// </summary>
public sealed class PkInfo : CfgObject
{
    public const int TYPEID = -383126697;
    public readonly cfg.cmd.condition.MinLevel level;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public PkInfo(DataStream fs)
    {
        level = new cfg.cmd.condition.MinLevel(fs);
    }
}
}

namespace cfg.role
{
/// <summary>
/// Id-keyed record of five values, with four strings after the id, all read in declaration order.
/// </summary>
public sealed class PlatIdToDetail : CfgObject
{
    public const int TYPEID = -1584251516;
    public readonly int id;
    public readonly string shortname;
    public readonly string detail;
    public readonly string android;
    public readonly string ios;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public PlatIdToDetail(DataStream fs)
    {
        id = fs.GetInt();
        shortname = fs.GetString();
        detail = fs.GetString();
        android = fs.GetString();
        ios = fs.GetString();
    }
}
}

namespace cfg.role
{
/// <summary>
/// Revive costs: VIP-based limits, a YuanBao condition, an item condition, and an ordered list of
/// ints.
/// </summary>
public sealed class Revive : CfgObject
{
    public const int TYPEID = -330073245;
    public const int AUTOREVIVETIME = 30;
    public readonly cfg.cmd.condition.VipLimitsLite viprevivetimes;
    public readonly cfg.cmd.condition.YuanBao reviveYuanBao;
    public readonly cfg.cmd.condition.OneItem reviveitem;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<int> revivecost = new List<int>();
    /// <summary>
    /// The three conditions are read in order before the counted revivecost list. Each one consumes
    /// its own bytes.
    /// </summary>
    public Revive(DataStream fs)
    {
        viprevivetimes = new cfg.cmd.condition.VipLimitsLite(fs);
        reviveYuanBao = new cfg.cmd.condition.YuanBao(fs);
        reviveitem = new cfg.cmd.condition.OneItem(fs);
        int count = fs.GetInt();
        while (count-- > 0)
        {
            revivecost.Add(fs.GetInt());
        }
    }
}
}

namespace cfg.role
{
/// <summary>
/// Large role-wide settings record that mixes scalars, nested conditions and records, int and float
/// lists, and one int-to-int map.
/// </summary>
public sealed class RoleConfig : CfgObject
{
    public const int TYPEID = -409859482;
    public readonly int bornmap;
    public readonly cfg.map.Vector2 bornposition;
    public readonly float bornorientrotation;
    public readonly int multiplayermapinnersightradius;
    public readonly int multiplayermapoutersightradius;
    public readonly int oneplayermapinnersightradius;
    public readonly int oneplayermapoutersightradius;
    public readonly int skillperformsightradius;
    public readonly float worldbonus;
    public readonly float duegonbonus;
    public readonly PkInfo pkinfo;
    public readonly int createrolelevel;
    public readonly int createroleyuanbao;
    public readonly int createrolebindyuanbao;
    public readonly int createrolexnb;
    public readonly int usermaxrolenum;
    public readonly int maxtili;
    public readonly cfg.cmd.action.TiLi levelupgaintili;
    public readonly int addonetiliinterval;
    public readonly cfg.cmd.action.TiLi buyaddtili;
    public readonly int tilidanid;
    public readonly cfg.cmd.condition.VipLimits buytilicost;
    public readonly cfg.cmd.condition.VipLimits renamecost;
    public readonly int reconecttimeout;
    public readonly int attackeffecttime;
    public readonly float batchsynckillmonsterdelay;
    public readonly float hpbroadcastinterval;
    public readonly float movebroadcastinterval;
    public readonly BroadcastLimit broadcastlimit;
    public readonly int maxtotalremainsend;
    public readonly int maxremainsendpersecond;
    public readonly int maxaddremainpersecond;
    public readonly int checkmoveinterval;
    public readonly float initmovedelta;
    public readonly float addmovedeltapersecond;
    public readonly float maxpositiondelta;
    public readonly int minnamelength;
    public readonly int maxnamelength;
    public readonly cfg.cmd.condition.CoolDown invitecooldown;
    public readonly int minspeaklevel;
    public readonly int minreportlevel;
    public readonly int everydayreportnum;
    public readonly int basicspeakinterval;
    public readonly int pinyinsensecount;
    public readonly float pvpdamage;
    public readonly int defaultradius;
    public readonly int offlinecalculatetime;
    public readonly int offlinemaxtime;
    public readonly int maxsendflowerlist;
    public readonly int maxreceiveflowerlist;
    public readonly int legalwordlevel;
    public readonly int legalwordviplevel;
    public readonly int maxillegalvoiceduration;
    public readonly int minaccumulatedailyvoicesize;
    public readonly cfg.cmd.condition.DayLimit dailyillegalvoicesize;
    public readonly int renamecardid;
    public readonly int familyrenamecardid;
    public readonly int medicalnpcid;
    public readonly int warehousenpcid;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<int> createroletasks = new List<int>();
    public readonly List<int> playeramount = new List<int>();
    public readonly List<int> monsteramount = new List<int>();
    public readonly List<float> cameraposition = new List<float>();
    public readonly Dictionary<int, int> autobanskill = new Dictionary<int, int>();
    public readonly List<int> bereportednum = new List<int>();
    public readonly List<int> silenttime = new List<int>();
    public readonly List<int> intervalreducebyvip = new List<int>();
    public readonly List<int> intervallevel = new List<int>();
    public readonly List<int> intervalreducebylevel = new List<int>();
    public readonly List<float> autobattleradius = new List<float>();
    public readonly List<SkillPriorityConfig> aotoskillpriority = new List<SkillPriorityConfig>();
    public readonly List<int> familyrenamecost = new List<int>();
    /// <summary>
    /// Reads strictly in the sequence below, which differs from the field declaration order in
    /// several places. Any reordering or added read shifts every later field.
    /// </summary>
    public RoleConfig(DataStream fs)
    {
        bornmap = fs.GetInt();
        // The Vector2 constructor consumes its own bytes before the orientation float is read.
        bornposition = new cfg.map.Vector2(fs);
        bornorientrotation = fs.GetFloat();
        multiplayermapinnersightradius = fs.GetInt();
        multiplayermapoutersightradius = fs.GetInt();
        oneplayermapinnersightradius = fs.GetInt();
        oneplayermapoutersightradius = fs.GetInt();
        skillperformsightradius = fs.GetInt();
        worldbonus = fs.GetFloat();
        duegonbonus = fs.GetFloat();
        // The nested PkInfo reads its single MinLevel inline, between the bonus floats and the
        // create-role ints.
        pkinfo = new PkInfo(fs);
        createrolelevel = fs.GetInt();
        createroleyuanbao = fs.GetInt();
        createrolebindyuanbao = fs.GetInt();
        createrolexnb = fs.GetInt();
        // The create-role task list comes right after the four create-role ints, although it is
        // declared further down.
        int taskCount = fs.GetInt();
        while (taskCount-- > 0)
        {
            createroletasks.Add(fs.GetInt());
        }
        usermaxrolenum = fs.GetInt();
        maxtili = fs.GetInt();
        levelupgaintili = new cfg.cmd.action.TiLi(fs);
        addonetiliinterval = fs.GetInt();
        buyaddtili = new cfg.cmd.action.TiLi(fs);
        tilidanid = fs.GetInt();
        buytilicost = new cfg.cmd.condition.VipLimits(fs);
        renamecost = new cfg.cmd.condition.VipLimits(fs);
        reconecttimeout = fs.GetInt();
        attackeffecttime = fs.GetInt();
        batchsynckillmonsterdelay = fs.GetFloat();
        hpbroadcastinterval = fs.GetFloat();
        movebroadcastinterval = fs.GetFloat();
        // The nested BroadcastLimit reads three ints of its own, and then three more separate ints
        // follow here.
        broadcastlimit = new BroadcastLimit(fs);
        maxtotalremainsend = fs.GetInt();
        maxremainsendpersecond = fs.GetInt();
        maxaddremainpersecond = fs.GetInt();
        checkmoveinterval = fs.GetInt();
        initmovedelta = fs.GetFloat();
        addmovedeltapersecond = fs.GetFloat();
        maxpositiondelta = fs.GetFloat();
        minnamelength = fs.GetInt();
        maxnamelength = fs.GetInt();
        int playerAmountCount = fs.GetInt();
        while (playerAmountCount-- > 0)
        {
            playeramount.Add(fs.GetInt());
        }
        int monsterAmountCount = fs.GetInt();
        while (monsterAmountCount-- > 0)
        {
            monsteramount.Add(fs.GetInt());
        }
        int cameraPositionCount = fs.GetInt();
        while (cameraPositionCount-- > 0)
        {
            cameraposition.Add(fs.GetFloat());
        }
        // The auto-ban map sits between the camera floats and the invite cooldown condition. Each
        // entry is an int key followed by an int value.
        int autoBanSkillCount = fs.GetInt();
        while (autoBanSkillCount-- > 0)
        {
            int skillKey = fs.GetInt();
            // The indexer assignment means a repeated skill key keeps the last value read rather
            // than throwing.
            autobanskill[skillKey] = fs.GetInt();
        }
        invitecooldown = new cfg.cmd.condition.CoolDown(fs);
        minspeaklevel = fs.GetInt();
        minreportlevel = fs.GetInt();
        everydayreportnum = fs.GetInt();
        basicspeakinterval = fs.GetInt();
        int reportedCount = fs.GetInt();
        while (reportedCount-- > 0)
        {
            bereportednum.Add(fs.GetInt());
        }
        int silentTimeCount = fs.GetInt();
        while (silentTimeCount-- > 0)
        {
            silenttime.Add(fs.GetInt());
        }
        int vipReduceCount = fs.GetInt();
        while (vipReduceCount-- > 0)
        {
            intervalreducebyvip.Add(fs.GetInt());
        }
        int intervalLevelCount = fs.GetInt();
        while (intervalLevelCount-- > 0)
        {
            intervallevel.Add(fs.GetInt());
        }
        int levelReduceCount = fs.GetInt();
        while (levelReduceCount-- > 0)
        {
            intervalreducebylevel.Add(fs.GetInt());
        }
        // These two scalars are read between the interval lists and the auto-battle radius list.
        pinyinsensecount = fs.GetInt();
        pvpdamage = fs.GetFloat();
        int battleRadiusCount = fs.GetInt();
        while (battleRadiusCount-- > 0)
        {
            autobattleradius.Add(fs.GetFloat());
        }
        defaultradius = fs.GetInt();
        // The skill priority list is built from SkillPriorityConfig records, each of which reads
        // its own bytes.
        int skillPriorityCount = fs.GetInt();
        while (skillPriorityCount-- > 0)
        {
            aotoskillpriority.Add(new SkillPriorityConfig(fs));
        }
        offlinecalculatetime = fs.GetInt();
        offlinemaxtime = fs.GetInt();
        maxsendflowerlist = fs.GetInt();
        maxreceiveflowerlist = fs.GetInt();
        legalwordlevel = fs.GetInt();
        legalwordviplevel = fs.GetInt();
        maxillegalvoiceduration = fs.GetInt();
        minaccumulatedailyvoicesize = fs.GetInt();
        dailyillegalvoicesize = new cfg.cmd.condition.DayLimit(fs);
        renamecardid = fs.GetInt();
        familyrenamecardid = fs.GetInt();
        int familyRenameCostCount = fs.GetInt();
        while (familyRenameCostCount-- > 0)
        {
            familyrenamecost.Add(fs.GetInt());
        }
        medicalnpcid = fs.GetInt();
        warehousenpcid = fs.GetInt();
    }
}
}

namespace cfg.role
{
/// <summary>
/// Ordered list of words read as a count followed by that many strings, laid out the same way as
/// LegalWord.
/// </summary>
public sealed class SenseWord : CfgObject
{
    public const int TYPEID = -2079165686;
    public override int GetTypeId()
    {
        return TYPEID;
    }
    public readonly List<string> words = new List<string>();
    /// <summary>
    /// A count of zero or less leaves the list empty, and duplicate words are kept.
    /// </summary>
    public SenseWord(DataStream fs)
    {
        int count = fs.GetInt();
        while (count-- > 0)
        {
            words.Add(fs.GetString());
        }
    }
}
}
