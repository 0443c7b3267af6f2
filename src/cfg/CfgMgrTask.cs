/*
 * Loads the game's configuration tables from binary .data files into static fields that the rest
 * of the program reads directly. DataDir.Dir and DataDir.Encoding are read for every file, so they
 * are set before Load is called; each path is the directory plus a category subfolder and a file
 * name. Tables with many records go into readonly dictionaries that are cleared and refilled in
 * place, keyed by one field of each record. Files holding exactly one record are assigned to plain
 * static fields instead. Every file starts with a record count, and each record is then built by
 * its type's stream constructor or, for five tables, through DataStream.GetObject.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using cfg.common;
using cfg.map;
using cfg.equip;
using cfg.skill;
using cfg.bonus;
using cfg.fight;
using cfg.role;
using cfg.pet;
using cfg.controller;
using cfg.ai;
using cfg.monster;
using cfg.npc;
using cfg.exchange;
using cfg.mine;
using cfg.item;
using cfg.broadcast;


namespace cfg
{
    /// <summary>
    /// 配置管理器
    /// </summary>
    public class CfgMgrTask
    {
        /// <summary>
        /// Single-record tables: each field keeps its default value until Load reaches its file.
        /// Each Load then assigns a newly built object, so code that kept a reference to an earlier
        /// object goes on seeing the earlier data, while these fields point to the new one. This
        /// differs from the dictionaries below, which are refilled in place.
        /// </summary>
        public static BattlePower battlepower;
        public static Revive revive;
        public static PetConsume petconsume;
        public static ContinuityLoginBonus continuityloginbonus;
        public static Paomadeng paomadeng;
        public static SenseWord2 senseword2;
        public static SenseWord senseword;
        public static JadeEnhance jadeenhance;
        public static BonusConfig bonusconfig;
        public static Broadcast broadcast;
        public static LegalWord legalword;
        public static RoleConfig roleconfig;
        public static ExchangeLimit exchangelimit;
        public static PetConfig petconfig;
        public static AttrSequence attrsequence;
        public static AmuletWash amuletwash;
        public static CustomModelType custommodeltype;
        public static AccessoryConfig accessoryconfig;
        public static Name name;
        public static WorldLevel worldlevel;
        public static SpringBonus springbonus;
        public static Transport transport;
        public static MapConfig mapconfig;
        public static AmuletConfig amuletconfig;

        ///<summary>
        /// 通配性别	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, WildcardSex> wildcardsex = new Dictionary<int, WildcardSex>();
        ///<summary>
        /// 场景	一条,SingleKey:[name] StringSearch
        ///</summary>
        public static readonly Dictionary<string, Scene> scene = new Dictionary<string, Scene>();
        ///<summary>
        /// 道具效果	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AnnealItemEffect> annealitemeffect = new Dictionary<int, AnnealItemEffect>();
        ///<summary>
        /// 排序	一条,SingleKey:[materialname] StringSearch
        ///</summary>
        public static readonly Dictionary<string, MaterialSortingOrders> materialsortingorders = new Dictionary<string, MaterialSortingOrders>();
        ///<summary>
        /// 排行榜	一条,SingleKey:[ranktype] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Rank> rank = new Dictionary<int, Rank>();
        ///<summary>
        /// 状态	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, State> state = new Dictionary<int, State>();
        ///<summary>
        /// 宠物觉醒	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetAwake> petawake = new Dictionary<int, PetAwake>();
        ///<summary>
        /// 职业	一条,SingleKey:[faction] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Profession> profession = new Dictionary<int, Profession>();
        ///<summary>
        /// 千万心愿活动资格	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, MonsterExpActivity> monsterexpactivity = new Dictionary<int, MonsterExpActivity>();
        ///<summary>
        /// 通配职业	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, WildcardProfession> wildcardprofession = new Dictionary<int, WildcardProfession>();
        ///<summary>
        /// 控制器(GlobalController)	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, GlobalController> globalcontroller = new Dictionary<int, GlobalController>();
        ///<summary>
        /// 装备强化	一条,SingleKey:[level] BINSearch
        ///</summary>
        public static readonly Dictionary<int, EnhanceConfig> enhanceconfig = new Dictionary<int, EnhanceConfig>();
        ///<summary>
        /// 元魂合成的概率	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AnnealBonus> annealbonus = new Dictionary<int, AnnealBonus>();
        ///<summary>
        /// ai配置(AI)	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AI> ai = new Dictionary<int, AI>();
        ///<summary>
        /// 场景对象	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, SceneObj> sceneobj = new Dictionary<int, SceneObj>();
        ///<summary>
        /// 宝石配置	一条,SingleKey:[slotid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, GemStoneConfig> gemstoneconfig = new Dictionary<int, GemStoneConfig>();
        ///<summary>
        /// 地图区域集	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, EctypeRegionSet> ectyperegionset = new Dictionary<int, EctypeRegionSet>();
        ///<summary>
        /// 元魂	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, EquipAnneal> equipanneal = new Dictionary<int, EquipAnneal>();
        ///<summary>
        /// 连续登陆	一条,SingleKey:[dayscount] BINSearch
        ///</summary>
        public static readonly Dictionary<int, ContinuityLogin> continuitylogin = new Dictionary<int, ContinuityLogin>();
        ///<summary>
        /// 饰品颜色概率	一条,SingleKey:[level] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AccessoryColor> accessorycolor = new Dictionary<int, AccessoryColor>();
        ///<summary>
        /// 宠物技能	一条,SingleKey:[petid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetSkill> petskill = new Dictionary<int, PetSkill>();
        ///<summary>
        /// 神兵注灵	一条,SingleKey:[equipid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, EquipBindSfx> equipbindsfx = new Dictionary<int, EquipBindSfx>();
        ///<summary>
        /// 限时奖励	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, KeyBonusActivity> keybonusactivity = new Dictionary<int, KeyBonusActivity>();
        ///<summary>
        /// 职业技能列表	一条,SingleKey:[career] BINSearch
        ///</summary>
        public static readonly Dictionary<int, CareerSkillList> careerskilllist = new Dictionary<int, CareerSkillList>();
        ///<summary>
        /// 受击模糊表	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, BeAttackCurve> beattackcurve = new Dictionary<int, BeAttackCurve>();
        ///<summary>
        /// 元魂合成的概率	一条,SingleKey:[level] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AnnealRate> annealrate = new Dictionary<int, AnnealRate>();
        ///<summary>
        /// 怪物技能换肤	一条,SingleKey:[modelname] StringSearch
        ///</summary>
        public static readonly Dictionary<string, SkillModelBind> skillmodelbind = new Dictionary<string, SkillModelBind>();
        ///<summary>
        /// 拼音屏蔽字	一条,SingleKey:[pinyin] StringSearch
        ///</summary>
        public static readonly Dictionary<string, PinYinSenseWords> pinyinsensewords = new Dictionary<string, PinYinSenseWords>();
        ///<summary>
        /// 在线时长	一条,SingleKey:[onlinetimes] BINSearch
        ///</summary>
        public static readonly Dictionary<int, OnlineTimeBonus> onlinetimebonus = new Dictionary<int, OnlineTimeBonus>();
        ///<summary>
        /// 压缩动作	一条,SingleKey:[prefabpath] StringSearch
        ///</summary>
        public static readonly Dictionary<string, CompressAnimation> compressanimation = new Dictionary<string, CompressAnimation>();
        ///<summary>
        /// 镜头参数	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Camera> camera = new Dictionary<int, Camera>();
        ///<summary>
        /// 广播类型	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, BroadcastType> broadcasttype = new Dictionary<int, BroadcastType>();
        ///<summary>
        /// 装备重铸消耗	一条,SingleKey:[type] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AnnealCost> annealcost = new Dictionary<int, AnnealCost>();
        ///<summary>
        /// 装备附魂消耗	一条,SingleKey:[type] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AppendCost> appendcost = new Dictionary<int, AppendCost>();
        ///<summary>
        /// 技能描述表	一条,SingleKey:[skillid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, SkillDescribe> skilldescribe = new Dictionary<int, SkillDescribe>();
        ///<summary>
        /// 货币类型	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, CountType> counttype = new Dictionary<int, CountType>();
        ///<summary>
        /// 交易索引	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, ExchangeIndex> exchangeindex = new Dictionary<int, ExchangeIndex>();
        ///<summary>
        /// 在线单次累计奖励	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, OnlineTimeBonus2> onlinetimebonus2 = new Dictionary<int, OnlineTimeBonus2>();
        ///<summary>
        /// 怪物	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Monster> monster = new Dictionary<int, Monster>();
        ///<summary>
        /// 饰品掉落组	一条,SingleKey:[groupid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AccessoryGenerate> accessorygenerate = new Dictionary<int, AccessoryGenerate>();
        ///<summary>
        /// 宝石转属性文字	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, GemStoneTypes2PropertyText> gemstonetypes2propertytext = new Dictionary<int, GemStoneTypes2PropertyText>();
        ///<summary>
        /// 平台对应大区	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PlatIdToDetail> platidtodetail = new Dictionary<int, PlatIdToDetail>();
        ///<summary>
        /// 召回登录	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, CallbackLoginBonusActivity> callbackloginbonusactivity = new Dictionary<int, CallbackLoginBonusActivity>();
        ///<summary>
        /// 道具基础	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, ItemBasic> itembasic = new Dictionary<int, ItemBasic>();
        ///<summary>
        /// 宠物等级	一条,SingleKey:[level] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetExp> petexp = new Dictionary<int, PetExp>();
        ///<summary>
        /// 道具获取途径	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, ItemSource> itemsource = new Dictionary<int, ItemSource>();
        ///<summary>
        /// 时装信息	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Dress> dress = new Dictionary<int, Dress>();
        ///<summary>
        /// 曲线集	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, EctypeCurveSet> ectypecurveset = new Dictionary<int, EctypeCurveSet>();
        ///<summary>
        /// 道具合成	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, ItemCompose> itemcompose = new Dictionary<int, ItemCompose>();
        ///<summary>
        /// 模型动作	一条,SingleKey:[modelname] StringSearch
        ///</summary>
        public static readonly Dictionary<string, ModelActions> modelactions = new Dictionary<string, ModelActions>();
        ///<summary>
        /// 称号类型及名字	一条,SingleKey:[typeid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, TitleTypeName> titletypename = new Dictionary<int, TitleTypeName>();
        ///<summary>
        /// 月卡	一条,SingleKey:[dayscount] BINSearch
        ///</summary>
        public static readonly Dictionary<int, MonthBonus> monthbonus = new Dictionary<int, MonthBonus>();
        ///<summary>
        /// 寻路模式	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, NavigationMode> navigationmode = new Dictionary<int, NavigationMode>();
        ///<summary>
        /// 新手奖励	一条,SingleKey:[dayscount] BINSearch
        ///</summary>
        public static readonly Dictionary<int, BeginnerBonus> beginnerbonus = new Dictionary<int, BeginnerBonus>();
        ///<summary>
        /// 仙玉	一条,SingleKey:[wishitem] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Wish> wish = new Dictionary<int, Wish>();
        ///<summary>
        /// 宠物觉醒	一条,SingleKey:[feedid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetWash> petwash = new Dictionary<int, PetWash>();
        ///<summary>
        /// 模型路径A前缀/渐变方案	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PlayerActionCrossFade> playeractioncrossfade = new Dictionary<int, PlayerActionCrossFade>();
        ///<summary>
        /// 矿石属性	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Mineral> mineral = new Dictionary<int, Mineral>();
        ///<summary>
        /// 排行榜奖励	一条,SingleKey:[ranktype] BINSearch
        ///</summary>
        public static readonly Dictionary<int, RankBonus> rankbonus = new Dictionary<int, RankBonus>();
        ///<summary>
        /// 门派成就	一条,SingleKey:[bonusid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, FamilyBonus> familybonus = new Dictionary<int, FamilyBonus>();
        ///<summary>
        /// 经验对照	一条,SingleKey:[level] BINSearch
        ///</summary>
        public static readonly Dictionary<int, ExpTable> exptable = new Dictionary<int, ExpTable>();
        ///<summary>
        /// 装备表	一条,SingleKey:[jewelryid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Jewelry> jewelry = new Dictionary<int, Jewelry>();
        ///<summary>
        /// 工具	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, WorldMap> worldmap = new Dictionary<int, WorldMap>();
        ///<summary>
        /// 主线子类型	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, TaskType> tasktype = new Dictionary<int, TaskType>();
        ///<summary>
        /// 动作类型选择器	一条,SingleKey:[type] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AnimTypeSelector> animtypeselector = new Dictionary<int, AnimTypeSelector>();
        ///<summary>
        /// 灵饰升级代价	一条,SingleKey:[jewelrylvl] BINSearch
        ///</summary>
        public static readonly Dictionary<int, JewelryLvlUp> jewelrylvlup = new Dictionary<int, JewelryLvlUp>();
        ///<summary>
        /// 地图加载	一条,SingleKey:[texturename] StringSearch
        ///</summary>
        public static readonly Dictionary<string, MapLoading> maploading = new Dictionary<string, MapLoading>();
        ///<summary>
        /// 装备强化	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetBasicStatus> petbasicstatus = new Dictionary<int, PetBasicStatus>();
        ///<summary>
        /// 怪物语音	一条,SingleKey:[voiceid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, MonsterVoice> monstervoice = new Dictionary<int, MonsterVoice>();
        ///<summary>
        /// 装备聚魂	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, EquipAppend> equipappend = new Dictionary<int, EquipAppend>();
        ///<summary>
        /// 聚餐	一条,SingleKey:[mealtype] BINSearch
        ///</summary>
        public static readonly Dictionary<int, BaoZi> baozi = new Dictionary<int, BaoZi>();
        ///<summary>
        /// 服务器ID配置	一条,SingleKey:[orignalserverid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, serveridmap> serveridmap = new Dictionary<int, serveridmap>();
        ///<summary>
        /// 控制器(EctypeController)	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, EctypeController> ectypecontroller = new Dictionary<int, EctypeController>();
        ///<summary>
        /// 道具次数限制	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AnnealItemUseLimit> annealitemuselimit = new Dictionary<int, AnnealItemUseLimit>();
        ///<summary>
        /// 宠物形象	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetSkin> petskin = new Dictionary<int, PetSkin>();
        ///<summary>
        /// 商城_商品	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Exchange> exchange = new Dictionary<int, Exchange>();
        ///<summary>
        /// 掉落模型	一条,SingleKey:[itemid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, DropModel> dropmodel = new Dictionary<int, DropModel>();
        ///<summary>
        /// 技能伤害百分比	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Skilldmg> skilldmg = new Dictionary<int, Skilldmg>();
        ///<summary>
        /// 场景特效	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, SceneSFX> scenesfx = new Dictionary<int, SceneSFX>();
        ///<summary>
        /// 掉落	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Drop> drop = new Dictionary<int, Drop>();
        ///<summary>
        /// 宠物激活碎片	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetFragment> petfragment = new Dictionary<int, PetFragment>();
        ///<summary>
        /// 公用计时器类型	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, TimerType> timertype = new Dictionary<int, TimerType>();
        ///<summary>
        /// 属性飘字	一条,SingleKey:[attrtype] BINSearch
        ///</summary>
        public static readonly Dictionary<int, StatusText> statustext = new Dictionary<int, StatusText>();
        ///<summary>
        /// 灵饰升级代价	一条,SingleKey:[jadelvl] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Jade> jade = new Dictionary<int, Jade>();
        ///<summary>
        /// 坐骑	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Riding> riding = new Dictionary<int, Riding>();
        ///<summary>
        /// 称号	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Title> title = new Dictionary<int, Title>();
        ///<summary>
        /// 聚魂技能等级	一条,SingleKey:[skillid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AmuletSkillLvl> amuletskilllvl = new Dictionary<int, AmuletSkillLvl>();
        ///<summary>
        /// 扩展栏位	一条,SingleKey:[level] BINSearch
        ///</summary>
        public static readonly Dictionary<int, JewelryLvlLimit> jewelrylvllimit = new Dictionary<int, JewelryLvlLimit>();
        ///<summary>
        /// 充值重复	一条,SingleKey:[dayscount] BINSearch
        ///</summary>
        public static readonly Dictionary<int, MonthlyCard> monthlycard = new Dictionary<int, MonthlyCard>();
        ///<summary>
        /// 仙剑飞行高度表	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, FlyingSwordHeight> flyingswordheight = new Dictionary<int, FlyingSwordHeight>();
        ///<summary>
        /// 武器	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, equip.weapon.weapon> weapon = new Dictionary<int, equip.weapon.weapon>();
        ///<summary>
        /// 计时器	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Timer> timer = new Dictionary<int, Timer>();
        ///<summary>
        /// VIP福利	一条,SingleKey:[viplevel] BINSearch
        ///</summary>
        public static readonly Dictionary<int, VipBonus> vipbonus = new Dictionary<int, VipBonus>();
        ///<summary>
        /// 宠物进阶最大星级	一条,SingleKey:[qualitylevel] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetStageStar> petstagestar = new Dictionary<int, PetStageStar>();
        ///<summary>
        /// 主角飞行曲线	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, TraceCurve> tracecurve = new Dictionary<int, TraceCurve>();
        ///<summary>
        /// 模型动作模板	一条,SingleKey:[modelname] StringSearch
        ///</summary>
        public static readonly Dictionary<string, ModelActionTemplate> modelactiontemplate = new Dictionary<string, ModelActionTemplate>();
        ///<summary>
        /// 技能升级单件	一条,SingleKey:[skillid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, SkillLvlupCost> skilllvlupcost = new Dictionary<int, SkillLvlupCost>();
        ///<summary>
        /// 装备获取	一条,SingleKey:[type] BINSearch
        ///</summary>
        public static readonly Dictionary<int, EquipSource> equipsource = new Dictionary<int, EquipSource>();
        ///<summary>
        /// 宠物AI扩展,定义非战斗时的AI决策	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetAi> petai = new Dictionary<int, PetAi>();
        ///<summary>
        /// 圆形区域	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, CircleRegionSet> circleregionset = new Dictionary<int, CircleRegionSet>();
        ///<summary>
        /// npc	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, NPC> npc = new Dictionary<int, NPC>();
        ///<summary>
        /// 装备重铸	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, AnnealItemCost> annealitemcost = new Dictionary<int, AnnealItemCost>();
        ///<summary>
        /// 充值重复	一条,SingleKey:[bonusid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, ChargeBonus> chargebonus = new Dictionary<int, ChargeBonus>();
        ///<summary>
        /// 装备套装	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, EquipSuits> equipsuits = new Dictionary<int, EquipSuits>();
        ///<summary>
        /// 宠物结算预览	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PetKarma> petkarma = new Dictionary<int, PetKarma>();
        ///<summary>
        /// 对话框表情索引表	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, DialogFrame> dialogframe = new Dictionary<int, DialogFrame>();
        ///<summary>
        /// 玩家职业基础属性	一条,SingleKey:[career] BINSearch
        ///</summary>
        public static readonly Dictionary<int, BasicStatus> basicstatus = new Dictionary<int, BasicStatus>();
        ///<summary>
        /// 装备碎片	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Fragment> fragment = new Dictionary<int, Fragment>();
        ///<summary>
        /// 装备表	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, Equip> equip = new Dictionary<int, Equip>();
        ///<summary>
        /// 装备特效信息	一条,SingleKey:[sfxid] BINSearch
        ///</summary>
        public static readonly Dictionary<int, sfxInfo> sfxinfo = new Dictionary<int, sfxInfo>();
        ///<summary>
        /// 成长计划	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, GrowPlan> growplan = new Dictionary<int, GrowPlan>();
        ///<summary>
        /// 灵饰穿戴需求	一条,SingleKey:[getlevel] BINSearch
        ///</summary>
        public static readonly Dictionary<int, JewelryGet> jewelryget = new Dictionary<int, JewelryGet>();
        ///<summary>
        /// 阵营关系	一条,SingleKey:[camp] BINSearch
        ///</summary>
        public static readonly Dictionary<int, CampRelation> camprelation = new Dictionary<int, CampRelation>();
        ///<summary>
        /// 每日比拼	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, DailyBounsActivity> dailybounsactivity = new Dictionary<int, DailyBounsActivity>();
        ///<summary>
        /// 职业被动技能	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, PassiveSkill> passiveskill = new Dictionary<int, PassiveSkill>();
        ///<summary>
        /// 场景	一条,SingleKey:[id] BINSearch
        ///</summary>
        public static readonly Dictionary<int, LandScape> landscape = new Dictionary<int, LandScape>();

        /// <summary>
        /// Holds the two settings Load reads for every file. Both are static, so one assignment
        /// applies to every later call of Load, and changing them between calls makes the next Load
        /// read a different folder or use a different encoding for all tables.
        /// </summary>
        public class DataDir
        {
            /// <summary>
            /// Root folder, joined to each relative path with a leading '/'. For example, Dir =
            /// "cfgdata" gives "cfgdata/common/wildcardsex.data" for the first table. A trailing
            /// slash on Dir produces a doubled separator in the joined path.
            /// </summary>
            public static string Dir { get; set; }
            /// <summary>
            /// Encoding name passed unchanged to DataStream.Create for every file. It is held as a
            /// string, not as an Encoding object, and the same value applies to all tables in one
            /// Load.
            /// </summary>
            public static string Encoding { get; set; }
        }

        /// <summary>
        /// 加载所有配置表
        /// </summary>
        public static void Load()
        {
            // One variable serves every table: each block first reassigns it with a new stream for
            // its own file, so no block reads data left over from the previous one.
            DataStream stream;
            // 加载 通配性别
            stream = DataStream.Create(DataDir.Dir + "/common/wildcardsex.data", DataDir.Encoding); 
            // Clear keeps the same dictionary instance, because the field is readonly and only its
            // contents change. Code that stored a reference to wildcardsex before Load sees the
            // reloaded records through that same reference. Without this Clear, a second Load
            // would throw on the first Add, since every key from the first run would still be
            // present.
            wildcardsex.Clear();
            {
                // The leading int is the number of records that follow in this file. Nothing here
                // compares it with the real file length, so the loop trusts this count.
                int n = stream.GetInt();
                // The post-decrement test runs the body exactly n times. For n = 3 the test sees
                // 3, 2 and 1, runs three times, and stops when it sees 0. A count of 0 or a
                // negative count runs no iteration and leaves the table empty after Clear.
                while (n-- > 0)
                {
                    // The record constructor reads its own fields from the stream, leaving the
                    // stream positioned at the start of the next record. A constructor that reads
                    // more or fewer fields than were written shifts every record after it in this
                    // file.
                    var v = new WildcardSex(stream);
                    // Dictionary.Add throws ArgumentException on a repeated key. Records with ids
                    // 5, 7 and 5 store the first two and then abort Load on the third, instead of
                    // letting the later record replace the earlier one.
                    wildcardsex.Add(v.id, v);
                }
            }
            // 加载 战力(Single)
            stream = DataStream.Create(DataDir.Dir + "/fight/battlepower.data", DataDir.Encoding);
            {
                // Single-record files keep the same count header as the tables. Any count other
                // than 1, including 0 or 2, throws before a record is read, so battlepower keeps
                // whatever value it held before this Load.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                // The assignment happens only after the constructor returns. If the constructor
                // throws, battlepower is not replaced by a partly built object.
                battlepower = new BattlePower(stream);
            }
            // 加载 场景
            stream = DataStream.Create(DataDir.Dir + "/map/scene.data", DataDir.Encoding); 
            // First string-keyed table. The default string comparer is ordinal and case-sensitive,
            // so names that differ only in letter case become separate entries, and a lookup has
            // to match the stored name exactly.
            scene.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Scene(stream);
                    // The key is the record's name field. A null name makes Add throw
                    // ArgumentNullException, and a name repeated in the file throws
                    // ArgumentException. Either one stops Load at this table.
                    scene.Add(v.name, v);
                }
            }
            // 加载 道具效果
            stream = DataStream.Create(DataDir.Dir + "/equip/annealitemeffect.data", DataDir.Encoding); 
            // Replaced only after Create has returned a stream for the file. An exception from
            // Create is therefore raised before this Clear, and the old annealitemeffect entries
            // remain.
            annealitemeffect.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AnnealItemEffect(stream);
                    // The load sequence is not all-or-nothing. An exception here or at any later
                    // step leaves the tables above holding their new data and the tables below
                    // still holding what the previous Load put there.
                    annealitemeffect.Add(v.id, v);
                }
            }
            // 加载 排序
            stream = DataStream.Create(DataDir.Dir + "/skill/materialsortingorders.data", DataDir.Encoding); 
            // String-keyed by materialname. After Clear, a name that the new file does not contain
            // has no entry, even if an earlier Load stored one.
            materialsortingorders.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new MaterialSortingOrders(stream);
                    materialsortingorders.Add(v.materialname, v);
                }
            }
            // 加载 排行榜
            stream = DataStream.Create(DataDir.Dir + "/bonus/rank.data", DataDir.Encoding); 
            // Keyed by ranktype rather than id, so the file holds at most one record per rank
            // type. rankbonus further down is keyed the same way, by its own ranktype field.
            rank.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Rank(stream);
                    rank.Add(v.ranktype, v);
                }
            }
            // 加载 复活(Single)
            stream = DataStream.Create(DataDir.Dir + "/role/revive.data", DataDir.Encoding);
            {
                // Uses the same one-record rule as battlepower. The count is checked before
                // construction, so a file whose header says 2 throws here without parsing either
                // record.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                revive = new Revive(stream);
            }
            // 加载 状态
            stream = DataStream.Create(DataDir.Dir + "/fight/state.data", DataDir.Encoding); 
            // Between this Clear and the end of the loop, state holds only the records read so
            // far. Code that reads it while Load is running can find entries absent or the table
            // empty.
            state.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new State(stream);
                    state.Add(v.id, v);
                }
            }
            // 加载 宠物消耗(Single)
            stream = DataStream.Create(DataDir.Dir + "/pet/petconsume.data", DataDir.Encoding);
            {
                // Single record, built only once its count header equals 1.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                petconsume = new PetConsume(stream);
            }
            // 加载 宠物觉醒
            stream = DataStream.Create(DataDir.Dir + "/pet/petawake.data", DataDir.Encoding); 
            // Keyed by the record's id. petwash below has a similar description but is keyed by
            // feedid, so the two tables are looked up with different kinds of values.
            petawake.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetAwake(stream);
                    petawake.Add(v.id, v);
                }
            }
            // 加载 职业
            stream = DataStream.Create(DataDir.Dir + "/role/profession.data", DataDir.Encoding); 
            // Keyed by faction, so each faction value may appear only once in the file. Two
            // records for the same faction stop Load with ArgumentException.
            profession.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Profession(stream);
                    profession.Add(v.faction, v);
                }
            }
            // 加载 千万心愿活动资格
            stream = DataStream.Create(DataDir.Dir + "/role/monsterexpactivity.data", DataDir.Encoding); 
            // Keyed by id. With a header of 0, the table ends up empty instead of keeping the
            // previous Load's records.
            monsterexpactivity.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new MonsterExpActivity(stream);
                    monsterexpactivity.Add(v.id, v);
                }
            }
            // 加载 通配职业
            stream = DataStream.Create(DataDir.Dir + "/common/wildcardprofession.data", DataDir.Encoding); 
            // Same id-keyed pattern. The whole file is read through one stream, with no per-record
            // framing checked here.
            wildcardprofession.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new WildcardProfession(stream);
                    wildcardprofession.Add(v.id, v);
                }
            }
            // 加载 控制器(GlobalController)
            stream = DataStream.Create(DataDir.Dir + "/controller/globalcontroller.data", DataDir.Encoding); 
            // Cleared before the records below are read through GetObject.
            globalcontroller.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    // Polymorphic read: each record begins with a string, which is read first and
                    // passed to GetObject, and the object returned is cast to GlobalController. A
                    // returned object of an unrelated type throws InvalidCastException. A null
                    // result passes the cast and then throws NullReferenceException when v.id is
                    // read.
                    var v = (GlobalController)stream.GetObject(stream.GetString());
                    globalcontroller.Add(v.id, v);
                }
            }
            // 加载 装备强化
            stream = DataStream.Create(DataDir.Dir + "/equip/enhanceconfig.data", DataDir.Encoding); 
            // Keyed by level, so a level that the file does not list has no entry. Nothing here
            // fills the gaps between the levels that are present.
            enhanceconfig.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new EnhanceConfig(stream);
                    enhanceconfig.Add(v.level, v);
                }
            }
            // 加载 碎片区间代价
            stream = DataStream.Create(DataDir.Dir + "/equip/annealbonus.data", DataDir.Encoding); 
            // Keyed by id. The record type differs from annealrate's, although both tables are
            // about anneal data.
            annealbonus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AnnealBonus(stream);
                    annealbonus.Add(v.id, v);
                }
            }
            // 加载 ai配置(AI)
            stream = DataStream.Create(DataDir.Dir + "/ai/ai.data", DataDir.Encoding); 
            // Filled through the same string-then-GetObject path as globalcontroller.
            ai.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    // The stored value can be any object that GetObject returns and that the cast
                    // to AI accepts. Readers of ai see every entry through the AI type, and the id
                    // used as the key comes from that object.
                    var v = (AI)stream.GetObject(stream.GetString());
                    ai.Add(v.id, v);
                }
            }
            // 加载 场景对象
            stream = DataStream.Create(DataDir.Dir + "/map/sceneobj.data", DataDir.Encoding); 
            // Keyed by id. An id repeated anywhere in the file aborts Load at that record, with
            // the earlier records of this file already stored.
            sceneobj.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new SceneObj(stream);
                    sceneobj.Add(v.id, v);
                }
            }
            // 加载 宝石配置
            stream = DataStream.Create(DataDir.Dir + "/equip/gemstoneconfig.data", DataDir.Encoding); 
            // Keyed by slotid, so each slot appears at most once. A second record for a slot
            // throws instead of extending that slot.
            gemstoneconfig.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new GemStoneConfig(stream);
                    gemstoneconfig.Add(v.slotid, v);
                }
            }
            // 加载 过渡登陆(Single)
            stream = DataStream.Create(DataDir.Dir + "/bonus/continuityloginbonus.data", DataDir.Encoding);
            {
                // Single record. Its file is separate from continuitylogin's, and the two are
                // checked independently.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                continuityloginbonus = new ContinuityLoginBonus(stream);
            }
            // 加载 跑马灯(Single)
            stream = DataStream.Create(DataDir.Dir + "/role/paomadeng.data", DataDir.Encoding);
            {
                // Single record, replaced on each Load after its count check.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                paomadeng = new Paomadeng(stream);
            }
            // 加载 地图区域集
            stream = DataStream.Create(DataDir.Dir + "/map/ectyperegionset.data", DataDir.Encoding); 
            // Keyed by id. Each record's constructor is responsible for reading the whole record
            // from the stream before the next one begins.
            ectyperegionset.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new EctypeRegionSet(stream);
                    ectyperegionset.Add(v.id, v);
                }
            }
            // 加载 元魂
            stream = DataStream.Create(DataDir.Dir + "/equip/equipanneal.data", DataDir.Encoding); 
            // Keyed by id. Clearing here discards any equipanneal entries added by other code
            // since the last Load.
            equipanneal.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new EquipAnneal(stream);
                    equipanneal.Add(v.id, v);
                }
            }
            // 加载 连续登陆
            stream = DataStream.Create(DataDir.Dir + "/bonus/continuitylogin.data", DataDir.Encoding); 
            // Keyed by dayscount. For example, records for days 1 to 7 give seven entries, and a
            // repeated day number throws on its second Add.
            continuitylogin.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new ContinuityLogin(stream);
                    continuitylogin.Add(v.dayscount, v);
                }
            }
            // 加载 饰品颜色概率
            stream = DataStream.Create(DataDir.Dir + "/equip/accessorycolor.data", DataDir.Encoding); 
            // Keyed by level, independently of enhanceconfig, which is also keyed by level but
            // holds a different record type.
            accessorycolor.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AccessoryColor(stream);
                    accessorycolor.Add(v.level, v);
                }
            }
            // 加载 屏蔽字2(Single)
            stream = DataStream.Create(DataDir.Dir + "/role/senseword2.data", DataDir.Encoding);
            {
                // senseword2 and senseword below come from separate files and are checked
                // separately. Either file with a count other than 1 stops Load, and senseword2 is
                // replaced before senseword is read.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                senseword2 = new SenseWord2(stream);
            }
            // 加载 屏蔽字(Single)
            stream = DataStream.Create(DataDir.Dir + "/role/senseword.data", DataDir.Encoding);
            {
                // Single record. If this check throws, senseword2 above already holds its new
                // value while senseword keeps its old one.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                senseword = new SenseWord(stream);
            }
            // 加载 灵饰强化增加属性(Single)
            stream = DataStream.Create(DataDir.Dir + "/equip/jadeenhance.data", DataDir.Encoding);
            {
                // Single record. The constructor reads the rest of the file after the count.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                jadeenhance = new JadeEnhance(stream);
            }
            // 加载 礼包配置(Single)
            stream = DataStream.Create(DataDir.Dir + "/bonus/bonusconfig.data", DataDir.Encoding);
            {
                // Single record. As with the other single tables, this field is reassigned, not
                // cleared.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                bonusconfig = new BonusConfig(stream);
            }
            // 加载 广播(Single)
            stream = DataStream.Create(DataDir.Dir + "/broadcast/broadcast.data", DataDir.Encoding);
            {
                // Single record. Its count is read and checked before the constructor runs.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                broadcast = new Broadcast(stream);
            }
            // 加载 宠物技能
            stream = DataStream.Create(DataDir.Dir + "/pet/petskill.data", DataDir.Encoding); 
            // Keyed by petid, so one record per pet. A second record for the same pet throws.
            petskill.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetSkill(stream);
                    petskill.Add(v.petid, v);
                }
            }
            // 加载 神兵注灵
            stream = DataStream.Create(DataDir.Dir + "/equip/equipbindsfx.data", DataDir.Encoding); 
            // Keyed by equipid. Lookups are made with an equipment id, not with a record id.
            equipbindsfx.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new EquipBindSfx(stream);
                    equipbindsfx.Add(v.equipid, v);
                }
            }
            // 加载 屏蔽字(Single)
            stream = DataStream.Create(DataDir.Dir + "/role/legalword.data", DataDir.Encoding);
            {
                // Single record, read from its own file under the role folder.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                legalword = new LegalWord(stream);
            }
            // 加载 限时奖励
            stream = DataStream.Create(DataDir.Dir + "/role/keybonusactivity.data", DataDir.Encoding); 
            // Keyed by id. A file header of 0 leaves keybonusactivity empty after this Clear.
            keybonusactivity.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new KeyBonusActivity(stream);
                    keybonusactivity.Add(v.id, v);
                }
            }
            // 加载 职业技能列表
            stream = DataStream.Create(DataDir.Dir + "/skill/careerskilllist.data", DataDir.Encoding); 
            // Keyed by career. basicstatus further down is also keyed by career, so the two tables
            // are looked up with the same kind of value.
            careerskilllist.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new CareerSkillList(stream);
                    careerskilllist.Add(v.career, v);
                }
            }
            // 加载 角色通用配置(Single)
            stream = DataStream.Create(DataDir.Dir + "/role/roleconfig.data", DataDir.Encoding);
            {
                // Single record. A header of 0 throws as well, so an empty roleconfig file stops
                // Load.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                roleconfig = new RoleConfig(stream);
            }
            // 加载 受击模糊表
            stream = DataStream.Create(DataDir.Dir + "/skill/beattackcurve.data", DataDir.Encoding); 
            // Keyed by id. Records are added in file order; Dictionary enumeration order is not
            // something this method controls.
            beattackcurve.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new BeAttackCurve(stream);
                    beattackcurve.Add(v.id, v);
                }
            }
            // 加载 元魂合成的概率
            stream = DataStream.Create(DataDir.Dir + "/equip/annealrate.data", DataDir.Encoding); 
            // Keyed by level. A level that appears twice in the file aborts Load at the second
            // record.
            annealrate.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AnnealRate(stream);
                    annealrate.Add(v.level, v);
                }
            }
            // 加载 怪物技能换肤
            stream = DataStream.Create(DataDir.Dir + "/monster/skillmodelbind.data", DataDir.Encoding); 
            // String-keyed by modelname. modelactions and modelactiontemplate further down are
            // keyed by modelname too, each in its own dictionary.
            skillmodelbind.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new SkillModelBind(stream);
                    skillmodelbind.Add(v.modelname, v);
                }
            }
            // 加载 拼音屏蔽字
            stream = DataStream.Create(DataDir.Dir + "/role/pinyinsensewords.data", DataDir.Encoding); 
            // String-keyed by pinyin, compared ordinally, so the stored spelling and letter case
            // are what a lookup has to match.
            pinyinsensewords.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PinYinSenseWords(stream);
                    pinyinsensewords.Add(v.pinyin, v);
                }
            }
            // 加载 在线时长
            stream = DataStream.Create(DataDir.Dir + "/bonus/onlinetimebonus.data", DataDir.Encoding); 
            // Keyed by onlinetimes, whereas onlinetimebonus2 below is keyed by id. The same lookup
            // value does not carry over between the two tables.
            onlinetimebonus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new OnlineTimeBonus(stream);
                    onlinetimebonus.Add(v.onlinetimes, v);
                }
            }
            // 加载 压缩动作
            stream = DataStream.Create(DataDir.Dir + "/skill/compressanimation.data", DataDir.Encoding); 
            // String-keyed by prefabpath. Paths must match exactly, including letter case and the
            // separator characters used in the file.
            compressanimation.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new CompressAnimation(stream);
                    compressanimation.Add(v.prefabpath, v);
                }
            }
            // 加载 镜头参数
            stream = DataStream.Create(DataDir.Dir + "/map/camera.data", DataDir.Encoding); 
            // Keyed by id. The Camera type used here is the one that the usings at the top resolve
            // to.
            camera.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Camera(stream);
                    camera.Add(v.id, v);
                }
            }
            // 加载 广播类型
            stream = DataStream.Create(DataDir.Dir + "/common/broadcasttype.data", DataDir.Encoding); 
            // Keyed by id. Each record is built directly by its constructor, not through
            // GetObject.
            broadcasttype.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new BroadcastType(stream);
                    broadcasttype.Add(v.id, v);
                }
            }
            // 加载 装备重铸消耗
            stream = DataStream.Create(DataDir.Dir + "/equip/annealcost.data", DataDir.Encoding); 
            // Keyed by type. appendcost below is keyed by type as well, in a separate dictionary.
            annealcost.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AnnealCost(stream);
                    annealcost.Add(v.type, v);
                }
            }
            // 加载 装备附魂消耗
            stream = DataStream.Create(DataDir.Dir + "/equip/appendcost.data", DataDir.Encoding); 
            // Keyed by type. A type value repeated in this file throws, while the same value in
            // annealcost is unaffected.
            appendcost.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AppendCost(stream);
                    appendcost.Add(v.type, v);
                }
            }
            // 加载 技能描述表
            stream = DataStream.Create(DataDir.Dir + "/skill/skilldescribe.data", DataDir.Encoding); 
            // Keyed by skillid. Each skill id may appear only once in the file.
            skilldescribe.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new SkillDescribe(stream);
                    skilldescribe.Add(v.skillid, v);
                }
            }
            // 加载 货币类型
            stream = DataStream.Create(DataDir.Dir + "/common/counttype.data", DataDir.Encoding); 
            // Keyed by id. Entries stored before this Load disappear even when the new file omits
            // them.
            counttype.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new CountType(stream);
                    counttype.Add(v.id, v);
                }
            }
            // 加载 交易索引
            stream = DataStream.Create(DataDir.Dir + "/exchange/exchangeindex.data", DataDir.Encoding); 
            // Keyed by id. Once Clear has run, a failure in this loop leaves exchangeindex with
            // the records before the failing one.
            exchangeindex.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new ExchangeIndex(stream);
                    exchangeindex.Add(v.id, v);
                }
            }
            // 加载 在线单次累计奖励
            stream = DataStream.Create(DataDir.Dir + "/bonus/onlinetimebonus2.data", DataDir.Encoding); 
            // Keyed by id, unlike onlinetimebonus above, which uses onlinetimes.
            onlinetimebonus2.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new OnlineTimeBonus2(stream);
                    onlinetimebonus2.Add(v.id, v);
                }
            }
            // 加载 怪物
            stream = DataStream.Create(DataDir.Dir + "/monster/monster.data", DataDir.Encoding); 
            // Keyed by id. A malformed monster record stops Load with every table after it still
            // holding the previous Load's data.
            monster.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Monster(stream);
                    monster.Add(v.id, v);
                }
            }
            // 加载 饰品掉落组
            stream = DataStream.Create(DataDir.Dir + "/equip/accessorygenerate.data", DataDir.Encoding); 
            // Keyed by groupid, so each group appears once. A lookup by group finds exactly one
            // record or none.
            accessorygenerate.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AccessoryGenerate(stream);
                    accessorygenerate.Add(v.groupid, v);
                }
            }
            // 加载 购买次数限制(Single)
            stream = DataStream.Create(DataDir.Dir + "/exchange/exchangelimit.data", DataDir.Encoding);
            {
                // Single record, checked for a count of exactly 1 before it is built.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                exchangelimit = new ExchangeLimit(stream);
            }
            // 加载 宝石转属性文字
            stream = DataStream.Create(DataDir.Dir + "/equip/gemstonetypes2propertytext.data", DataDir.Encoding); 
            // Keyed by id. Records are read one after another from a single stream.
            gemstonetypes2propertytext.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new GemStoneTypes2PropertyText(stream);
                    gemstonetypes2propertytext.Add(v.id, v);
                }
            }
            // 加载 平台对应大区
            stream = DataStream.Create(DataDir.Dir + "/role/platidtodetail.data", DataDir.Encoding); 
            // Keyed by id. Clearing first means a reload with fewer records shrinks this table.
            platidtodetail.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PlatIdToDetail(stream);
                    platidtodetail.Add(v.id, v);
                }
            }
            // 加载 召回登录
            stream = DataStream.Create(DataDir.Dir + "/role/callbackloginbonusactivity.data", DataDir.Encoding); 
            // Keyed by id. A header of 0 leaves callbackloginbonusactivity empty.
            callbackloginbonusactivity.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new CallbackLoginBonusActivity(stream);
                    callbackloginbonusactivity.Add(v.id, v);
                }
            }
            // 加载 宠物配置(Single)
            stream = DataStream.Create(DataDir.Dir + "/pet/petconfig.data", DataDir.Encoding);
            {
                // Single record. A count other than 1 throws, and petconfig keeps its earlier
                // value.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                petconfig = new PetConfig(stream);
            }
            // 加载 道具基础
            stream = DataStream.Create(DataDir.Dir + "/item/itembasic.data", DataDir.Encoding); 
            // Cleared before the polymorphic read below. Records are created through GetObject
            // instead of a constructor.
            itembasic.Clear();
            {
                int n = stream.GetInt();
				while (n-- > 0)
				{
					Console.WriteLine("n"+ n);
                    // Each record's leading string is read and passed to GetObject, and the result
                    // is cast to ItemBasic. An object of a type the cast rejects throws
                    // InvalidCastException, which stops Load with itembasic partly refilled.
                    var v = (ItemBasic)stream.GetObject(stream.GetString());
                    itembasic.Add(v.id, v);
                }
            }
            // 加载 宠物等级
            stream = DataStream.Create(DataDir.Dir + "/pet/petexp.data", DataDir.Encoding); 
            // Keyed by level. A level that the file omits has no entry, and nothing here
            // interpolates between the listed levels.
            petexp.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetExp(stream);
                    petexp.Add(v.level, v);
                }
            }
            // 加载 道具获取途径
            stream = DataStream.Create(DataDir.Dir + "/item/itemsource.data", DataDir.Encoding); 
            // Another table read through GetObject, like itembasic.
            itemsource.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    // The string read first is consumed before GetObject runs, so the stream is
                    // positioned after it when the record data is read. The result is cast to
                    // ItemSource and keyed by its id.
                    var v = (ItemSource)stream.GetObject(stream.GetString());
                    itemsource.Add(v.id, v);
                }
            }
            // 加载 时装信息
            stream = DataStream.Create(DataDir.Dir + "/equip/dress.data", DataDir.Encoding); 
            // Keyed by id. Each record is constructed directly from the stream.
            dress.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Dress(stream);
                    dress.Add(v.id, v);
                }
            }
            // 加载 曲线集
            stream = DataStream.Create(DataDir.Dir + "/map/ectypecurveset.data", DataDir.Encoding); 
            // Keyed by id. A repeated id throws ArgumentException on its second Add.
            ectypecurveset.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new EctypeCurveSet(stream);
                    ectypecurveset.Add(v.id, v);
                }
            }
            // 加载 道具合成
            stream = DataStream.Create(DataDir.Dir + "/item/itemcompose.data", DataDir.Encoding); 
            // Keyed by id. The table is emptied first, so a reload reflects exactly the file's
            // records.
            itemcompose.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new ItemCompose(stream);
                    itemcompose.Add(v.id, v);
                }
            }
            // 加载 模型动作
            stream = DataStream.Create(DataDir.Dir + "/skill/modelactions.data", DataDir.Encoding); 
            // String-keyed by modelname, separate from skillmodelbind and modelactiontemplate,
            // which use the same key field.
            modelactions.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new ModelActions(stream);
                    modelactions.Add(v.modelname, v);
                }
            }
            // 加载 称号类型及名字
            stream = DataStream.Create(DataDir.Dir + "/role/titletypename.data", DataDir.Encoding); 
            // Keyed by typeid, so each title type appears once in the file.
            titletypename.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new TitleTypeName(stream);
                    titletypename.Add(v.typeid, v);
                }
            }
            // 加载 月卡
            stream = DataStream.Create(DataDir.Dir + "/bonus/monthbonus.data", DataDir.Encoding); 
            // Keyed by dayscount, like continuitylogin, beginnerbonus and monthlycard, each in its
            // own dictionary.
            monthbonus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new MonthBonus(stream);
                    monthbonus.Add(v.dayscount, v);
                }
            }
            // 加载 寻路模式
            stream = DataStream.Create(DataDir.Dir + "/common/navigationmode.data", DataDir.Encoding); 
            // Keyed by id. A header of 0 leaves navigationmode empty.
            navigationmode.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new NavigationMode(stream);
                    navigationmode.Add(v.id, v);
                }
            }
            // 加载 新手奖励
            stream = DataStream.Create(DataDir.Dir + "/bonus/beginnerbonus.data", DataDir.Encoding); 
            // Keyed by dayscount. Day numbers repeated within this file throw.
            beginnerbonus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new BeginnerBonus(stream);
                    beginnerbonus.Add(v.dayscount, v);
                }
            }
            // 加载 仙玉
            stream = DataStream.Create(DataDir.Dir + "/bonus/wish.data", DataDir.Encoding); 
            // Keyed by wishitem, so lookups use an item value rather than a record id.
            wish.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Wish(stream);
                    wish.Add(v.wishitem, v);
                }
            }
            // 加载 属性序列(Single)
            stream = DataStream.Create(DataDir.Dir + "/fight/attrsequence.data", DataDir.Encoding);
            {
                // Single record, assigned only after its count check passes.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                attrsequence = new AttrSequence(stream);
            }
            // 加载 宠物觉醒
            stream = DataStream.Create(DataDir.Dir + "/pet/petwash.data", DataDir.Encoding); 
            // Keyed by feedid. Despite its similar description, this is a different table and key
            // from petawake.
            petwash.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetWash(stream);
                    petwash.Add(v.feedid, v);
                }
            }
            // 加载 模型路径A前缀/渐变方案
            stream = DataStream.Create(DataDir.Dir + "/skill/playeractioncrossfade.data", DataDir.Encoding); 
            // Keyed by id. The record constructor reads the fields, and the loop only stores the
            // result.
            playeractioncrossfade.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PlayerActionCrossFade(stream);
                    playeractioncrossfade.Add(v.id, v);
                }
            }
            // 加载 矿石属性
            stream = DataStream.Create(DataDir.Dir + "/mine/mineral.data", DataDir.Encoding); 
            // Keyed by id, read from the mine folder.
            mineral.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Mineral(stream);
                    mineral.Add(v.id, v);
                }
            }
            // 加载 排行榜奖励
            stream = DataStream.Create(DataDir.Dir + "/bonus/rankbonus.data", DataDir.Encoding); 
            // Keyed by ranktype, matching rank above in key field but holding a different record
            // type.
            rankbonus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new RankBonus(stream);
                    rankbonus.Add(v.ranktype, v);
                }
            }
            // 加载 门派成就
            stream = DataStream.Create(DataDir.Dir + "/bonus/familybonus.data", DataDir.Encoding); 
            // Keyed by bonusid. chargebonus further down is also keyed by bonusid, in a separate
            // dictionary.
            familybonus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new FamilyBonus(stream);
                    familybonus.Add(v.bonusid, v);
                }
            }
            // 加载 经验对照
            stream = DataStream.Create(DataDir.Dir + "/role/exptable.data", DataDir.Encoding); 
            // Keyed by level. Looking up a level that the file omits finds no entry.
            exptable.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new ExpTable(stream);
                    exptable.Add(v.level, v);
                }
            }
            // 加载 装备表
            stream = DataStream.Create(DataDir.Dir + "/equip/jewelry.data", DataDir.Encoding); 
            // Keyed by jewelryid, not id, so callers look records up by that field's value.
            jewelry.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Jewelry(stream);
                    jewelry.Add(v.jewelryid, v);
                }
            }
            // 加载 工具
            stream = DataStream.Create(DataDir.Dir + "/map/worldmap.data", DataDir.Encoding); 
            // Keyed by id. A failure partway through leaves worldmap holding only the records
            // before the failing one.
            worldmap.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new WorldMap(stream);
                    worldmap.Add(v.id, v);
                }
            }
            // 加载 主线子类型
            stream = DataStream.Create(DataDir.Dir + "/common/tasktype.data", DataDir.Encoding); 
            // Keyed by id. Entries added to tasktype since the last Load are discarded by this
            // Clear.
            tasktype.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new TaskType(stream);
                    tasktype.Add(v.id, v);
                }
            }
            // 加载 通用聚魂(Single)
            stream = DataStream.Create(DataDir.Dir + "/equip/amuletwash.data", DataDir.Encoding);
            {
                // Single record. The check rejects counts of 0 and of 2 alike.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                amuletwash = new AmuletWash(stream);
            }
            // 加载 数值类型(Single)
            stream = DataStream.Create(DataDir.Dir + "/skill/custommodeltype.data", DataDir.Encoding);
            {
                // Single record, reassigned on every Load.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                custommodeltype = new CustomModelType(stream);
            }
            // 加载 动作类型选择器
            stream = DataStream.Create(DataDir.Dir + "/skill/animtypeselector.data", DataDir.Encoding); 
            // Keyed by type. Two records with the same type value throw on the second Add.
            animtypeselector.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AnimTypeSelector(stream);
                    animtypeselector.Add(v.type, v);
                }
            }
            // 加载 灵饰升级代价
            stream = DataStream.Create(DataDir.Dir + "/equip/jewelrylvlup.data", DataDir.Encoding); 
            // Keyed by jewelrylvl. jade below is keyed by jadelvl, in its own dictionary.
            jewelrylvlup.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new JewelryLvlUp(stream);
                    jewelrylvlup.Add(v.jewelrylvl, v);
                }
            }
            // 加载 地图加载
            stream = DataStream.Create(DataDir.Dir + "/map/maploading.data", DataDir.Encoding); 
            // String-keyed by texturename, compared ordinally and case-sensitively.
            maploading.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new MapLoading(stream);
                    maploading.Add(v.texturename, v);
                }
            }
            // 加载 装备强化
            stream = DataStream.Create(DataDir.Dir + "/pet/petbasicstatus.data", DataDir.Encoding); 
            // Keyed by id, read from the pet folder.
            petbasicstatus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetBasicStatus(stream);
                    petbasicstatus.Add(v.id, v);
                }
            }
            // 加载 怪物语音
            stream = DataStream.Create(DataDir.Dir + "/monster/monstervoice.data", DataDir.Encoding); 
            // Keyed by voiceid, so each voice id may occur once in the file.
            monstervoice.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new MonsterVoice(stream);
                    monstervoice.Add(v.voiceid, v);
                }
            }
            // 加载 装备聚魂
            stream = DataStream.Create(DataDir.Dir + "/equip/equipappend.data", DataDir.Encoding); 
            // Keyed by id. Emptied before reading, like every multi-record table in this method.
            equipappend.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new EquipAppend(stream);
                    equipappend.Add(v.id, v);
                }
            }
            // 加载 聚餐
            stream = DataStream.Create(DataDir.Dir + "/bonus/baozi.data", DataDir.Encoding); 
            // Keyed by mealtype. A second record for the same meal type throws.
            baozi.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new BaoZi(stream);
                    baozi.Add(v.mealtype, v);
                }
            }
            // 加载 服务器ID配置
            stream = DataStream.Create(DataDir.Dir + "/role/serveridmap.data", DataDir.Encoding); 
            // Keyed by orignalserverid, spelled as in the record type. Each value is allowed once.
            serveridmap.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new serveridmap(stream);
                    serveridmap.Add(v.orignalserverid, v);
                }
            }
            // 加载 控制器(EctypeController)
            stream = DataStream.Create(DataDir.Dir + "/controller/ectypecontroller.data", DataDir.Encoding); 
            // Keyed by id. Unlike globalcontroller, these records are built directly by the
            // EctypeController constructor instead of through GetObject.
            ectypecontroller.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new EctypeController(stream);
                    ectypecontroller.Add(v.id, v);
                }
            }
            // 加载 饰品配置(Single)
            stream = DataStream.Create(DataDir.Dir + "/equip/accessoryconfig.data", DataDir.Encoding);
            {
                // Single record, read from the equip folder after its count check.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                accessoryconfig = new AccessoryConfig(stream);
            }
            // 加载 道具次数限制
            stream = DataStream.Create(DataDir.Dir + "/equip/annealitemuselimit.data", DataDir.Encoding); 
            // Keyed by id. A header of 0 leaves annealitemuselimit empty.
            annealitemuselimit.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AnnealItemUseLimit(stream);
                    annealitemuselimit.Add(v.id, v);
                }
            }
            // 加载 宠物形象
            stream = DataStream.Create(DataDir.Dir + "/pet/petskin.data", DataDir.Encoding); 
            // Keyed by id. Each record is parsed in full before the next one begins.
            petskin.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetSkin(stream);
                    petskin.Add(v.id, v);
                }
            }
            // 加载 名字(Single)
            stream = DataStream.Create(DataDir.Dir + "/role/name.data", DataDir.Encoding);
            {
                // Single record held in the field named name. This field is unrelated to scene's
                // name key above.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                name = new Name(stream);
            }
            // 加载 商城_商品
            stream = DataStream.Create(DataDir.Dir + "/exchange/exchange.data", DataDir.Encoding); 
            // Keyed by id. A repeated id stops Load here, leaving exchange partly refilled.
            exchange.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Exchange(stream);
                    exchange.Add(v.id, v);
                }
            }
            // 加载 掉落模型
            stream = DataStream.Create(DataDir.Dir + "/bonus/dropmodel.data", DataDir.Encoding); 
            // Keyed by itemid, so one record per item.
            dropmodel.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new DropModel(stream);
                    dropmodel.Add(v.itemid, v);
                }
            }
            // 加载 技能伤害百分比
            stream = DataStream.Create(DataDir.Dir + "/skill/skilldmg.data", DataDir.Encoding); 
            // Keyed by id. The record type is Skilldmg, spelled as declared.
            skilldmg.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Skilldmg(stream);
                    skilldmg.Add(v.id, v);
                }
            }
            // 加载 场景特效
            stream = DataStream.Create(DataDir.Dir + "/map/scenesfx.data", DataDir.Encoding); 
            // Keyed by id. Entries from the previous Load are removed before reading.
            scenesfx.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new SceneSFX(stream);
                    scenesfx.Add(v.id, v);
                }
            }
            // 加载 掉落
            stream = DataStream.Create(DataDir.Dir + "/bonus/drop.data", DataDir.Encoding); 
            // Keyed by id. A failure here leaves every table further down still holding its
            // earlier data.
            drop.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Drop(stream);
                    drop.Add(v.id, v);
                }
            }
            // 加载 宠物激活碎片
            stream = DataStream.Create(DataDir.Dir + "/pet/petfragment.data", DataDir.Encoding); 
            // Keyed by id, read from the pet folder.
            petfragment.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetFragment(stream);
                    petfragment.Add(v.id, v);
                }
            }
            // 加载 公用计时器类型
            stream = DataStream.Create(DataDir.Dir + "/common/timertype.data", DataDir.Encoding); 
            // Keyed by id. timer further down uses a different record type and is filled
            // separately.
            timertype.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new TimerType(stream);
                    timertype.Add(v.id, v);
                }
            }
            // 加载 属性飘字
            stream = DataStream.Create(DataDir.Dir + "/fight/statustext.data", DataDir.Encoding); 
            // Keyed by attrtype, so each attribute type appears at most once.
            statustext.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new StatusText(stream);
                    statustext.Add(v.attrtype, v);
                }
            }
            // 加载 灵饰升级代价
            stream = DataStream.Create(DataDir.Dir + "/equip/jade.data", DataDir.Encoding); 
            // Keyed by jadelvl. Each level value may appear once.
            jade.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Jade(stream);
                    jade.Add(v.jadelvl, v);
                }
            }
            // 加载 坐骑
            stream = DataStream.Create(DataDir.Dir + "/equip/riding.data", DataDir.Encoding); 
            // Keyed by id, read from the equip folder.
            riding.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Riding(stream);
                    riding.Add(v.id, v);
                }
            }
            // 加载 称号
            stream = DataStream.Create(DataDir.Dir + "/role/title.data", DataDir.Encoding); 
            // Keyed by id. titletypename above is keyed by typeid, so the two tables are looked up
            // with different kinds of values.
            title.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Title(stream);
                    title.Add(v.id, v);
                }
            }
            // 加载 聚魂技能等级
            stream = DataStream.Create(DataDir.Dir + "/equip/amuletskilllvl.data", DataDir.Encoding); 
            // Keyed by skillid, like skilldescribe and skilllvlupcost, each in its own dictionary.
            amuletskilllvl.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AmuletSkillLvl(stream);
                    amuletskilllvl.Add(v.skillid, v);
                }
            }
            // 加载 世界等级(Single)
            stream = DataStream.Create(DataDir.Dir + "/role/worldlevel.data", DataDir.Encoding);
            {
                // Single record. An exception here means worldlevel keeps its earlier value.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                worldlevel = new WorldLevel(stream);
            }
            // 加载 扩展栏位
            stream = DataStream.Create(DataDir.Dir + "/equip/jewelrylvllimit.data", DataDir.Encoding); 
            // Keyed by level. A repeated level throws ArgumentException.
            jewelrylvllimit.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new JewelryLvlLimit(stream);
                    jewelrylvllimit.Add(v.level, v);
                }
            }
            // 加载 充值重复
            stream = DataStream.Create(DataDir.Dir + "/bonus/monthlycard.data", DataDir.Encoding); 
            // Keyed by dayscount. monthbonus above uses the same key field with a different record
            // type.
            monthlycard.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new MonthlyCard(stream);
                    monthlycard.Add(v.dayscount, v);
                }
            }
            // 加载 春节奖励(Single)
            stream = DataStream.Create(DataDir.Dir + "/bonus/springbonus.data", DataDir.Encoding);
            {
                // Single record, assigned once the count equals 1.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                springbonus = new SpringBonus(stream);
            }
            // 加载 仙剑飞行高度表
            stream = DataStream.Create(DataDir.Dir + "/equip/flyingswordheight.data", DataDir.Encoding); 
            // Keyed by id. The table is emptied before any record is read.
            flyingswordheight.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new FlyingSwordHeight(stream);
                    flyingswordheight.Add(v.id, v);
                }
            }
            // 加载 武器
            stream = DataStream.Create(DataDir.Dir + "/equip/weapon.data", DataDir.Encoding); 
            // Keyed by id. Records are built with the fully qualified equip.weapon.weapon type,
            // the same type as the dictionary's value.
            weapon.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    // The type name is written out in full, matching the field's declared value
                    // type.
                    var v = new equip.weapon.weapon(stream);
                    weapon.Add(v.id, v);
                }
            }
            // 加载 计时器
            stream = DataStream.Create(DataDir.Dir + "/common/timer.data", DataDir.Encoding); 
            // Keyed by id. The Timer type used here is the one that the usings at the top resolve
            // to.
            timer.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Timer(stream);
                    timer.Add(v.id, v);
                }
            }
            // 加载 VIP福利
            stream = DataStream.Create(DataDir.Dir + "/bonus/vipbonus.data", DataDir.Encoding); 
            // Keyed by viplevel. A VIP level that the file omits has no entry.
            vipbonus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new VipBonus(stream);
                    vipbonus.Add(v.viplevel, v);
                }
            }
            // 加载 宠物进阶最大星级
            stream = DataStream.Create(DataDir.Dir + "/pet/petstagestar.data", DataDir.Encoding); 
            // Keyed by qualitylevel. Each quality level appears at most once.
            petstagestar.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetStageStar(stream);
                    petstagestar.Add(v.qualitylevel, v);
                }
            }
            // 加载 主角飞行曲线
            stream = DataStream.Create(DataDir.Dir + "/skill/tracecurve.data", DataDir.Encoding); 
            // Keyed by id, read from the skill folder.
            tracecurve.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new TraceCurve(stream);
                    tracecurve.Add(v.id, v);
                }
            }
            // 加载 模型动作模板
            stream = DataStream.Create(DataDir.Dir + "/skill/modelactiontemplate.data", DataDir.Encoding); 
            // String-keyed by modelname, separate from modelactions although it uses the same key
            // field.
            modelactiontemplate.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new ModelActionTemplate(stream);
                    modelactiontemplate.Add(v.modelname, v);
                }
            }
            // 加载 技能升级单件
            stream = DataStream.Create(DataDir.Dir + "/skill/skilllvlupcost.data", DataDir.Encoding); 
            // Keyed by skillid. A second record for a skill throws.
            skilllvlupcost.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new SkillLvlupCost(stream);
                    skilllvlupcost.Add(v.skillid, v);
                }
            }
            // 加载 装备获取
            stream = DataStream.Create(DataDir.Dir + "/item/equipsource.data", DataDir.Encoding); 
            // Keyed by type, read from the item folder.
            equipsource.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new EquipSource(stream);
                    equipsource.Add(v.type, v);
                }
            }
            // 加载 宠物AI扩展,定义非战斗时的AI决策
            stream = DataStream.Create(DataDir.Dir + "/pet/petai.data", DataDir.Encoding); 
            // Keyed by id. A header of 0 leaves petai empty.
            petai.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetAi(stream);
                    petai.Add(v.id, v);
                }
            }
            // 加载 圆形区域
            stream = DataStream.Create(DataDir.Dir + "/map/circleregionset.data", DataDir.Encoding); 
            // Keyed by id. Each record is added as soon as it is parsed.
            circleregionset.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new CircleRegionSet(stream);
                    circleregionset.Add(v.id, v);
                }
            }
            // 加载 npc
            stream = DataStream.Create(DataDir.Dir + "/npc/npc.data", DataDir.Encoding); 
            // Keyed by id. A duplicate id aborts Load with npc holding the records read before it.
            npc.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new NPC(stream);
                    npc.Add(v.id, v);
                }
            }
            // 加载 装备重铸
            stream = DataStream.Create(DataDir.Dir + "/equip/annealitemcost.data", DataDir.Encoding); 
            // Keyed by id. annealitemcost and annealcost are separate tables with different key
            // fields.
            annealitemcost.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new AnnealItemCost(stream);
                    annealitemcost.Add(v.id, v);
                }
            }
            // 加载 充值重复
            stream = DataStream.Create(DataDir.Dir + "/bonus/chargebonus.data", DataDir.Encoding); 
            // Keyed by bonusid, like familybonus, each in its own dictionary.
            chargebonus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new ChargeBonus(stream);
                    chargebonus.Add(v.bonusid, v);
                }
            }
            // 加载 装备套装
            stream = DataStream.Create(DataDir.Dir + "/equip/equipsuits.data", DataDir.Encoding); 
            // Keyed by id. The table is emptied first, so suits removed from the file disappear.
            equipsuits.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new EquipSuits(stream);
                    equipsuits.Add(v.id, v);
                }
            }
            // 加载 远航(Single)
            stream = DataStream.Create(DataDir.Dir + "/map/transport.data", DataDir.Encoding);
            {
                // Single record, read from the map folder after its count check.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                transport = new Transport(stream);
            }
            // 加载 宠物结算预览
            stream = DataStream.Create(DataDir.Dir + "/pet/petkarma.data", DataDir.Encoding); 
            // Keyed by id, read from the pet folder.
            petkarma.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PetKarma(stream);
                    petkarma.Add(v.id, v);
                }
            }
            // 加载 对话框表情索引表
            stream = DataStream.Create(DataDir.Dir + "/common/dialogframe.data", DataDir.Encoding); 
            // Keyed by id. Records are built directly from the stream.
            dialogframe.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new DialogFrame(stream);
                    dialogframe.Add(v.id, v);
                }
            }
            // 加载 玩家职业基础属性
            stream = DataStream.Create(DataDir.Dir + "/role/basicstatus.data", DataDir.Encoding); 
            // Keyed by career, the same key field as careerskilllist above.
            basicstatus.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new BasicStatus(stream);
                    basicstatus.Add(v.career, v);
                }
            }
            // 加载 地图配置(Single)
            stream = DataStream.Create(DataDir.Dir + "/map/mapconfig.data", DataDir.Encoding);
            {
                // Single record. A count other than 1 stops Load before mapconfig is replaced.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                mapconfig = new MapConfig(stream);
            }
            // 加载 装备碎片
            stream = DataStream.Create(DataDir.Dir + "/equip/fragment.data", DataDir.Encoding); 
            // Keyed by id. The record type is Fragment, distinct from petfragment's PetFragment.
            fragment.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new Fragment(stream);
                    fragment.Add(v.id, v);
                }
            }
            // 加载 装备表
            stream = DataStream.Create(DataDir.Dir + "/equip/equip.data", DataDir.Encoding); 
            // Cleared before the polymorphic read below, which is the last table in this method
            // filled through GetObject.
            equip.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    // The leading string is passed to GetObject, and the result is cast to Equip.
                    // Entries can therefore be any object that the cast to Equip accepts, and all
                    // of them are keyed by id.
                    var v = (Equip)stream.GetObject(stream.GetString());
                    equip.Add(v.id, v);
                }
            }
            // 加载 装备特效信息
            stream = DataStream.Create(DataDir.Dir + "/equip/sfxinfo.data", DataDir.Encoding); 
            // Keyed by sfxid, so each effect id appears once.
            sfxinfo.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new sfxInfo(stream);
                    sfxinfo.Add(v.sfxid, v);
                }
            }
            // 加载 成长计划
            stream = DataStream.Create(DataDir.Dir + "/bonus/growplan.data", DataDir.Encoding); 
            // Keyed by id. A header of 0 leaves growplan empty.
            growplan.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new GrowPlan(stream);
                    growplan.Add(v.id, v);
                }
            }
            // 加载 灵饰穿戴需求
            stream = DataStream.Create(DataDir.Dir + "/equip/jewelryget.data", DataDir.Encoding); 
            // Keyed by getlevel. Each level value may appear once.
            jewelryget.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new JewelryGet(stream);
                    jewelryget.Add(v.getlevel, v);
                }
            }
            // 加载 阵营关系
            stream = DataStream.Create(DataDir.Dir + "/fight/camprelation.data", DataDir.Encoding); 
            // Keyed by camp, so the file holds one record per camp value.
            camprelation.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new CampRelation(stream);
                    camprelation.Add(v.camp, v);
                }
            }
            // 加载 每日比拼
            stream = DataStream.Create(DataDir.Dir + "/role/dailybounsactivity.data", DataDir.Encoding); 
            // Keyed by id, read from the role folder.
            dailybounsactivity.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new DailyBounsActivity(stream);
                    dailybounsactivity.Add(v.id, v);
                }
            }
            // 加载 职业被动技能
            stream = DataStream.Create(DataDir.Dir + "/skill/passiveskill.data", DataDir.Encoding); 
            // Keyed by id. A repeated id stops Load before landscape and amuletconfig are
            // refreshed.
            passiveskill.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new PassiveSkill(stream);
                    passiveskill.Add(v.id, v);
                }
            }
            // 加载 聚会石配置(Single)
            stream = DataStream.Create(DataDir.Dir + "/equip/amuletconfig.data", DataDir.Encoding);
            {
                // Single record. A count other than 1 throws, and amuletconfig keeps its earlier
                // value.
                if (stream.GetInt() != 1) { throw new Exception("single config size!=1");}
                amuletconfig = new AmuletConfig(stream);
            }
            // 加载 场景
            stream = DataStream.Create(DataDir.Dir + "/map/landscape.data", DataDir.Encoding); 
            // Last table read. A normal return from Load means every file above was opened, every
            // single-record count was exactly 1, and no key was repeated.
            landscape.Clear();
            {
                int n = stream.GetInt();
                while (n-- > 0)
                {
                    var v = new LandScape(stream);
                    // Keyed by id, separately from scene, which is keyed by name.
                    landscape.Add(v.id, v);
                }
            }
        }
    }
}
