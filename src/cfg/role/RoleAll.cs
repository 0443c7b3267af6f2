/*
 * Reads role-related configuration records from a DataStream. Each constructor reads its fields in
 * a fixed order, and lists are stored as an int count followed by that many elements. WorldLevel
 * nests a count-prefixed list of WorldExpRate rows, and Title ends with a list of
 * EquipPropertyData. StatisticType, TitleShowMode and TitleType are not read from the stream; they
 * only hold int constants.
 */
namespace cfg.role
{
///<summary>
///SenseWord2
///</summary>
public sealed class SenseWord2 : CfgObject
{
public const int TYPEID = -29626776;
public override int GetTypeId() { return TYPEID; }

public readonly System.Collections.Generic.List<string> words = new System.Collections.Generic.List<string>();

public SenseWord2(DataStream fs)
{
// Only a count-prefixed string list is read; a count of 0 leaves words empty.
int n__=fs.GetInt(); while(n__-->0){words.Add(fs.GetString());}
}
}

///<summary>
///Serverid重定向
///</summary>
public sealed class serveridmap : CfgObject
{
public const int TYPEID = 474320848;
public override int GetTypeId() { return TYPEID; }

public readonly int orignalserverid;
///<summary>
///默认为source-id，即当前服务器id
///</summary>
public readonly int curserverid;

/// <summary>
/// Two ints are read in order, the original id and then the current one. The pair is stored as
/// read, and nothing here resolves chains of mappings or checks that the ids differ.
/// </summary>
public serveridmap(DataStream fs)
{
orignalserverid=fs.GetInt();
curserverid=fs.GetInt();
}
}

///<summary>
///SkillPriorityConfig
///</summary>
public sealed class SkillPriorityConfig : CfgObject
{
public const int TYPEID = -667117719;
public override int GetTypeId() { return TYPEID; }

///<summary>
///职业
///</summary>
public readonly int career;
public readonly System.Collections.Generic.List<int> skillpriority = new System.Collections.Generic.List<int>();

public SkillPriorityConfig(DataStream fs)
{
career=fs.GetInt();
// skillpriority keeps the ids in the order they appear in the stream.
int n__=fs.GetInt(); while(n__-->0){skillpriority.Add(fs.GetInt());}
}
}

///<summary>
///StatisticType
///</summary>
public sealed class StatisticType
{
/// <summary>
/// NULL is -1, and the remaining values run without gaps from 0 to 11.
/// </summary>
public const int NULL = -1;
public const int TOTAL = 0;
public const int SEND = 1;
public const int NECESSARY = 2;
public const int OTHER = 3;
public const int UNNECESSARY = 4;
public const int SEND_UNNECESSARY = 5;
public const int MOVE = 6;
public const int SKILL_PERFROM = 7;
public const int SKILL_ATTACK = 8;
public const int SKILL_INTERRUPT = 9;
public const int ATTR = 10;
public const int BUFF = 11;
}

///<summary>
///Title
///</summary>
public sealed class Title : CfgObject
{
public const int TYPEID = 1376790154;
///<summary>
///称号开放ID
///</summary>
public const int OPEN_LEVEL = 0;
///<summary>
///称号
///</summary>
public const string TitlePrefabGroupPath = "dlgheadtitle";
///<summary>
///称号ID
///</summary>
public readonly int id;
///<summary>
///标题类型
///</summary>
public readonly int titletype;
///<summary>
///称号优先级
///</summary>
public readonly int showtype;
///<summary>
///称号发放方式
///</summary>
public readonly int showmode;
///<summary>
///称号类型名称
///</summary>
public readonly string titletypename;
///<summary>
///称号名字
///</summary>
public readonly string name;
///<summary>
///称号资源路径
///</summary>
public readonly string path;
///<summary>
///获取条件
///</summary>
public readonly string condition;
///<summary>
///称号持续时间
///</summary>
public readonly int titletime;
///<summary>
///获取方式
///</summary>
public readonly string description;
public override int GetTypeId() { return TYPEID; }

///<summary>
///加成属性
///</summary>
public readonly System.Collections.Generic.List<cfg.equip.EquipPropertyData> property = new System.Collections.Generic.List<cfg.equip.EquipPropertyData>();

/// <summary>
/// Ten scalar reads in declaration order come first, then the count-prefixed property list.
/// titletime is read as a plain int.
/// </summary>
public Title(DataStream fs)
{
id=fs.GetInt();
titletype=fs.GetInt();
showtype=fs.GetInt();
showmode=fs.GetInt();
titletypename=fs.GetString();
name=fs.GetString();
path=fs.GetString();
condition=fs.GetString();
titletime=fs.GetInt();
description=fs.GetString();
int n__=fs.GetInt(); while(n__-->0){property.Add(new cfg.equip.EquipPropertyData(fs));}
}
}

///<summary>
///TitleShowMode
///</summary>
public sealed class TitleShowMode
{
/// <summary>
/// Only Normal and ShowAfterGet are defined besides NULL. Title.showmode is a plain int, and
/// nothing here limits it to these values.
/// </summary>
public const int NULL = -1;
///<summary>
///普通称号
///</summary>
public const int Normal = 1;
///<summary>
///获取前称号不显示
///</summary>
public const int ShowAfterGet = 2;
}

///<summary>
///TitleType
///</summary>
public sealed class TitleType
{
/// <summary>
/// The values run from 1 to 6, with NULL as -1. Title.titletype is read as an int with no check
/// against them.
/// </summary>
public const int NULL = -1;
public const int TASK = 1;
public const int IDOL = 2;
public const int ACHIEVEMENT = 3;
public const int ACTIVITY = 4;
public const int RANK = 5;
public const int ARENA = 6;
}

///<summary>
///TitleTypeName
///</summary>
public sealed class TitleTypeName : CfgObject
{
public const int TYPEID = 854962575;
public override int GetTypeId() { return TYPEID; }

///<summary>
///称号类型
///</summary>
public readonly int typeid;
///<summary>
///称号类型名称
///</summary>
public readonly string typename;

/// <summary>
/// typeid and then typename are read. The field named typeid is table data and is separate from the
/// TYPEID constant that GetTypeId returns.
/// </summary>
public TitleTypeName(DataStream fs)
{
typeid=fs.GetInt();
typename=fs.GetString();
}
}

///<summary>
///WorldExpRate
///</summary>
public sealed class WorldExpRate : CfgObject
{
public const int TYPEID = 18671673;
public override int GetTypeId() { return TYPEID; }

///<summary>
///level1-level2
///</summary>
public readonly int leveldisparity;
///<summary>
///经验加成
///</summary>
public readonly float extraexprate;
///<summary>
///打怪经验加成
///</summary>
public readonly float monsterexprate;

/// <summary>
/// leveldisparity is read, then two floats. The rows carry no key, so WorldLevel keeps them in a
/// list in stream order.
/// </summary>
public WorldExpRate(DataStream fs)
{
leveldisparity=fs.GetInt();
extraexprate=fs.GetFloat();
monsterexprate=fs.GetFloat();
}
}

///<summary>
///世界等级
///</summary>
public sealed class WorldLevel : CfgObject
{
public const int TYPEID = -990722528;
public override int GetTypeId() { return TYPEID; }

public readonly int worldlevelrank;
public readonly int fixlevel;
public readonly int startlevel;
public readonly System.Collections.Generic.List<WorldExpRate> exprate = new System.Collections.Generic.List<WorldExpRate>();

/// <summary>
/// Three ints are read, then a count-prefixed list of WorldExpRate. Each row consumes one int and
/// two floats, so a count of 3 reads nine values after the count.
/// </summary>
public WorldLevel(DataStream fs)
{
worldlevelrank=fs.GetInt();
fixlevel=fs.GetInt();
startlevel=fs.GetInt();
int n__=fs.GetInt(); while(n__-->0){exprate.Add(new WorldExpRate(fs));}
}
}
}
