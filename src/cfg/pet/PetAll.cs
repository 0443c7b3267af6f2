/*
 * Reads pet configuration tables from a DataStream. Each constructor reads its fields in a fixed
 * order and builds nested records such as Maturerate, PetFollow, AwakeInfo and KarmaProp by
 * passing the same stream to their constructors. Variable-length data is an int count followed by
 * that many entries. Keyed data goes either into a Dictionary filled with Add, which throws on a
 * repeated key, or into one filled by indexer, where the last value for a key wins. AwakeInfo
 * reads each effect as a name string handed to fs.GetObject and casts the result to AwakeEffect.
 * PetType and StarKarmaType only hold int constants.
 */
namespace cfg.pet
{
///<summary>
///AwakeBackgroundTexture
///</summary>
public sealed class AwakeBackgroundTexture : CfgObject
{
public const int TYPEID = 208404129;
public override int GetTypeId() { return TYPEID; }

///<summary>
///觉醒等级
///</summary>
public readonly int awakelevel;
///<summary>
///配置的参数根据宠物品质
///</summary>
public readonly QualityTexture backgroundtexture;

/// <summary>
/// The awake level comes first, then the nested QualityTexture reads its own count-prefixed map
/// from the same stream.
/// </summary>
public AwakeBackgroundTexture(DataStream fs)
{
awakelevel=fs.GetInt();
backgroundtexture=new QualityTexture(fs);
}
}

///<summary>
///AwakeEffect
///</summary>
public abstract class AwakeEffect : CfgObject
{
/// <summary>
/// The base constructor reads nothing, so a subclass's first field is the first value it reads.
/// GetBuff and GetSkill each read one int, and Property reads a count-prefixed list. Each concrete
/// subclass overrides GetTypeId with its own TYPEID.
/// </summary>
public AwakeEffect(DataStream fs)
{
}
}

///<summary>
///AwakeInfo
///</summary>
public sealed class AwakeInfo : CfgObject
{
public const int TYPEID = 1153355162;
public override int GetTypeId() { return TYPEID; }

///<summary>
///配置表中不会连续，未开发功能会有间隔
///</summary>
public readonly int awakeid;
public readonly int requirepetlevel;
public readonly int petfragmentcost;
///<summary>
///心法QB要纳入统一规范，存储为：心法配置表的key值
///</summary>
public readonly cfg.cmd.condition.XuNiBi requirexunibi;
public readonly string displaytext;

/// <summary>
/// Elements are typed only as AwakeEffect. To reach buffid, skillid or gainability, an element must
/// be tested or cast to GetBuff, GetSkill or Property.
/// </summary>
public readonly System.Collections.Generic.List<AwakeEffect> effect = new System.Collections.Generic.List<AwakeEffect>();

public AwakeInfo(DataStream fs)
{
awakeid=fs.GetInt();
requirepetlevel=fs.GetInt();
petfragmentcost=fs.GetInt();
requirexunibi=new cfg.cmd.condition.XuNiBi(fs);
displaytext=fs.GetString();
// For each element a string is read first and passed to fs.GetObject, and the result is cast to
// AwakeEffect. If the returned object is not an AwakeEffect, the cast throws InvalidCastException
// and construction stops. A count of 3 means three name-then-body pairs in a row.
int n__=fs.GetInt(); while(n__-->0){effect.Add((AwakeEffect)fs.GetObject(fs.GetString()));}
}
}

///<summary>
///FollowInfo
///</summary>
public sealed class FollowInfo : CfgObject
{
public const int TYPEID = 897697560;
public override int GetTypeId() { return TYPEID; }

///<summary>
///宠物跟随的角度
///</summary>
public readonly float degree;
///<summary>
///宠物跟随的距离
///</summary>
public readonly float distance;

/// <summary>
/// Two floats, degree then distance. PetFollow reads a count-prefixed list of these.
/// </summary>
public FollowInfo(DataStream fs)
{
degree=fs.GetFloat();
distance=fs.GetFloat();
}
}

///<summary>
///获得BUFF
///</summary>
public sealed class GetBuff : AwakeEffect
{
public const int TYPEID = -737000368;
public override int GetTypeId() { return TYPEID; }

public readonly int buffid;

/// <summary>
/// The base constructor consumes nothing, so buffid is the whole body of this effect.
/// </summary>
public GetBuff(DataStream fs) : base(fs)
{
buffid=fs.GetInt();
}
}

///<summary>
///获得技能信息
///</summary>
public sealed class GetSkill : AwakeEffect
{
public const int TYPEID = -1356769804;
public override int GetTypeId() { return TYPEID; }

public readonly int skillid;

/// <summary>
/// Same shape as GetBuff: the single skillid int is the effect's entire body.
/// </summary>
public GetSkill(DataStream fs) : base(fs)
{
skillid=fs.GetInt();
}
}

///<summary>
///Karma
///</summary>
public sealed class Karma : CfgObject
{
public const int TYPEID = 1066493367;
public override int GetTypeId() { return TYPEID; }

///<summary>
///Karma 名称
///</summary>
public readonly string karmaname;
///<summary>
///Karma 作用简介
///</summary>
public readonly string introduction;
///<summary>
///1星解，2.绝星解
///</summary>
public readonly int carmatype;
public readonly System.Collections.Generic.List<int> petkeys = new System.Collections.Generic.List<int>();
public readonly System.Collections.Generic.List<KarmaProp> prop = new System.Collections.Generic.List<KarmaProp>();
///<summary>
///为了方便使用，根据prop等级生成的字典，不需要导表
///</summary>
public readonly System.Collections.Generic.Dictionary<int, KarmaProp> prop_level = new System.Collections.Generic.Dictionary<int, KarmaProp>();

public Karma(DataStream fs)
{
karmaname=fs.GetString();
introduction=fs.GetString();
int n__=fs.GetInt(); while(n__-->0){petkeys.Add(fs.GetInt());}
// carmatype is read after the petkeys list, not in declaration order. The stream carries the name,
// the introduction, the count-prefixed pet keys, the type, then the props.
carmatype=fs.GetInt();
// Entries go into prop and into prop_level, keyed by level; Dictionary.Add throws ArgumentException if two
// entries share a level, so the whole load fails on a duplicate.
int n_1=fs.GetInt(); while(n_1-->0){KarmaProp v=new KarmaProp(fs);prop.Add(v);prop_level.Add(v.level, v);}
}
}

///<summary>
///KarmaProp
///</summary>
public sealed class KarmaProp : CfgObject
{
public const int TYPEID = -1466971718;
public override int GetTypeId() { return TYPEID; }

public readonly int level;
public readonly System.Collections.Generic.List<cfg.equip.EquipPropertyData> karmadata = new System.Collections.Generic.List<cfg.equip.EquipPropertyData>();

/// <summary>
/// Level comes first, then count-prefixed EquipPropertyData entries. Karma indexes each KarmaProp
/// by this level, so level must be unique within one Karma.
/// </summary>
public KarmaProp(DataStream fs)
{
level=fs.GetInt();
int n__=fs.GetInt(); while(n__-->0){karmadata.Add(new cfg.equip.EquipPropertyData(fs));}
}
}

///<summary>
///Maturerate
///</summary>
public sealed class Maturerate : CfgObject
{
public const int TYPEID = -417685503;
public override int GetTypeId() { return TYPEID; }

///<summary>
///生命成长
///</summary>
public readonly float hpmaturerate;
///<summary>
///魔法成长
///</summary>
public readonly float mpmaturerate;
///<summary>
///物理小伤成长
///</summary>
public readonly float minatkmaturerate;
///<summary>
///物理大伤成长
///</summary>
public readonly float maxatkmaturerate;
///<summary>
///物理防成长
///</summary>
public readonly float defmaturerate;
///<summary>
///命中值成长
///</summary>
public readonly float hitmaturerate;
///<summary>
///闪避值成长
///</summary>
public readonly float hitresistmaturerate;

/// <summary>
/// Seven floats in declaration order. PetBasicStatus reads this block inline, just before its Attr.
/// </summary>
public Maturerate(DataStream fs)
{
hpmaturerate=fs.GetFloat();
mpmaturerate=fs.GetFloat();
minatkmaturerate=fs.GetFloat();
maxatkmaturerate=fs.GetFloat();
defmaturerate=fs.GetFloat();
hitmaturerate=fs.GetFloat();
hitresistmaturerate=fs.GetFloat();
}
}

///<summary>
///PetAi
///</summary>
public sealed class PetAi : CfgObject
{
public const int TYPEID = 1071230702;
public override int GetTypeId() { return TYPEID; }

///<summary>
///检测的范围1
///</summary>
public const int PET_CHECK_AREA_1 = 8;
///<summary>
///检测的范围2
///</summary>
public const int PET_CHECK_AREA_2 = 15;
///<summary>
///检测怪的终止次数
///</summary>
public const int PET_CHECK_TERMINAL = 1;
///<summary>
///AI攻击的范围
///</summary>
public const int PET_ATK_AREA = 8;
///<summary>
///AI攻击的终止次数
///</summary>
public const int PET_ATK_CHECK_TERMINAL = 1;

public readonly int id;
public readonly System.Collections.Generic.List<int> ai = new System.Collections.Generic.List<int>();

/// <summary>
/// id is followed by a count-prefixed int list. A count of zero leaves ai empty.
/// </summary>
public PetAi(DataStream fs)
{
id=fs.GetInt();
int n__=fs.GetInt(); while(n__-->0){this.ai.Add(fs.GetInt());}
}
}

///<summary>
///PetAwake
///</summary>
public sealed class PetAwake : CfgObject
{
public const int TYPEID = 1427347711;
public override int GetTypeId() { return TYPEID; }

public readonly int id;
///<summary>
///根据宠物决定 string类型
///</summary>
public readonly string name;

///<summary>
///宠物觉醒等级可能有间隔
///</summary>
public readonly System.Collections.Generic.List<AwakeInfo> awakelvlup = new System.Collections.Generic.List<AwakeInfo>();
///<summary>
///awakelvlup按awakeid生成的dictionary
///</summary>
public readonly System.Collections.Generic.Dictionary<int, AwakeInfo> awakelvlup_awakeid = new System.Collections.Generic.Dictionary<int, AwakeInfo>();

public PetAwake(DataStream fs)
{
id=fs.GetInt();
name=fs.GetString();
// Entries are stored in awakelvlup and awakelvlup_awakeid; a repeated awakeid makes Dictionary.Add throw and
// stops the load. Gaps between ids are allowed.
int n__=fs.GetInt(); while(n__-->0){AwakeInfo v=new AwakeInfo(fs);awakelvlup.Add(v);awakelvlup_awakeid.Add(v.awakeid, v);}
}
}

///<summary>
///宠物详情表
///</summary>
public sealed class PetBasicStatus : CfgObject
{
public const int TYPEID = -1117826630;
///<summary>
///宠物分解为碎片的回收比例
///</summary>
public const float TURN_PET_INTO_FRAGMENT_RATE = 0.7f;
///<summary>
///宠物洗髓回到最初的系数
///</summary>
public const float INITIALIZE_RETURN_RATE = 200f;
public override int GetTypeId() { return TYPEID; }

public readonly int id;
public readonly string name;
public readonly string introduction;
public readonly int displayorder;
public readonly string icon;
public readonly int ai;
public readonly string modelname;
public readonly int bindtype;
public readonly bool canwish;
public readonly int basiccolor;
public readonly int fragmentid;
///<summary>
///宠物种类
///</summary>
public readonly int pettype;
///<summary>
///psote中特技
///</summary>
public readonly string feature;
///<summary>
///成长
///</summary>
public readonly Maturerate matureratelist;
public readonly cfg.fight.Attr attr;
///<summary>
///外观
///</summary>
public readonly System.Collections.Generic.List<int> fashionpath = new System.Collections.Generic.List<int>();
///<summary>
///战斗语音
///</summary>
public readonly System.Collections.Generic.List<string> battletalk = new System.Collections.Generic.List<string>();
///<summary>
///特技
///</summary>
public readonly System.Collections.Generic.List<int> featurelist = new System.Collections.Generic.List<int>();

/// <summary>
/// The read order differs from the declaration order: fashionpath follows modelname, battletalk
/// follows fragmentid, featurelist follows feature, and Maturerate and Attr close the record.
/// Changing the reads without matching the stream shifts every later value.
/// </summary>
public PetBasicStatus(DataStream fs)
{
id=fs.GetInt();
name=fs.GetString();
introduction=fs.GetString();
displayorder=fs.GetInt();
icon=fs.GetString();
this.ai=fs.GetInt();
modelname=fs.GetString();
int n__=fs.GetInt(); while(n__-->0){fashionpath.Add(fs.GetInt());}
bindtype=fs.GetInt();
canwish=fs.GetBool();
basiccolor=fs.GetInt();
fragmentid=fs.GetInt();
int n_1=fs.GetInt(); while(n_1-->0){battletalk.Add(fs.GetString());}
pettype=fs.GetInt();
feature=fs.GetString();
int n_2=fs.GetInt(); while(n_2-->0){featurelist.Add(fs.GetInt());}
// Maturerate's seven floats are consumed here, then Attr parses its own layout from the next
// position.
matureratelist=new Maturerate(fs);
attr=new cfg.fight.Attr(fs);
}
}

///<summary>
///宠物基础信息表
///</summary>
public sealed class PetConfig : CfgObject
{
public const int TYPEID = 1348358920;
public override int GetTypeId() { return TYPEID; }

///<summary>
///召唤宠物装备cd，需要导出条件所以暂时放到手动修改里面
///</summary>
public readonly cfg.cmd.condition.CoolDown equipcd;
///<summary>
///宠物死亡状态漫游时间
///</summary>
public readonly int deadcd;
///<summary>
///宠物攻击时间间隔
///</summary>
public readonly float attackcd;
///<summary>
///宠物跟随的近距离半径
///</summary>
public readonly float follownearradius;
///<summary>
///宠物跟随的远距离半径
///</summary>
public readonly float followfarradius;
///<summary>
///宠物守护半径
///</summary>
public readonly float guardradius;
///<summary>
///宠物跟随主角的位置检查间隔
///</summary>
public readonly float followcheckinterval;
public readonly float attackspace;
public readonly float idlespace;
public readonly cfg.cmd.condition.MinLevel washopenlevel;
///<summary>
///宠物转化系数(宠物携带者)
///</summary>
public readonly float transferrate1;
///<summary>
///宠物转化系数(（成长和装备转换系数为同一个）宠物随从)
///</summary>
public readonly float transferrate2;
///<summary>
///宠物复活后不可播放技能的时间
///</summary>
public readonly int notskilltimeafterrevive;
public readonly System.Collections.Generic.List<int> petslotopenlevel = new System.Collections.Generic.List<int>();
public readonly System.Collections.Generic.List<PetFollow> follow = new System.Collections.Generic.List<PetFollow>();
///<summary>
///follow按petamount生成的dictionary
///</summary>
public readonly System.Collections.Generic.Dictionary<int, PetFollow> follow_petamount = new System.Collections.Generic.Dictionary<int, PetFollow>();
public readonly System.Collections.Generic.List<AwakeBackgroundTexture> awaketexture = new System.Collections.Generic.List<AwakeBackgroundTexture>();
///<summary>
///awaketexture按awakelevel生成的dictionary
///</summary>
public readonly System.Collections.Generic.Dictionary<int, AwakeBackgroundTexture> awaketexture_awakelevel = new System.Collections.Generic.Dictionary<int, AwakeBackgroundTexture>();
///<summary>
///宠物不同品质颜色
///</summary>
public readonly System.Collections.Generic.Dictionary<int, string> qualitycolor = new System.Collections.Generic.Dictionary<int, string>();

/// <summary>
/// petslotopenlevel is the first thing in the record, ahead of the CoolDown condition, although it
/// is declared later. The stream then runs through the float radii and spacings, the follow and
/// awake texture tables and the quality colours. It ends with MinLevel, two transfer rates and the
/// revive time.
/// </summary>
public PetConfig(DataStream fs)
{
int n__=fs.GetInt(); while(n__-->0){petslotopenlevel.Add(fs.GetInt());}
equipcd=new cfg.cmd.condition.CoolDown(fs);
deadcd=fs.GetInt();
attackcd=fs.GetFloat();
follownearradius=fs.GetFloat();
followfarradius=fs.GetFloat();
guardradius=fs.GetFloat();
followcheckinterval=fs.GetFloat();
attackspace=fs.GetFloat();
idlespace=fs.GetFloat();
// follow_petamount is filled with Add, so two PetFollow entries with the same petamount throw
// ArgumentException and abort construction. For example, petamount values 1, 2, 2 fail on the
// third entry.
int n_1=fs.GetInt(); while(n_1-->0){PetFollow v=new PetFollow(fs);follow.Add(v);follow_petamount.Add(v.petamount, v);}
// The same rule applies to awaketexture_awakelevel: each awakelevel may appear once. The list
// keeps stream order, while the dictionary gives lookup by level.
int n_2=fs.GetInt(); while(n_2-->0){AwakeBackgroundTexture v=new AwakeBackgroundTexture(fs);awaketexture.Add(v);awaketexture_awakelevel.Add(v.awakelevel, v);}
// qualitycolor uses the indexer instead of Add, so a repeated key overwrites. Keys 3 then 3 leave
// one entry holding the second string, so the dictionary can end up with fewer entries than the
// count read.
int n_3=fs.GetInt(); while(n_3-->0){int k=fs.GetInt();qualitycolor[k]=fs.GetString();}
washopenlevel=new cfg.cmd.condition.MinLevel(fs);
transferrate1=fs.GetFloat();
transferrate2=fs.GetFloat();
notskilltimeafterrevive=fs.GetInt();
}
}

///<summary>
///宠物消耗品表
///</summary>
public sealed class PetConsume : CfgObject
{
public const int TYPEID = -1150147338;
public override int GetTypeId() { return TYPEID; }

///<summary>
///通过、指定两个道具id来区分指定宠物经验道具和通用宠物经验道具
///剩余空位不够时使用经验道具会处理始终获得经验上限的90%的经验而不是将这两个道具视为特殊道具
///</summary>
public readonly System.Collections.Generic.List<int> consumeitem = new System.Collections.Generic.List<int>();

/// <summary>
/// Only a count-prefixed list of item ids is read. Nothing here fixes which position means which
/// kind of item.
/// </summary>
public PetConsume(DataStream fs)
{
int n__=fs.GetInt(); while(n__-->0){consumeitem.Add(fs.GetInt());}
}
}

///<summary>
///PetExp
///</summary>
public sealed class PetExp : CfgObject
{
public const int TYPEID = -1151582185;
public override int GetTypeId() { return TYPEID; }

///<summary>
///宠物等级
///</summary>
public readonly int level;
///<summary>
///升级需要经验值
///</summary>
public readonly long exp;
///<summary>
///宠物等级成长系数
///</summary>
public readonly float levelmaturerate;
///<summary>
///经验加成系数
///</summary>
public readonly float enhancerate;

/// <summary>
/// exp is read as a long rather than an int, the only such field in this record.
/// </summary>
public PetExp(DataStream fs)
{
level=fs.GetInt();
exp=fs.GetLong();
levelmaturerate=fs.GetFloat();
enhancerate=fs.GetFloat();
}
}

///<summary>
///PetFollow
///</summary>
public sealed class PetFollow : CfgObject
{
public const int TYPEID = 1434192759;
public override int GetTypeId() { return TYPEID; }

///<summary>
///出战宠物的总数
///</summary>
public readonly int petamount;
public readonly System.Collections.Generic.List<FollowInfo> followlist = new System.Collections.Generic.List<FollowInfo>();

/// <summary>
/// petamount precedes a count-prefixed list of FollowInfo. The two are read separately, and nothing
/// checks that petamount matches the list length.
/// </summary>
public PetFollow(DataStream fs)
{
petamount=fs.GetInt();
int n__=fs.GetInt(); while(n__-->0){followlist.Add(new FollowInfo(fs));}
}
}

///<summary>
///PetFragment
///</summary>
public sealed class PetFragment : CfgObject
{
public const int TYPEID = 1917638806;
public override int GetTypeId() { return TYPEID; }

public readonly int id;
public readonly string name;
public readonly string icon;
public readonly int level;
public readonly int quality;
public readonly int prize;
public readonly cfg.cmd.condition.ProfessionLimit professionlimit;
public readonly cfg.cmd.action.BindType bindtype;
public readonly string introduction;
public readonly int maxpile;
public readonly bool cansell;
public readonly int petID;
public readonly int number;

/// <summary>
/// ProfessionLimit and BindType each parse themselves from the stream between prize and
/// introduction, so their layouts decide where introduction starts.
/// </summary>
public PetFragment(DataStream fs)
{
id=fs.GetInt();
name=fs.GetString();
icon=fs.GetString();
level=fs.GetInt();
quality=fs.GetInt();
prize=fs.GetInt();
professionlimit=new cfg.cmd.condition.ProfessionLimit(fs);
bindtype=new cfg.cmd.action.BindType(fs);
introduction=fs.GetString();
maxpile=fs.GetInt();
cansell=fs.GetBool();
petID=fs.GetInt();
number=fs.GetInt();
}
}

///<summary>
///PetKarma
///</summary>
public sealed class PetKarma : CfgObject
{
public const int TYPEID = 1435943914;
public override int GetTypeId() { return TYPEID; }

public readonly int id;
public readonly string petname;
public readonly System.Collections.Generic.List<Karma> petkarmas = new System.Collections.Generic.List<Karma>();

/// <summary>
/// Each Karma builds its own prop_level dictionary. A repeated level inside any one Karma therefore
/// stops this whole PetKarma from being built.
/// </summary>
public PetKarma(DataStream fs)
{
id=fs.GetInt();
petname=fs.GetString();
int n__=fs.GetInt(); while(n__-->0){petkarmas.Add(new Karma(fs));}
}
}

///<summary>
///宠物技能 -- 客户端配置
///</summary>
public sealed class PetSkill : CfgObject
{
public const int TYPEID = 1443621323;
public override int GetTypeId() { return TYPEID; }

///<summary>
///宠物ID
///</summary>
public readonly int petid;
///<summary>
///宠物名称
///</summary>
public readonly string name;
///<summary>
///宠物拥有技能
///</summary>
public readonly System.Collections.Generic.List<int> skilllist = new System.Collections.Generic.List<int>();
///<summary>
///觉醒技能
///</summary>
public readonly System.Collections.Generic.List<int> awakeskill = new System.Collections.Generic.List<int>();

/// <summary>
/// Two independent count-prefixed int lists are read, skilllist then awakeskill, and either may be
/// empty.
/// </summary>
public PetSkill(DataStream fs)
{
petid=fs.GetInt();
name=fs.GetString();
int n__=fs.GetInt(); while(n__-->0){skilllist.Add(fs.GetInt());}
int n_1=fs.GetInt(); while(n_1-->0){awakeskill.Add(fs.GetInt());}
}
}

public sealed class PetSkillCostInfo : CfgObject
{
public const int TYPEID = -522441466;
public override int GetTypeId() { return TYPEID; }

public readonly int requirelvl;
public readonly int cost;

public PetSkillCostInfo(DataStream fs)
{
requirelvl=fs.GetInt();
cost=fs.GetInt();
}
}

///<summary>
///宠物技能升级信息
///</summary>
public sealed class PetSkillLvlupData : CfgObject
{
public const int TYPEID = -642434564;
public override int GetTypeId() { return TYPEID; }

///<summary>
///宠物等级
///</summary>
public readonly int requirepetlvl;
///<summary>
///升级消耗
///</summary>
public readonly System.Collections.Generic.Dictionary<int, long> cost = new System.Collections.Generic.Dictionary<int, long>();

/// <summary>
/// cost is filled by indexer: each pair reads an int key and then a long value, and a repeated key
/// keeps the later value. A count of 2 with keys 5 and 7 yields two entries, while keys 5 and 5
/// yield one.
/// </summary>
public PetSkillLvlupData(DataStream fs)
{
requirepetlvl=fs.GetInt();
int n__=fs.GetInt(); while(n__-->0){int k=fs.GetInt();cost[k]=fs.GetLong();}
}
}

///<summary>
///宠物皮肤
///</summary>
public sealed class PetSkin : CfgObject
{
public const int TYPEID = -1338904893;
public override int GetTypeId() { return TYPEID; }

///<summary>
///宠物皮肤id
///</summary>
public readonly int id;
///<summary>
///宠物皮肤名称
///</summary>
public readonly string name;
///<summary>
///宠物皮肤图标路径
///</summary>
public readonly string icon;
///<summary>
///显示顺序
///</summary>
public readonly int displayorder;
///<summary>
///获取方式
///</summary>
public readonly string gain;
///<summary>
///宠物皮肤描述
///</summary>
public readonly string detail;
///<summary>
///宠物皮肤价格
///</summary>
public readonly cfg.cmd.condition.YuanBao price;
public readonly int quality;
public readonly int petid;
///<summary>
///宠物皮肤模型
///</summary>
public readonly string modelname;

/// <summary>
/// The YuanBao price parses itself between detail and quality.
/// </summary>
public PetSkin(DataStream fs)
{
id=fs.GetInt();
name=fs.GetString();
icon=fs.GetString();
displayorder=fs.GetInt();
gain=fs.GetString();
detail=fs.GetString();
price=new cfg.cmd.condition.YuanBao(fs);
quality=fs.GetInt();
petid=fs.GetInt();
modelname=fs.GetString();
}
}

///<summary>
///PetStageStar
///</summary>
public sealed class PetStageStar : CfgObject
{
public const int TYPEID = 772890858;
public override int GetTypeId() { return TYPEID; }

public readonly int qualitylevel;
public readonly string introduction;
public readonly float qualitymaturerate;
public readonly int requirepetlvl;
public readonly cfg.cmd.condition.XuNiBi requirexunibi;
public readonly System.Collections.Generic.List<cfg.cmd.condition.Item> requireitem = new System.Collections.Generic.List<cfg.cmd.condition.Item>();

/// <summary>
/// requireitem is read before requirexunibi, the reverse of their declaration order. The stream
/// holds qualitylevel, introduction, the maturerate, the required level, the item list, then the
/// XuNiBi block.
/// </summary>
public PetStageStar(DataStream fs)
{
qualitylevel=fs.GetInt();
introduction=fs.GetString();
qualitymaturerate=fs.GetFloat();
requirepetlvl=fs.GetInt();
int n__=fs.GetInt(); while(n__-->0){requireitem.Add(new cfg.cmd.condition.Item(fs));}
requirexunibi=new cfg.cmd.condition.XuNiBi(fs);
}
}

///<summary>
///PetType
///</summary>
public sealed class PetType
{
/// <summary>
/// These are plain int constants, not a CfgObject, and are never read from the stream. NULL is -1
/// and the others run from 0 to 2.
/// </summary>
public const int NULL = -1;
public const int GONGJI = 0;
public const int FANGYU = 1;
public const int FUZHU = 2;
}

///<summary>
///宠物洗练
///</summary>
public sealed class PetWash : CfgObject
{
public const int TYPEID = -1338795035;
///<summary>
///消耗道具使用道具ID
///</summary>
public const int COST_ITEM_ID = 10400013;
///<summary>
///洗练方式一：虚拟币洗练
///</summary>
public const int WASH_XUNIBI_KEY = 1;
///<summary>
///洗练方式二：元宝洗练
///</summary>
public const int WASH_YUANBAO_KEY = 2;
public override int GetTypeId() { return TYPEID; }

///<summary>
///宠物饲料ID
///</summary>
public readonly int feedid;
///<summary>
///宠物饲料名称
///</summary>
public readonly string name;
///<summary>
///消耗
///</summary>
public readonly cfg.cmd.condition.MultiCondition cost;
///<summary>
///在宠物配置表petconfig中作为参数进行初始化，不包含以下对宠物属性的初始化
///</summary>
public readonly System.Collections.Generic.List<int> hp = new System.Collections.Generic.List<int>();
///<summary>
///在宠物配置表petconfig中作为参数进行初始化，不包含以下对宠物属性的初始化
///</summary>
public readonly System.Collections.Generic.List<int> mp = new System.Collections.Generic.List<int>();
public readonly System.Collections.Generic.List<int> minatk = new System.Collections.Generic.List<int>();
public readonly System.Collections.Generic.List<int> maxatk = new System.Collections.Generic.List<int>();
public readonly System.Collections.Generic.List<int> defence = new System.Collections.Generic.List<int>();
public readonly System.Collections.Generic.List<int> hitrate = new System.Collections.Generic.List<int>();
public readonly System.Collections.Generic.List<int> hitresist = new System.Collections.Generic.List<int>();

/// <summary>
/// Seven count-prefixed int lists follow the cost condition, each with its own count, so the lists
/// can differ in length. Nothing here pairs index i of hp with index i of mp.
/// </summary>
public PetWash(DataStream fs)
{
feedid=fs.GetInt();
name=fs.GetString();
cost=new cfg.cmd.condition.MultiCondition(fs);
int n__=fs.GetInt(); while(n__-->0){hp.Add(fs.GetInt());}
int n_1=fs.GetInt(); while(n_1-->0){mp.Add(fs.GetInt());}
int n_2=fs.GetInt(); while(n_2-->0){minatk.Add(fs.GetInt());}
int n_3=fs.GetInt(); while(n_3-->0){maxatk.Add(fs.GetInt());}
int n_4=fs.GetInt(); while(n_4-->0){defence.Add(fs.GetInt());}
int n_5=fs.GetInt(); while(n_5-->0){hitrate.Add(fs.GetInt());}
int n_6=fs.GetInt(); while(n_6-->0){hitresist.Add(fs.GetInt());}
}
}

///<summary>
///属性
///</summary>
public sealed class Property : AwakeEffect
{
public const int TYPEID = -20266194;
public override int GetTypeId() { return TYPEID; }

public readonly System.Collections.Generic.List<cfg.equip.EquipPropertyData> gainability = new System.Collections.Generic.List<cfg.equip.EquipPropertyData>();

/// <summary>
/// The gained abilities are a count-prefixed EquipPropertyData list, read straight after the effect
/// name because the base reads nothing.
/// </summary>
public Property(DataStream fs) : base(fs)
{
int n__=fs.GetInt(); while(n__-->0){gainability.Add(new cfg.equip.EquipPropertyData(fs));}
}
}

///<summary>
///QualityTexture
///</summary>
public sealed class QualityTexture : CfgObject
{
public const int TYPEID = 484515253;
public override int GetTypeId() { return TYPEID; }

///<summary>
///根据品质等级的配置的一张图片
///</summary>
public readonly System.Collections.Generic.Dictionary<int, string> qualitytexture = new System.Collections.Generic.Dictionary<int, string>();

/// <summary>
/// Keys and values alternate, int then string, and a repeated key overwrites the earlier string.
/// </summary>
public QualityTexture(DataStream fs)
{
int n__=fs.GetInt(); while(n__-->0){int k=fs.GetInt();qualitytexture[k]=fs.GetString();}
}
}

///<summary>
///StarKarmaType
///</summary>
public sealed class StarKarmaType
{
/// <summary>
/// These are plain constants that are not read from the stream. Besides NULL they hold 1 and 2.
/// </summary>
public const int NULL = -1;
public const int XINGJIE = 1;
public const int JUEXING = 2;
}
}
