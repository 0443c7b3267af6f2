namespace cfg.npc
{
///<summary>
///NPC
///</summary>
public sealed class NPC : CfgObject
{
public const int TYPEID = -1152887126;
public override int GetTypeId() { return TYPEID; }

///<summary>
///编号
///</summary>
public readonly int id;
///<summary>
///名称
///</summary>
public readonly string name;
///<summary>
///是否独有
///</summary>
public readonly bool isexclusive;
///<summary>
///describename
///</summary>
public readonly string describename;
///<summary>
///称号
///</summary>
public readonly string title;
///<summary>
///所在场景
///</summary>
public readonly string scene;
///<summary>
///是否可战斗
///</summary>
///<remarks>
///true:可战斗
///</remarks>
public readonly bool canbattle;
///<summary>
///战斗Id
///</summary>
public readonly int battleid;
///<summary>
///动作
///</summary>
public readonly string motion;
///<summary>
///模型名称
///</summary>
public readonly string modelname;
///<summary>
///说话机率
///</summary>
public readonly float speakrate;
public readonly System.Collections.Generic.List<string> opentext = new System.Collections.Generic.List<string>();
public readonly bool cantalk;
public readonly string talktext;
public readonly bool hidename;
public readonly int camp;
public readonly int transids;
public readonly int sellids;
public readonly bool guildvisible;
public readonly bool carrervisible;
///<summary>
///是否可见
///</summary>
///<remarks>
///查找时候可见,场景中是否可见,NPC如果隐藏，前端显示的保险置灰，用solo求救块标记
///在场景中，默认有一阵子是隐藏状态，后端会发过来
///改成可见是作为NPC在场景中是否加载 0 不加载 1加载
///目前只有任务会用到，没有的话还是默认显示的，
///</remarks>
public readonly bool visibleflag;
public readonly bool playbornaction;

/// <summary>
/// Twenty-two fields in fixed order; opentext is the only list and sits between speakrate and
/// cantalk, so a change there shifts every later bool and int.
/// </summary>
public NPC(DataStream fs)
{
id=fs.GetInt();
name=fs.GetString();
isexclusive=fs.GetBool();
describename=fs.GetString();
title=fs.GetString();
scene=fs.GetString();
canbattle=fs.GetBool();
battleid=fs.GetInt();
motion=fs.GetString();
modelname=fs.GetString();
speakrate=fs.GetFloat();
int n__=fs.GetInt(); while(n__-->0){opentext.Add(fs.GetString());}
cantalk=fs.GetBool();
talktext=fs.GetString();
hidename=fs.GetBool();
camp=fs.GetInt();
transids=fs.GetInt();
sellids=fs.GetInt();
guildvisible=fs.GetBool();
carrervisible=fs.GetBool();
// Only these two flags follow visibleflag; the record ends after playbornaction.
visibleflag=fs.GetBool();
playbornaction=fs.GetBool();
}
}
}
