/*
 * Defines XML-backed configuration records for roles, titles, sensitive-word lists and plot
 * cutscenes. Each class holds public fields whose names match XML element names. Write emits every
 * field through the inherited Write overloads in a fixed order, and Read walks the child elements
 * of a node and assigns each one by name. Nested records come from ReadObject, which is given both
 * the generic type and its full name as a string. Lists and dictionaries are filled one child
 * element at a time. Several Write methods check string fields against Enums tables and throw on a
 * value that is not listed, while Read accepts any string.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System;
using System.Xml.Serialization;

namespace xml.cfg.role { 
  /// <summary>
  /// 游戏配置
  /// </summary>
  public class RoleConfig : XmlMarshaller { 
    
    /// <summary>
    /// 出生地图
    /// </summary>
    public int bornmap = 0;
    
    /// <summary>
    /// 出生位置
    /// </summary>
    public xml.cfg.map.Vector2 bornposition;
    
    /// <summary>
    /// 出生朝向
    /// </summary>
    public float bornorientrotation = 0;
    
    /// <summary>
    /// 多人地图的阵眼视野半径
    /// </summary>
    public int multiplayermapinnersightradius = 0;
    
    /// <summary>
    /// 多人地图的边缘视野半径
    /// </summary>
    public int multiplayermapoutersightradius = 0;
    
    /// <summary>
    /// 单人地图的阵眼视野半径
    /// </summary>
    public int oneplayermapinnersightradius = 0;
    
    /// <summary>
    /// 单人地图的边缘视野半径
    /// </summary>
    public int oneplayermapoutersightradius = 0;
    
    /// <summary>
    /// 技能的可作用范围，以像素为单位
    /// </summary>
    public int skillperformsightradius = 0;
    
    /// <summary>
    /// 世界等级加成
    /// </summary>
    public float worldbonus = 0;
    
    /// <summary>
    /// 帮会等级加成
    /// </summary>
    public float duegonbonus = 0;
    
    /// <summary>
    /// PK信息
    /// </summary>
    public PkInfo pkinfo;
    
    /// <summary>
    /// 角色创建要求等级
    /// </summary>
    public int createrolelevel = 0;
    
    /// <summary>
    /// 角色创建赠送元宝
    /// </summary>
    public int createroleyuanbao = 0;
    
    /// <summary>
    /// 角色创建赠送礼券
    /// </summary>
    public int createrolebindyuanbao = 0;
    
    /// <summary>
    /// 角色创建赠送潜能点
    /// </summary>
    public int createrolexnb = 0;
    
    /// <summary>
    /// 角色创建默认完成任务列表
    /// </summary>
    public readonly List<int> createroletasks = new List<int>();
    
    /// <summary>
    /// 每个用户能创建的最大角色个数
    /// </summary>
    public int usermaxrolenum = 0;
    
    /// <summary>
    /// 体力值最大值
    /// </summary>
    public int maxtili = 0;
    
    /// <summary>
    /// 升级增加体力
    /// </summary>
    public xml.cfg.cmd.action.TiLi levelupgaintili;
    
    /// <summary>
    /// 每次恢复所需的时间（秒）
    /// </summary>
    public int addonetiliinterval = 0;
    
    /// <summary>
    /// 购买体力
    /// </summary>
    public xml.cfg.cmd.action.TiLi buyaddtili;
    
    /// <summary>
    /// 补充体力物品ID
    /// </summary>
    public int tilidanid = 0;
    
    /// <summary>
    /// 购买体力元宝花费
    /// </summary>
    public xml.cfg.cmd.condition.VipLimits buytilicost;
    
    /// <summary>
    /// 改名元宝花费
    /// </summary>
    public xml.cfg.cmd.condition.VipLimits renamecost;
    
    /// <summary>
    /// 断线重连超时时间
    /// </summary>
    public int reconecttimeout = 0;
    
    /// <summary>
    /// 技能效果时间
    /// </summary>
    public int attackeffecttime = 0;
    
    /// <summary>
    /// 场景杀怪检查的时间间隔(秒)
    /// </summary>
    public float batchsynckillmonsterdelay = 0;
    
    /// <summary>
    /// 物品血量的广播周期
    /// </summary>
    public float hpbroadcastinterval = 0;
    
    /// <summary>
    /// 物品移动的广播周期
    /// </summary>
    public float movebroadcastinterval = 0;
    
    /// <summary>
    /// 广播限制
    /// </summary>
    public BroadcastLimit broadcastlimit;
    
    /// <summary>
    /// 剩余发包的最大个数
    /// </summary>
    public int maxtotalremainsend = 0;
    
    /// <summary>
    /// 每秒最多发送的剩余包个数
    /// </summary>
    public int maxremainsendpersecond = 0;
    
    /// <summary>
    /// 每秒添加到剩余包中
    /// </summary>
    public int maxaddremainpersecond = 0;
    
    /// <summary>
    /// 检查是否瞬移的时间间隔(ms)
    /// </summary>
    public int checkmoveinterval = 0;
    
    /// <summary>
    /// 移动误差
    /// </summary>
    public float initmovedelta = 0;
    
    /// <summary>
    /// 发生移动时增加的可移动误差
    /// </summary>
    public float addmovedeltapersecond = 0;
    
    /// <summary>
    /// 可移动误差的最大值
    /// </summary>
    public float maxpositiondelta = 0;
    
    /// <summary>
    /// 角色名字最小长度
    /// </summary>
    public int minnamelength = 0;
    
    /// <summary>
    /// 角色名字最大长度
    /// </summary>
    public int maxnamelength = 0;
    
    /// <summary>
    /// 玩家数量显示配置(显示数量，偏移)
    /// </summary>
    public readonly List<int> playeramount = new List<int>();
    
    /// <summary>
    /// 怪物数量显示配置(显示数量，偏移)
    /// </summary>
    public readonly List<int> monsteramount = new List<int>();
    
    /// <summary>
    /// 相机远近切换档位
    /// </summary>
    public readonly List<float> cameraposition = new List<float>();
    
    /// <summary>
    /// 禁止使用技能
    /// </summary>
    public readonly Dictionary<string, int> autobanskill = new Dictionary<string, int>();
    
    /// <summary>
    /// 禁言的角色限制类
    /// </summary>
    public xml.cfg.cmd.condition.CoolDown invitecooldown;
    
    /// <summary>
    /// 最低发言等级
    /// </summary>
    public int minspeaklevel = 0;
    
    /// <summary>
    /// 最低被举报等级
    /// </summary>
    public int minreportlevel = 0;
    
    /// <summary>
    /// 每天被举报数量限制
    /// </summary>
    public int everydayreportnum = 0;
    
    /// <summary>
    /// 强制发言间隔（基础间隔 + VIP间隔 + LEVEL间隔）
    /// </summary>
    public int basicspeakinterval = 0;
    
    /// <summary>
    /// 被举报数量列表
    /// </summary>
    public readonly List<int> bereportednum = new List<int>();
    
    /// <summary>
    /// 禁言时间
    /// </summary>
    public readonly List<int> silenttime = new List<int>();
    
    /// <summary>
    /// VIP级别影响发言限制的间隔值列表
    /// </summary>
    public readonly List<int> intervalreducebyvip = new List<int>();
    
    /// <summary>
    /// 等级影响发言限制的间隔值(等级)列表
    /// </summary>
    public readonly List<int> intervallevel = new List<int>();
    
    /// <summary>
    /// 等级影响发言限制的间隔值(减少值)列表
    /// </summary>
    public readonly List<int> intervalreducebylevel = new List<int>();
    
    /// <summary>
    /// 拼音去重的长度阀值
    /// </summary>
    public int pinyinsensecount = 0;
    
    /// <summary>
    /// PVP状态下伤害数值
    /// </summary>
    public float pvpdamage = 0;
    
    /// <summary>
    /// 自动战斗时的总搜怪半径的数据列表
    /// </summary>
    public readonly List<float> autobattleradius = new List<float>();
    
    /// <summary>
    /// 默认的搜怪半径
    /// </summary>
    public int defaultradius = 0;
    
    /// <summary>
    /// 挂机技能优先级
    /// </summary>
    public readonly List<SkillPriorityConfig> aotoskillpriority = new List<SkillPriorityConfig>();
    
    /// <summary>
    /// 离线挂机时间多久之后算离线
    /// </summary>
    public int offlinecalculatetime = 0;
    
    /// <summary>
    /// 离线挂机最大计算时间
    /// </summary>
    public int offlinemaxtime = 0;
    
    /// <summary>
    /// 记录前max个赠送鲜花人(离线赠送)
    /// </summary>
    public int maxsendflowerlist = 0;
    
    /// <summary>
    /// 记录前max个到达人
    /// </summary>
    public int maxreceiveflowerlist = 0;
    
    /// <summary>
    /// 角色非法词要达到的等级
    /// </summary>
    public int legalwordlevel = 0;
    
    /// <summary>
    /// 角色非法词要达到的VIP等级
    /// </summary>
    public int legalwordviplevel = 0;
    
    /// <summary>
    /// 每次非法语音发言时长限制
    /// </summary>
    public int maxillegalvoiceduration = 0;
    
    /// <summary>
    /// 玩家每日累计发言时长达到该时长后禁言
    /// </summary>
    public int minaccumulatedailyvoicesize = 0;
    
    /// <summary>
    /// 玩家每日非法语音发言时长限制
    /// </summary>
    public xml.cfg.cmd.condition.DayLimit dailyillegalvoicesize;
    
    /// <summary>
    /// 角色改名道具ID
    /// </summary>
    public int renamecardid = 0;
    
    /// <summary>
    /// 家族改名道具ID
    /// </summary>
    public int familyrenamecardid = 0;
    
    /// <summary>
    /// 家族改名扣除金额(主动扣除,被动扣除)
    /// </summary>
    public readonly List<int> familyrenamecost = new List<int>();
    
    /// <summary>
    /// 医疗NPCID
    /// </summary>
    public int medicalnpcid = 0;
    
    /// <summary>
    /// 仓库NPCID
    /// </summary>
    public int warehousenpcid = 0;
    
    /// <summary>
    /// Serializes the record with one inherited Write call per field, using the field name as the
    /// element name. The overload is chosen at compile time from the field's static type: int,
    /// float, nested record, List or Dictionary. Read matches exactly these strings, so an element
    /// renamed here must also be renamed in the matching Read case, or the value is lost on the
    /// next load. Object fields that Read never assigned are still null and are passed to the
    /// overload as they are.
    /// </summary>
    public override void Write(TextWriter writer) {
      // Elements are written in declaration order, but Read switches on the element name, so order
      // only affects how the output looks, not whether it reloads.
      Write(writer, "bornmap", bornmap);
      // bornposition is null on a fresh instance and only becomes non-null when Read meets a
      // bornposition element.
      Write(writer, "bornposition", bornposition);
      Write(writer, "bornorientrotation", bornorientrotation);
      Write(writer, "multiplayermapinnersightradius", multiplayermapinnersightradius);
      Write(writer, "multiplayermapoutersightradius", multiplayermapoutersightradius);
      Write(writer, "oneplayermapinnersightradius", oneplayermapinnersightradius);
      Write(writer, "oneplayermapoutersightradius", oneplayermapoutersightradius);
      Write(writer, "skillperformsightradius", skillperformsightradius);
      Write(writer, "worldbonus", worldbonus);
      Write(writer, "duegonbonus", duegonbonus);
      // pkinfo is a nested record and is handed to the object overload, like bornposition,
      // broadcastlimit and the other record-typed fields.
      Write(writer, "pkinfo", pkinfo);
      Write(writer, "createrolelevel", createrolelevel);
      Write(writer, "createroleyuanbao", createroleyuanbao);
      Write(writer, "createrolebindyuanbao", createrolebindyuanbao);
      Write(writer, "createrolexnb", createrolexnb);
      // A list overload receives the whole list, so items go out in list order, which is the order
      // Read appended them.
      Write(writer, "createroletasks", createroletasks);
      Write(writer, "usermaxrolenum", usermaxrolenum);
      Write(writer, "maxtili", maxtili);
      Write(writer, "levelupgaintili", levelupgaintili);
      Write(writer, "addonetiliinterval", addonetiliinterval);
      Write(writer, "buyaddtili", buyaddtili);
      Write(writer, "tilidanid", tilidanid);
      // buytilicost and renamecost share the VipLimits type but are separate instances, each read
      // from its own element.
      Write(writer, "buytilicost", buytilicost);
      Write(writer, "renamecost", renamecost);
      Write(writer, "reconecttimeout", reconecttimeout);
      Write(writer, "attackeffecttime", attackeffecttime);
      Write(writer, "batchsynckillmonsterdelay", batchsynckillmonsterdelay);
      Write(writer, "hpbroadcastinterval", hpbroadcastinterval);
      Write(writer, "movebroadcastinterval", movebroadcastinterval);
      // broadcastlimit is written here, between the float broadcast intervals and the three
      // remain-send counts, matching the order in Read.
      Write(writer, "broadcastlimit", broadcastlimit);
      Write(writer, "maxtotalremainsend", maxtotalremainsend);
      Write(writer, "maxremainsendpersecond", maxremainsendpersecond);
      Write(writer, "maxaddremainpersecond", maxaddremainpersecond);
      Write(writer, "checkmoveinterval", checkmoveinterval);
      Write(writer, "initmovedelta", initmovedelta);
      Write(writer, "addmovedeltapersecond", addmovedeltapersecond);
      Write(writer, "maxpositiondelta", maxpositiondelta);
      Write(writer, "minnamelength", minnamelength);
      Write(writer, "maxnamelength", maxnamelength);
      Write(writer, "playeramount", playeramount);
      Write(writer, "monsteramount", monsteramount);
      Write(writer, "cameraposition", cameraposition);
      // A Dictionary has no defined enumeration order, so the key/value entries may be written in
      // a different order than they appeared in the source XML.
      Write(writer, "autobanskill", autobanskill);
      Write(writer, "invitecooldown", invitecooldown);
      Write(writer, "minspeaklevel", minspeaklevel);
      Write(writer, "minreportlevel", minreportlevel);
      Write(writer, "everydayreportnum", everydayreportnum);
      Write(writer, "basicspeakinterval", basicspeakinterval);
      Write(writer, "bereportednum", bereportednum);
      Write(writer, "silenttime", silenttime);
      Write(writer, "intervalreducebyvip", intervalreducebyvip);
      Write(writer, "intervallevel", intervallevel);
      Write(writer, "intervalreducebylevel", intervalreducebylevel);
      Write(writer, "pinyinsensecount", pinyinsensecount);
      Write(writer, "pvpdamage", pvpdamage);
      Write(writer, "autobattleradius", autobattleradius);
      Write(writer, "defaultradius", defaultradius);
      // Each SkillPriorityConfig in the list is an independent record carrying its own career and
      // priority list.
      Write(writer, "aotoskillpriority", aotoskillpriority);
      Write(writer, "offlinecalculatetime", offlinecalculatetime);
      Write(writer, "offlinemaxtime", offlinemaxtime);
      Write(writer, "maxsendflowerlist", maxsendflowerlist);
      Write(writer, "maxreceiveflowerlist", maxreceiveflowerlist);
      Write(writer, "legalwordlevel", legalwordlevel);
      Write(writer, "legalwordviplevel", legalwordviplevel);
      Write(writer, "maxillegalvoiceduration", maxillegalvoiceduration);
      Write(writer, "minaccumulatedailyvoicesize", minaccumulatedailyvoicesize);
      // dailyillegalvoicesize is a DayLimit record, unlike the plain int voice limits written just
      // before it.
      Write(writer, "dailyillegalvoicesize", dailyillegalvoicesize);
      Write(writer, "renamecardid", renamecardid);
      Write(writer, "familyrenamecardid", familyrenamecardid);
      Write(writer, "familyrenamecost", familyrenamecost);
      Write(writer, "medicalnpcid", medicalnpcid);
      // warehousenpcid is the last element written and also the last case in Read.
      Write(writer, "warehousenpcid", warehousenpcid);
    }
    
    /// <summary>
    /// Loads the record from the children of node. A child whose name matches no case falls through
    /// the switch and is skipped, because there is no default. A field with no element keeps its
    /// initializer: 0, or null for records. If a scalar element appears twice, the later one wins.
    /// List and dictionary cases append without clearing, so calling Read on an already-filled
    /// instance, or a document that repeats a list element, concatenates the entries.
    /// </summary>
    public override void Read(XmlNode node) {
      foreach(XmlNode field in GetChilds(node)) {
        // XmlNode.Name is the qualified name including any namespace prefix, so a prefixed element
        // such as p:bornmap matches no case and is ignored.
        switch (field.Name) {
          case "bornmap": {
            // ReadInt parses the element into an int. Each field must be read with the reader
            // matching its type: ReadInt for int and ReadFloat for float.
            bornmap = (ReadInt(field));
          }
          // continue moves on to the next child element. It has the same effect as break here,
          // because nothing follows the switch inside the loop.
          continue;
          case "bornposition": {
            // The generic argument fixes the returned type, and the string repeats that type's
            // full name for the reader.
            bornposition = (ReadObject<xml.cfg.map.Vector2>(field, "xml.cfg.map.Vector2"));
          }
          continue;
          case "bornorientrotation": {
            // bornorientrotation is a float, so it uses ReadFloat, as do the bonuses, broadcast
            // intervals and movement deltas.
            bornorientrotation = (ReadFloat(field));
          }
          continue;
          case "multiplayermapinnersightradius": {
            multiplayermapinnersightradius = (ReadInt(field));
          }
          continue;
          case "multiplayermapoutersightradius": {
            multiplayermapoutersightradius = (ReadInt(field));
          }
          continue;
          case "oneplayermapinnersightradius": {
            oneplayermapinnersightradius = (ReadInt(field));
          }
          continue;
          case "oneplayermapoutersightradius": {
            oneplayermapoutersightradius = (ReadInt(field));
          }
          continue;
          case "skillperformsightradius": {
            skillperformsightradius = (ReadInt(field));
          }
          continue;
          case "worldbonus": {
            worldbonus = (ReadFloat(field));
          }
          continue;
          case "duegonbonus": {
            duegonbonus = (ReadFloat(field));
          }
          continue;
          case "pkinfo": {
            // pkinfo is replaced by a new PkInfo each time the element appears, not merged into an
            // existing one.
            pkinfo = (ReadObject<PkInfo>(field, "xml.cfg.role.PkInfo"));
          }
          continue;
          case "createrolelevel": {
            createrolelevel = (ReadInt(field));
          }
          continue;
          case "createroleyuanbao": {
            createroleyuanbao = (ReadInt(field));
          }
          continue;
          case "createrolebindyuanbao": {
            createrolebindyuanbao = (ReadInt(field));
          }
          continue;
          case "createrolexnb": {
            createrolexnb = (ReadInt(field));
          }
          continue;
          case "createroletasks": {
            // Each child element of createroletasks is parsed as one int and appended, and the
            // children's own names are not checked. For example,
            // <createroletasks><i>101</i><i>102</i></createroletasks> yields [101, 102].
            GetChilds(field).ForEach((XmlNode _3)=>{createroletasks.Add(ReadInt(_3));});
          }
          continue;
          case "usermaxrolenum": {
            usermaxrolenum = (ReadInt(field));
          }
          continue;
          case "maxtili": {
            maxtili = (ReadInt(field));
          }
          continue;
          case "levelupgaintili": {
            // levelupgaintili and buyaddtili (below) are both TiLi records but come from separate
            // elements, so each needs its own element in the XML.
            levelupgaintili = (ReadObject<xml.cfg.cmd.action.TiLi>(field, "xml.cfg.cmd.action.TiLi"));
          }
          continue;
          case "addonetiliinterval": {
            addonetiliinterval = (ReadInt(field));
          }
          continue;
          case "buyaddtili": {
            buyaddtili = (ReadObject<xml.cfg.cmd.action.TiLi>(field, "xml.cfg.cmd.action.TiLi"));
          }
          continue;
          case "tilidanid": {
            tilidanid = (ReadInt(field));
          }
          continue;
          case "buytilicost": {
            buytilicost = (ReadObject<xml.cfg.cmd.condition.VipLimits>(field, "xml.cfg.cmd.condition.VipLimits"));
          }
          continue;
          case "renamecost": {
            // renamecost is read the same way as buytilicost, from its own VipLimits element.
            renamecost = (ReadObject<xml.cfg.cmd.condition.VipLimits>(field, "xml.cfg.cmd.condition.VipLimits"));
          }
          continue;
          case "reconecttimeout": {
            reconecttimeout = (ReadInt(field));
          }
          continue;
          case "attackeffecttime": {
            attackeffecttime = (ReadInt(field));
          }
          continue;
          case "batchsynckillmonsterdelay": {
            batchsynckillmonsterdelay = (ReadFloat(field));
          }
          continue;
          case "hpbroadcastinterval": {
            hpbroadcastinterval = (ReadFloat(field));
          }
          continue;
          case "movebroadcastinterval": {
            movebroadcastinterval = (ReadFloat(field));
          }
          continue;
          case "broadcastlimit": {
            // broadcastlimit resolves to xml.cfg.role.BroadcastLimit, in this same namespace.
            broadcastlimit = (ReadObject<BroadcastLimit>(field, "xml.cfg.role.BroadcastLimit"));
          }
          continue;
          case "maxtotalremainsend": {
            maxtotalremainsend = (ReadInt(field));
          }
          continue;
          case "maxremainsendpersecond": {
            maxremainsendpersecond = (ReadInt(field));
          }
          continue;
          case "maxaddremainpersecond": {
            maxaddremainpersecond = (ReadInt(field));
          }
          continue;
          case "checkmoveinterval": {
            checkmoveinterval = (ReadInt(field));
          }
          continue;
          case "initmovedelta": {
            initmovedelta = (ReadFloat(field));
          }
          continue;
          case "addmovedeltapersecond": {
            addmovedeltapersecond = (ReadFloat(field));
          }
          continue;
          case "maxpositiondelta": {
            maxpositiondelta = (ReadFloat(field));
          }
          continue;
          case "minnamelength": {
            minnamelength = (ReadInt(field));
          }
          continue;
          case "maxnamelength": {
            maxnamelength = (ReadInt(field));
          }
          continue;
          case "playeramount": {
            // The doc comment describes a display count and an offset, but the code appends as
            // many ints as there are children. Consumers that index 0 and 1 rely on the XML
            // supplying both.
            GetChilds(field).ForEach((XmlNode _3)=>{playeramount.Add(ReadInt(_3));});
          }
          continue;
          case "monsteramount": {
            // monsteramount is filled in the same way as playeramount, one int per child in
            // document order.
            GetChilds(field).ForEach((XmlNode _3)=>{monsteramount.Add(ReadInt(_3));});
          }
          continue;
          case "cameraposition": {
            // cameraposition holds floats, so each child goes through ReadFloat, with entries kept
            // in document order.
            GetChilds(field).ForEach((XmlNode _3)=>{cameraposition.Add(ReadFloat(_3));});
          }
          continue;
          case "autobanskill": {
            // Each child holds one key child and one value child: the key is read as a string and
            // the value as an int. Dictionary.Add throws ArgumentException on a duplicate key, so
            // a repeated key, or a second Read into the same instance, aborts loading with the
            // earlier fields already assigned.
            GetChilds(field).ForEach((XmlNode _3)=>{autobanskill.Add(ReadString(GetOnlyChild(_3, "key")), ReadInt(GetOnlyChild(_3, "value")));});
          }
          continue;
          case "invitecooldown": {
            // invitecooldown is a CoolDown record read like the other nested objects.
            invitecooldown = (ReadObject<xml.cfg.cmd.condition.CoolDown>(field, "xml.cfg.cmd.condition.CoolDown"));
          }
          continue;
          case "minspeaklevel": {
            minspeaklevel = (ReadInt(field));
          }
          continue;
          case "minreportlevel": {
            minreportlevel = (ReadInt(field));
          }
          continue;
          case "everydayreportnum": {
            everydayreportnum = (ReadInt(field));
          }
          continue;
          case "basicspeakinterval": {
            basicspeakinterval = (ReadInt(field));
          }
          continue;
          case "bereportednum": {
            // bereportednum and silenttime (below) are filled independently. Nothing here relates
            // their counts or their positions to each other.
            GetChilds(field).ForEach((XmlNode _3)=>{bereportednum.Add(ReadInt(_3));});
          }
          continue;
          case "silenttime": {
            GetChilds(field).ForEach((XmlNode _3)=>{silenttime.Add(ReadInt(_3));});
          }
          continue;
          case "intervalreducebyvip": {
            // intervalreducebyvip is appended in document order, so an entry's position in the
            // list is its position in the XML.
            GetChilds(field).ForEach((XmlNode _3)=>{intervalreducebyvip.Add(ReadInt(_3));});
          }
          continue;
          case "intervallevel": {
            // intervallevel and intervalreducebylevel (below) are separate lists, and Read does
            // not check that they have the same length.
            GetChilds(field).ForEach((XmlNode _3)=>{intervallevel.Add(ReadInt(_3));});
          }
          continue;
          case "intervalreducebylevel": {
            GetChilds(field).ForEach((XmlNode _3)=>{intervalreducebylevel.Add(ReadInt(_3));});
          }
          continue;
          case "pinyinsensecount": {
            pinyinsensecount = (ReadInt(field));
          }
          continue;
          case "pvpdamage": {
            pvpdamage = (ReadFloat(field));
          }
          continue;
          case "autobattleradius": {
            // autobattleradius takes floats, one per child. defaultradius, read separately below,
            // is an int.
            GetChilds(field).ForEach((XmlNode _3)=>{autobattleradius.Add(ReadFloat(_3));});
          }
          continue;
          case "defaultradius": {
            defaultradius = (ReadInt(field));
          }
          continue;
          case "aotoskillpriority": {
            // Each child becomes a new SkillPriorityConfig. Its career string is not checked
            // against the profession enum while reading; that check runs only in
            // SkillPriorityConfig.Write.
            GetChilds(field).ForEach((XmlNode _3)=>{aotoskillpriority.Add(ReadObject<SkillPriorityConfig>(_3, "xml.cfg.role.SkillPriorityConfig"));});
          }
          continue;
          case "offlinecalculatetime": {
            offlinecalculatetime = (ReadInt(field));
          }
          continue;
          case "offlinemaxtime": {
            offlinemaxtime = (ReadInt(field));
          }
          continue;
          case "maxsendflowerlist": {
            maxsendflowerlist = (ReadInt(field));
          }
          continue;
          case "maxreceiveflowerlist": {
            maxreceiveflowerlist = (ReadInt(field));
          }
          continue;
          case "legalwordlevel": {
            legalwordlevel = (ReadInt(field));
          }
          continue;
          case "legalwordviplevel": {
            legalwordviplevel = (ReadInt(field));
          }
          continue;
          case "maxillegalvoiceduration": {
            maxillegalvoiceduration = (ReadInt(field));
          }
          continue;
          case "minaccumulatedailyvoicesize": {
            minaccumulatedailyvoicesize = (ReadInt(field));
          }
          continue;
          case "dailyillegalvoicesize": {
            // dailyillegalvoicesize is read as a DayLimit record.
            dailyillegalvoicesize = (ReadObject<xml.cfg.cmd.condition.DayLimit>(field, "xml.cfg.cmd.condition.DayLimit"));
          }
          continue;
          case "renamecardid": {
            renamecardid = (ReadInt(field));
          }
          continue;
          case "familyrenamecardid": {
            familyrenamecardid = (ReadInt(field));
          }
          continue;
          case "familyrenamecost": {
            // The doc comment lists an active and a passive amount. Child order decides which ends
            // up at index 0 and which at index 1.
            GetChilds(field).ForEach((XmlNode _3)=>{familyrenamecost.Add(ReadInt(_3));});
          }
          continue;
          case "medicalnpcid": {
            medicalnpcid = (ReadInt(field));
          }
          continue;
          case "warehousenpcid": {
            warehousenpcid = (ReadInt(field));
          }
          // This is the last recognized element, and any later unrecognized children are skipped.
          continue;
        }
      }
    }
    
      
      }
}
namespace xml.cfg.role { 
  /// <summary>
  /// 敏感词配置
  /// </summary>
  public class SenseWord : XmlMarshaller { 
    
    /// <summary>
    /// 不可以出现汉字
    /// </summary>
    public readonly List<string> words = new List<string>();
    
    /// <summary>
    /// Writes the single words list as one element named words.
    /// </summary>
    public override void Write(TextWriter writer) {
      Write(writer, "words", words);
    }
    
    /// <summary>
    /// Only a words child is recognized, and every other child of node is skipped.
    /// </summary>
    public override void Read(XmlNode node) {
      foreach(XmlNode field in GetChilds(node)) {
        switch (field.Name) {
          case "words": {
            // Each child of words is read as a string and appended in document order. Duplicates
            // are kept because the target is a List.
            GetChilds(field).ForEach((XmlNode _3)=>{words.Add(ReadString(_3));});
          }
          continue;
        }
      }
    }
    
      
      }
}
namespace xml.cfg.role { 
  /// <summary>
  /// 敏感词配置
  /// </summary>
  public class SenseWord2 : XmlMarshaller { 
    
    /// <summary>
    /// 不可以出现汉字
    /// </summary>
    public readonly List<string> words = new List<string>();
    
    /// <summary>
    /// Has the same shape and element name as SenseWord, but it is a separate type, so each is
    /// loaded from its own data.
    /// </summary>
    public override void Write(TextWriter writer) {
      Write(writer, "words", words);
    }
    
    /// <summary>
    /// Reads into its own words list, independent of SenseWord.
    /// </summary>
    public override void Read(XmlNode node) {
      foreach(XmlNode field in GetChilds(node)) {
        switch (field.Name) {
          case "words": {
            // Strings are appended in document order, and repeated words are kept.
            GetChilds(field).ForEach((XmlNode _3)=>{words.Add(ReadString(_3));});
          }
          continue;
        }
      }
    }
    
      
      }
}
namespace xml.cfg.role { 
  /// <summary>
  /// 技能优先级
  /// </summary>
  public class SkillPriorityConfig : XmlMarshaller { 
    
    /// <summary>
    /// 职业
    /// </summary>
    public string career = "NULL";
    
    /// <summary>
    /// 技能优先级
    /// </summary>
    public readonly List<int> skillpriority = new List<int>();
    
    /// <summary>
    /// Writes career first, then checks it. If Enums.EProfessionType does not contain the value,
    /// the exception is thrown after career has already been written and before skillpriority is
    /// written.
    /// </summary>
    public override void Write(TextWriter writer) {
      Write(writer, "career", career);
      // The field starts as "NULL", so an instance whose career was never read is checked with
      // that value.
      if (!Enums.EProfessionType.Contains(career)) { throw new Exception("EProfessionType.career=" + career + " isn't valid enum value"); }
      Write(writer, "skillpriority", skillpriority);
    }
    
    /// <summary>
    /// Assigns career as raw text with no enum check, so an invalid value survives loading and only
    /// fails later in Write.
    /// </summary>
    public override void Read(XmlNode node) {
      foreach(XmlNode field in GetChilds(node)) {
        switch (field.Name) {
          case "career": {
            career = (ReadString(field));
          }
          continue;
          case "skillpriority": {
            // skillpriority keeps document order, so index 0 is the first child element.
            GetChilds(field).ForEach((XmlNode _3)=>{skillpriority.Add(ReadInt(_3));});
          }
          continue;
        }
      }
    }
    
      
      }
}
namespace xml.cfg.role { 
  /// <summary>
  /// 称号技能配置
  /// </summary>
  public class Title : XmlMarshaller { 
    
    /// <summary>
    /// 称号系统开启等级
    /// </summary>
    public const int OPEN_LEVEL = 0;
    
    /// <summary>
    /// 全局称号prefab的Group路径
    /// </summary>
    public const string TitlePrefabGroupPath = "dlgheadtitle";
    
    /// <summary>
    /// 称号ID
    /// </summary>
    public int id = 0;
    
    /// <summary>
    /// 称号类型
    /// </summary>
    public string titletype = "NULL";
    
    /// <summary>
    /// 称号头部显示类型
    /// </summary>
    public string showtype = "NULL";
    
    /// <summary>
    /// 称号显示模式
    /// </summary>
    public string showmode = "NULL";
    
    /// <summary>
    /// 称号分类(可自定义)
    /// </summary>
    public string titletypename = "";
    
    /// <summary>
    /// 称号名字
    /// </summary>
    public string name = "";
    
    /// <summary>
    /// 称号路径
    /// </summary>
    public string path = "";
    
    /// <summary>
    /// 称号条件列表
    /// </summary>
    public string condition = "";
    
    /// <summary>
    /// 称号有效期时间(秒)
    /// </summary>
    public int titletime = 0;
    
    /// <summary>
    /// 称号获得描述
    /// </summary>
    public string description = "";
    
    /// <summary>
    /// 称号属性
    /// </summary>
    public readonly List<xml.cfg.equip.EquipPropertyData> property = new List<xml.cfg.equip.EquipPropertyData>();
    
    /// <summary>
    /// Writes the title fields with an enum check right after each of titletype, showtype and
    /// showmode. The first failing check throws and stops output, leaving the earlier elements
    /// written. OPEN_LEVEL and TitlePrefabGroupPath are consts, so they are neither written nor
    /// read.
    /// </summary>
    public override void Write(TextWriter writer) {
      Write(writer, "id", id);
      Write(writer, "titletype", titletype);
      // If titletype is not in Enums.TitleType, output stops here, before showtype is written.
      if (!Enums.TitleType.Contains(titletype)) { throw new Exception("TitleType.titletype=" + titletype + " isn't valid enum value"); }
      Write(writer, "showtype", showtype);
      // showtype is checked against Enums.TitleShowType only after titletype has passed.
      if (!Enums.TitleShowType.Contains(showtype)) { throw new Exception("TitleShowType.showtype=" + showtype + " isn't valid enum value"); }
      Write(writer, "showmode", showmode);
      // showmode is checked against Enums.TitleShowMode, and the remaining fields are written only
      // if this passes.
      if (!Enums.TitleShowMode.Contains(showmode)) { throw new Exception("TitleShowMode.showmode=" + showmode + " isn't valid enum value"); }
      Write(writer, "titletypename", titletypename);
      Write(writer, "name", name);
      Write(writer, "path", path);
      Write(writer, "condition", condition);
      Write(writer, "titletime", titletime);
      Write(writer, "description", description);
      // The property list goes out in list order, one EquipPropertyData per entry.
      Write(writer, "property", property);
    }
    
    /// <summary>
    /// Reads every Title field by name. titletype, showtype and showmode are stored as plain
    /// strings without the enum checks that Write applies.
    /// </summary>
    public override void Read(XmlNode node) {
      foreach(XmlNode field in GetChilds(node)) {
        switch (field.Name) {
          case "id": {
            id = (ReadInt(field));
          }
          continue;
          case "titletype": {
            titletype = (ReadString(field));
          }
          continue;
          case "showtype": {
            showtype = (ReadString(field));
          }
          continue;
          case "showmode": {
            showmode = (ReadString(field));
          }
          continue;
          case "titletypename": {
            titletypename = (ReadString(field));
          }
          continue;
          case "name": {
            name = (ReadString(field));
          }
          continue;
          case "path": {
            path = (ReadString(field));
          }
          continue;
          case "condition": {
            condition = (ReadString(field));
          }
          continue;
          case "titletime": {
            // titletime is an int count of seconds, according to its doc comment.
            titletime = (ReadInt(field));
          }
          continue;
          case "description": {
            description = (ReadString(field));
          }
          continue;
          case "property": {
            // Each property child becomes a new EquipPropertyData appended in document order, and
            // a second Read adds more entries to the same list.
            GetChilds(field).ForEach((XmlNode _3)=>{property.Add(ReadObject<xml.cfg.equip.EquipPropertyData>(_3, "xml.cfg.equip.EquipPropertyData"));});
          }
          continue;
        }
      }
    }
    
      
      }
}
namespace xml.cfg.role { 
  /// <summary>
  /// 称号
  /// </summary>
  public class TitleTypeName : XmlMarshaller { 
    
    /// <summary>
    /// 称号类型
    /// </summary>
    public int typeid = 0;
    
    /// <summary>
    /// 称号类型名称
    /// </summary>
    public string typename = "";
    
    /// <summary>
    /// Writes typeid and then typename, with no validation.
    /// </summary>
    public override void Write(TextWriter writer) {
      Write(writer, "typeid", typeid);
      Write(writer, "typename", typename);
    }
    
    /// <summary>
    /// Unknown children are skipped, and missing ones leave typeid at 0 and typename as an empty
    /// string.
    /// </summary>
    public override void Read(XmlNode node) {
      foreach(XmlNode field in GetChilds(node)) {
        switch (field.Name) {
          case "typeid": {
            typeid = (ReadInt(field));
          }
          continue;
          case "typename": {
            typename = (ReadString(field));
          }
          continue;
        }
      }
    }
    
      
      }
}
namespace xml.cfg.plot { 
  /// <summary>
  /// 剧情分支谈话
  /// </summary>
  public class Branch : PlotTalk { 
    
    /// <summary>
    /// 触发此分支的谈话
    /// </summary>
    public readonly List<TalkInfo> talks = new List<TalkInfo>();
    
    /// <summary>
    /// The inherited PlotTalk fields are written first, so they come before the talks element in
    /// the output.
    /// </summary>
    public override void Write(TextWriter writer) {
      base.Write(writer);
      Write(writer, "talks", talks);
    }
    
    /// <summary>
    /// base.Read processes the same node first. This loop then walks the same children again and
    /// only acts on talks, so children that match no case here are skipped.
    /// </summary>
    public override void Read(XmlNode node) {
      base.Read(node);
      foreach(XmlNode field in GetChilds(node)) {
        switch (field.Name) {
          case "talks": {
            // Each child of talks becomes a TalkInfo appended in document order.
            GetChilds(field).ForEach((XmlNode _3)=>{talks.Add(ReadObject<TalkInfo>(_3, "xml.cfg.plot.TalkInfo"));});
          }
          continue;
        }
      }
    }
    
      
      }
}
namespace xml.cfg.plot { 
  /// <summary>
  /// A single cutscene step, identified by a play mode, a script name and a scene name, and used as
  /// an entry of CutsceneGroup.cutscenes.
  /// </summary>
  public class Cutscene : XmlMarshaller { 
    
    /// <summary>
    /// 播放模式
    /// </summary>
    public string playmode = "NULL";
    
    /// <summary>
    /// 剧本
    /// </summary>
    public string scriptname = "";
    
    /// <summary>
    /// 对应场景
    /// </summary>
    public string scenename = "";
    
    /// <summary>
    /// Writes playmode and checks it against Enums.PlayMode. An invalid value throws after playmode
    /// is emitted, so scriptname and scenename are not written.
    /// </summary>
    public override void Write(TextWriter writer) {
      Write(writer, "playmode", playmode);
      if (!Enums.PlayMode.Contains(playmode)) { throw new Exception("PlayMode.playmode=" + playmode + " isn't valid enum value"); }
      Write(writer, "scriptname", scriptname);
      Write(writer, "scenename", scenename);
    }
    
    /// <summary>
    /// Reads the three fields as strings, with no check on playmode.
    /// </summary>
    public override void Read(XmlNode node) {
      foreach(XmlNode field in GetChilds(node)) {
        switch (field.Name) {
          case "playmode": {
            playmode = (ReadString(field));
          }
          continue;
          case "scriptname": {
            scriptname = (ReadString(field));
          }
          continue;
          case "scenename": {
            scenename = (ReadString(field));
          }
          continue;
        }
      }
    }
    
      
      }
}
namespace xml.cfg.plot { 
  /// <summary>
  /// A group of cutscene steps with a mode string and an ordered list of Cutscene entries.
  /// </summary>
  public class CutsceneGroup : XmlMarshaller { 
    
    /// <summary>
    /// 播放方式
    /// </summary>
    public string mode = "NULL";
    
    /// <summary>
    /// 剧情步骤
    /// </summary>
    public readonly List<Cutscene> cutscenes = new List<Cutscene>();
    
    /// <summary>
    /// mode is written and then checked against Enums.CutsceneGroupMode. A failure throws before
    /// any cutscene is written.
    /// </summary>
    public override void Write(TextWriter writer) {
      Write(writer, "mode", mode);
      if (!Enums.CutsceneGroupMode.Contains(mode)) { throw new Exception("CutsceneGroupMode.mode=" + mode + " isn't valid enum value"); }
      Write(writer, "cutscenes", cutscenes);
    }
    
    /// <summary>
    /// mode is stored without the enum check, and cutscenes are appended to the existing list.
    /// </summary>
    public override void Read(XmlNode node) {
      foreach(XmlNode field in GetChilds(node)) {
        switch (field.Name) {
          case "mode": {
            mode = (ReadString(field));
          }
          continue;
          case "cutscenes": {
            // Each child becomes one Cutscene, and list order follows document order.
            GetChilds(field).ForEach((XmlNode _3)=>{cutscenes.Add(ReadObject<Cutscene>(_3, "xml.cfg.plot.Cutscene"));});
          }
          continue;
        }
      }
    }
    
      
      }
}
