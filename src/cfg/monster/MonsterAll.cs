/*
 * Reads monster configuration records from a DataStream. Each constructor reads its fields in a
 * fixed sequence. Monster builds its nested DefaultAIParam, cfg.fight.Attr and MultiRoundDrop
 * parts by passing the same stream to their constructors at the matching point. Lists are stored
 * as an int count followed by that many elements. Nothing in the stream is tagged, so the read
 * order in each constructor is the format: moving, adding or removing one read shifts every value
 * after it. MonsterVoice is read the same way, separately from Monster.
 */
namespace cfg.monster
{
///<summary>
///怪物默认参数表
///</summary>
public sealed class DefaultAIParam : CfgObject
{
public const int TYPEID = 164253026;
public override int GetTypeId() { return TYPEID; }

public readonly int ai;
public readonly bool proactive;
public readonly int guardradius;
public readonly int traceradius;
public readonly int hostilitytype;
public readonly int walkbackhealhprate;
public readonly float walkbackhealhppercentrate;

/// <summary>
/// Reads seven values in the same order as the fields are declared. Monster calls this in the
/// middle of its own constructor, so the stream must be positioned right after Monster's ifxuetiao
/// flag.
/// </summary>
public DefaultAIParam(DataStream fs)
{
this.ai=fs.GetInt();
proactive=fs.GetBool();
guardradius=fs.GetInt();
traceradius=fs.GetInt();
hostilitytype=fs.GetInt();
walkbackhealhprate=fs.GetInt();
walkbackhealhppercentrate=fs.GetFloat();
}
}

///<summary>
///Monster
///</summary>
public sealed class Monster : CfgObject
{
public const int TYPEID = 817550364;
///<summary>
///掉货币时只用金币(编辑器要求用道具，这里搞个常量为了方便外部使用)
///</summary>
public const int DROP_CURRENCY_TYPE = 10200001;
///<summary>
///队伍组队，经验分享范围(延伸至server)
///</summary>
public const int TEAM_SHARE_EXP_RADIUS = 50;
///<summary>
///服务端配置怪物死亡后删除延时(延伸至server)
///</summary>
public const int MONSTER_LEAVE_DELAY_WHEN_DEAD = 5;
public override int GetTypeId() { return TYPEID; }

public readonly int id;
public readonly string name;
public readonly int level;
public readonly string type;
///<summary>
///如果未设置，表示被自己锁定
///</summary>
public readonly string lockedbywho;
public readonly float hpstrength;
public readonly float atkstrength;
public readonly float defstrength;
public readonly string title;
public readonly int camp;
public readonly string owner;
public readonly string introduce;
public readonly int monstertype;
public readonly System.Collections.Generic.List<string> battletalk = new System.Collections.Generic.List<string>();
public readonly float battletalkprobability;
public readonly int attackvoice;
public readonly int beattackvoice;
public readonly int deadvoice;
public readonly int patrolvoice;
public readonly string modelname;
public readonly float scale;
public readonly int beattackedlight;
public readonly bool ifxuetiao;
public readonly DefaultAIParam defaultai;
public readonly int weight;
public readonly bool playborneffect;
public readonly bool playerbornaction;
public readonly int bornprotecttime;
public readonly cfg.fight.Attr attr;
public readonly float patrolspeed;
public readonly int dropexp;
public readonly int dropcurrencynum;
///<summary>
///怪物掉落
///</summary>
public readonly System.Collections.Generic.List<MultiRoundDrop> drops = new System.Collections.Generic.List<MultiRoundDrop>();

public Monster(DataStream fs)
{
id=fs.GetInt();
name=fs.GetString();
level=fs.GetInt();
type=fs.GetString();
lockedbywho=fs.GetString();
hpstrength=fs.GetFloat();
atkstrength=fs.GetFloat();
defstrength=fs.GetFloat();
title=fs.GetString();
camp=fs.GetInt();
owner=fs.GetString();
introduce=fs.GetString();
monstertype=fs.GetInt();
// The count comes first. A count of 2 reads two strings and then battletalkprobability. A count of
// zero or below adds nothing, because n__-- > 0 fails on the first test.
int n__=fs.GetInt(); while(n__-->0){battletalk.Add(fs.GetString());}
battletalkprobability=fs.GetFloat();
attackvoice=fs.GetInt();
beattackvoice=fs.GetInt();
deadvoice=fs.GetInt();
patrolvoice=fs.GetInt();
modelname=fs.GetString();
scale=fs.GetFloat();
beattackedlight=fs.GetInt();
ifxuetiao=fs.GetBool();
// The nested parameter block is read inline from the same stream, so its seven values sit between
// ifxuetiao and weight.
defaultai=new DefaultAIParam(fs);
weight=fs.GetInt();
playborneffect=fs.GetBool();
playerbornaction=fs.GetBool();
bornprotecttime=fs.GetInt();
attr=new cfg.fight.Attr(fs);
patrolspeed=fs.GetFloat();
dropexp=fs.GetInt();
dropcurrencynum=fs.GetInt();
// Each drop entry is parsed by MultiRoundDrop's own constructor. This loop is the last read, so
// the stream position after construction depends on what that constructor consumes.
int n_1=fs.GetInt(); while(n_1-->0){drops.Add(new MultiRoundDrop(fs));}
}
}

///<summary>
///MonsterVoice
///</summary>
public sealed class MonsterVoice : CfgObject
{
public const int TYPEID = 731991670;
public override int GetTypeId() { return TYPEID; }

public readonly int voiceid;
public readonly string voicetype;
public readonly System.Collections.Generic.List<int> voicelist = new System.Collections.Generic.List<int>();
public readonly float playrate;
public readonly float minvolume;
public readonly float maxvolume;

/// <summary>
/// voicelist is count-prefixed like the other lists, and the three floats follow it. minvolume and
/// maxvolume are stored as read, with no check that one is below the other.
/// </summary>
public MonsterVoice(DataStream fs)
{
voiceid=fs.GetInt();
voicetype=fs.GetString();
int n__=fs.GetInt(); while(n__-->0){voicelist.Add(fs.GetInt());}
playrate=fs.GetFloat();
minvolume=fs.GetFloat();
maxvolume=fs.GetFloat();
}
}
}
