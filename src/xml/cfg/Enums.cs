using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace xml.cfg
{
    /// <summary>
    /// Holds the fixed name lists the editor offers for enum-typed settings. In every list the
    /// position of a name is its numeric value, so index 0 is always the "NULL" placeholder and a
    /// name's value equals the number of names before it. Each list follows the server's order, so
    /// entries must never be reordered, removed or inserted in the middle. Add new names only at
    /// the end, or every later value shifts and configs already saved by number decode to different
    /// names.
    /// </summary>
    public sealed class Enums
    {
        /// <summary>
        /// The value is the list index. "HUO_BAN" is 1 because only "NULL" comes before it, and
        /// "FA_BAO_TEN" is 4.
        /// </summary>
        public static List<string> PickType = new List<string>()
         {
        "NULL",//0////按NULL填
        "HUO_BAN",//1//宝箱类型――火麒麟
        "FA_BAO",//2//宝箱类型――锦鲤霞帔
        "HUO_BAN_TEN",//3//宝箱类型――火麒麟十连抽
        "FA_BAO_TEN",//4//宝箱类型――锦鲤霞帔十连抽

         };
        /// <summary>
        /// All fields in this class are public, static and mutable, so one List instance is shared
        /// by every reader in the editor. An Add, Remove or Sort on it changes the choices
        /// everywhere for the rest of the run.
        /// </summary>
        public static List<string> CmdId = new List<string>()
         {
        "NULL",//0///按NULL填
        "WORSHIP",//1//跨服膜拜
        "BUYTILI",//2//购买体力
        "TEAM_FIGHT_BONUS",//3//武林盟主T1
        "VOICE_TOTAL_SIZE",//4//录音总个数

         };
        /// <summary>
        /// "STATE_TYPE_NUM" sits last at 19, equal to the number of real states before it (1 to
        /// 18). A new state goes before it, which moves it to 20. A state appended after it would
        /// fall outside that count.
        /// </summary>
        public static List<string> StateType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ENTER_PROTECT",//1//保护
        "NOT_FIGHT",//2//非战
        "DORMANT",//3//潜行
        "CANNOT_MOVE",//4//不可移动
        "CANNOT_SKILL",//5//不可施放技能
        "PLAY_CG",//6//播放CG
        "RIDE_WALK",//7//骑马行走
        "RIDE_FLY",//8//骑马飞行
        "PK_PROTECT",//9//pk保护
        "SKILL_REVIVE",//10//技能复活
        "FAINT",//11//眩晕
        "FREEZE",//12//冰冻
        "SILENCE",//13//沉默
        "ITEM_FORBID",//14//道具免疫
        "INVINCIBLE",//15//无敌
        "THERPAY_FORBID",//16//治疗免疫
        "HARMFUL_FORBID",//17//伤害免疫
        "WEAK",//18//虚弱
        "STATE_TYPE_NUM",//19//状态数量

         };
        public static List<string> CityLevelType = new List<string>()
         {
        "NULL",//0///按NULL填
        "PRIMARY",//1//低级
        "MEDIUM",//2//中级
        "SENIOR",//3//高级

         };
        /// <summary>
        /// Index 13 is spelled "UNEQIUP". Lookups match the exact string, so the spelling has to
        /// stay as it is.
        /// </summary>
        public static List<string> Reason = new List<string>()
         {
        "NULL",//0///按NULL填
        "ENTER_PREV_MAP",//1//进入上个地图
        "ENTER_NEW_MAP",//2//进入新地图
        "ENTER_NEW_WORLD",//3//进入新场景
        "SWITCH_LINE",//4//切换线路
        "LOGIN",//5//登录
        "RELOGIN",//6//重登陆
        "LOGOUT",//7//登出
        "INTERN_EXCEPTION",//8//内部异常
        "ALIVE_EXPIRE",//9//生存期过期
        "COLLECTED",//10//被收集
        "DEAD",//11//死亡
        "FOLLOW_OWNER",//12//跟随主人
        "UNEQIUP",//13//卸载装备
        "CLOSE_CONTROLLER",//14//关闭控制器
        "EATEN",//15//被吞噬
        "IDLE_EXPIRE",//16//无战斗时间过久
        "LEAVE_FAMILY",//17//主动离开帮派
        "BE_KICK_OUT_FAMILY",//18//被踢出帮派
        "MAP_CLOSE_KICKOUT",//19//地图关闭踢玩家

         };
        public static List<string> GemstoneType2 = new List<string>()
         {
        "NULL",//0///按NULL填
        "BASIC",//1//基础
        "ADVANCED",//2//高级

         };
        public static List<string> OccupyState = new List<string>()
         {
        "NULL",//0///按NULL填
        "GREY",//1//灰色
        "GREEN",//2//绿色
        "RED",//3//红色

         };
        public static List<string> GemstoneType1 = new List<string>()
         {
        "NULL",//0///按NULL填
        "ATTACK",//1//攻击系
        "DEFENCE",//2//防御系

         };
        /// <summary>
        /// Unlike most lists, these names are in mixed case ("Buy", "Sell"). An ordinal comparison
        /// treats "buy" as a different name, so stored text has to keep this casing.
        /// </summary>
        public static List<string> EXCHANGE_CMDID = new List<string>()
         {
        "NULL",//0///按NULL填
        "Buy",//1//购买
        "Sell",//2//出售

         };
        public static List<string> TitleType = new List<string>()
         {
        "NULL",//0///按NULL填
        "TASK",//1//完成任务获得
        "IDOL",//2//成为偶象后跟随的称号
        "ACHIEVEMENT",//3//成就进阶后获得的称号
        "ACTIVITY",//4//活动获得的称号
        "RANK",//5//达到指定排名获得的称号
        "ARENA",//6//竞技场获得称号

         };
        public static List<string> OperationStatus = new List<string>()
         {
        "NULL",//0///按NULL填
        "NOT_COMPLETE",//1//未完成
        "COMPLETE",//2//已完成未领奖
        "GETREWARD",//3//已完成已领奖

         };
        public static List<string> BagType = new List<string>()
         {
        "NULL",//0///按NULL填
        "EQUIP",//1//装备背包
        "EQUIP_BODY",//2//装备身上
        "TALISMAN",//3//法宝背包
        "TALISMAN_BODY",//4//法宝身上
        "ITEM",//5//道具背包
        "FRAGMENT",//6//碎片背包
        "DEPOT_FRAGMENT",//7//仓库碎片
        "DEPOT_EQUIP",//8//仓库装备
        "DEPOT_TALISMAN",//9//仓库法宝
        "DEPOT_ITEM",//10//仓库道具
        "GEMSTONE",//11//镶嵌石
        "FAMILY_EQUIP",//12//帮派装备

         };
        public static List<string> EDialogueRoleType = new List<string>()
         {
        "NULL",//0///按NULL填
        "PLAYERROLE",//1//玩家
        "NPC",//2//NPC

         };
        public static List<string> EctypeType = new List<string>()
         {
        "NULL",//0///按NULL填
        "WORLD",//1//野外地图
        "CLIMB_TOWER",//2//爬塔
        "STORY",//3//剧情副本
        "CURRENCY",//4//铜钱
        "EXP",//5//经验
        "ZAOHUA",//6//造化
        "PETECTYPE",//7//灵妖
        "FABAOECTYPE",//8//法宝
        "YUPEI",//9//玉佩
        "HUFU",//10//护符
        "PERSONAL_BOSS",//11//个人boss
        "CHALLENGE",//12//挑战副本
        "ARENA",//13//天下会武
        "GUARDTOWER",//14//守魂塔
        "HEROES",//15//英雄活动
        "TEAMFIGHT",//16//组队活动
        "PROLOGUE",//17//引导副本
        "HUIWU",//18//武林大会
        "FAMILY",//19//仙盟副本
        "TEAM_SPEED",//20//组队冲刺
        "ATK_CITY",//21//攻城战
        "MULTI_STORY",//22//剧情叠加副本
        "PLAIN_STORY",//23//单人历练副本
        "FAMILY_TEAM",//24//佣兵
        "MAIMAIECTYPE",//25//售货机
        "FAMILYWAR",//26//帮派大战
        "CITY_WAR",//27//城战
        "HERO_CHALLENGE",//28//英雄挑战
        "CURRENCY_ACTIVITY",//29//货币本活动

         };
        public static List<string> AddType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ADDPERTIME",//1//每次挑战增加的次数
        "ADDTOTAL",//2//购买获得总的次数

         };
        public static List<string> ChallengeType = new List<string>()
         {
        "NULL",//0///按NULL填
        "CHALLENGE",//1//挑战
        "BECHALLENGE",//2//被挑战

         };
        public static List<string> MapType = new List<string>()
         {
        "NULL",//0///按NULL填
        "WORLD",//1//野外
        "ECTYPE",//2//副本

         };
        public static List<string> DisperseType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ALL",//1//当前线路所有玩家
        "ADVANTAGE_BUFF",//2//附带友方buff最少优势线路
        "DISADVANTAGE_BUFF",//3//附带敌方buff最少优势线路

         };
        public static List<string> EFinishSpecialEventType = new List<string>()
         {
        "NULL",//0///按NULL填
        "MINING",//1//采集
        "USING_SKILL",//2//使用技能
        "PLAYING_CG",//3//播放CG
        "DOING_ECTYPE",//4//进行副本

         };
        public static List<string> LotterType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ONE_LOTTERY",//1//单抽
        "TEN_LOTTERY",//2//十连抽

         };
        public static List<string> AudioLogicalType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ECTYPEEVENT",//1//副本（剧情）
        "CITYEVENT",//2//主城（主场景）
        "ENVIROMENT",//3//环境
        "STORYLINES",//4//主角玩家对白
        "NONSTORYLINES",//5//非主线对白播放
        "BOSSKEYSKILL",//6//Boss必杀技
        "PLAYERROLESKILL",//7//攻击技能音效播放
        "USERINTERFACE",//8//用户界面音效,
        "OTHERPLAYERSKILL",//9//其他玩家音效

         };
        public static List<string> DIFFICULTY = new List<string>()
         {
        "NULL",//0///按NULL填
        "EASY",//1//简单
        "NORMAL",//2//中等
        "HARD",//3//困难

         };
        /// <summary>
        /// The page lists here keep only the entries the server defines for each shop, so several
        /// of them hold just "NULL" plus one page at 1.
        /// </summary>
        public static List<string> DiamondMallPageList = new List<string>()
         {
        "NULL",//0///按NULL填
        "CU_XIAO",//1//促销
        "RI_CHANG",//2//日常
        "QIANG_HUA",//3//强化
        "BANG_ZUAN",//4//绑钻

         };
        /// <summary>
        /// This list and ArenaShopPageList are separate instances with the same contents. Editing
        /// one does not change the other.
        /// </summary>
        public static List<string> TeamFightScorePageList = new List<string>()
         {
        "NULL",//0///按NULL填
        "EXCHANGE",//1//兑换

         };
        public static List<string> ArenaShopPageList = new List<string>()
         {
        "NULL",//0///按NULL填
        "EXCHANGE",//1//兑换

         };
        /// <summary>
        /// Index 1 is spelled "NOT_EXIED". Text matching has to use this exact form.
        /// </summary>
        public static List<string> WorldBossStateType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NOT_EXIED",//1//未创建
        "ALIVE",//2//存活
        "KILLED",//3//被杀

         };
        public static List<string> MediaType = new List<string>()
         {
        "NULL",//0///按NULL填
        "TEXT",//1//文本
        "VOICE",//2//语音

         };
        public static List<string> FogMod = new List<string>()
         {
        "NULL",//0///按NULL填
        "LINEAR",//1//线性FOG
        "EXPONENTIAL",//2//指数FOG
        "EXPONENTIALSQUARED",//3//指数平方FOG

         };
        public static List<string> BorderType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NONE",//1//无特殊结构
        "RECTANGLE",//2//矩形
        "CIRCLE",//3//圆形

         };
        public static List<string> LayoutType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ENTER",//1//进入地图
        "NORMAL",//2//正常路径
        "EXIT",//3//传送点

         };
        public static List<string> SweepCondition = new List<string>()
         {
        "NULL",//0///按NULL填
        "CLEAR",//1//通过
        "THREE_STAR",//2//三星

         };
        /// <summary>
        /// The stages are in time order, from before enrollment (1) to the end of the battle (9).
        /// Code that compares stage numbers with &lt; or &gt; relies on this order.
        /// </summary>
        public static List<string> Stage = new List<string>()
         {
        "NULL",//0///按NULL填
        "BEFORE_ENROLL",//1//报名时间前（只开启聊天频道）
        "BEGIN_ENROLL",//2//报名开始（只开启聊天频道）
        "END_ENROLL",//3//报名结束（开启聊天，组队频道）
        "BEGIN_PRESELECT1",//4//海选一开始（开聊天、组队、立刻匹配）
        "END_PRESELECT1",//5//海选一结束（开聊天、组队、立刻匹配）
        "BEGIN_PRESELECT2",//6//海选二开始（开聊天，组队）
        "END_PRESELECT2",//7//海选二结束（开启聊天、组队）
        "BEGIN_BATTLE",//8//正赛开始（只开启聊天频道）
        "END_BATTLE",//9//战赛结束（只开启聊天频道）

         };
        public static List<string> MedicineType = new List<string>()
         {
        "NULL",//0///按NULL填
        "WHITE",//1//白色（基础）
        "GREEN",//2//绿色（高级）

         };
        public static List<string> SkillHitType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NORMAL",//1//一般技能
        "OBJECT",//2//四门、士兵等技能
        "CHARGE",//3//蓄力攻击
        "HEAL",//4//治疗技能

         };
        public static List<string> EItemBindType = new List<string>()
         {
        "NULL",//0///按NULL填
        "BOUND",//1//绑定
        "NOT_BOUND",//2//非绑定

         };
        public static List<string> AreaType = new List<string>()
         {
        "NULL",//0///按NULL填
        "CURVE",//1//折线
        "CIRCULAR",//2//圆形

         };
        public static List<string> MealType = new List<string>()
         {
        "NULL",//0///按NULL填
        "LUNCH",//1//中午
        "DINNER",//2//晚上

         };
        /// <summary>
        /// From 1 to 15 the names carry no description, and their order is all that fixes their
        /// values.
        /// </summary>
        public static List<string> UIFunctionList = new List<string>()
         {
        "NULL",//0///按NULL填
        "BAG_AMULET",//1
        "BAG_JADE",//2
        "BAG_GANGQI",//3
        "BAG_FASHEN",//4
        "EQUIP_PERFUSE",//5
        "EQUIP_UPGRADE",//6
        "ACCESSORY_WASH",//7
        "ACCESSORY_TRANSFER",//8
        "TALISMAN_STARORDER",//9
        "TALISMAN_AWAKE",//10
        "TALISMAN_WUXING",//11
        "TALISMAN_DECOMPOSITION",//12
        "PET_STAGESTAR",//13
        "PET_AWAKE",//14
        "PET_WASH",//15

         };
        /// <summary>
        /// Several entries are noted as used only in the editor (11, 18, 21, 22, 32, 40). They
        /// still occupy their positions, so removing one would shift every later id.
        /// </summary>
        public static List<string> ConfigId = new List<string>()
         {
        "NULL",//0///按NULL填
        "MALL",//1//商城
        "ITEMBASIC",//2//道具基础
        "RANK",//3//排行榜
        "FAMILY_PRAY",//4//帮派第一种膜拜
        "REVIVE",//5//复活
        "STORY_ECTYPE",//6//主线副本
        "CLIMB_TOWER_ECTYPE",//7//铸剑炼心副本
        "DAILY_ECTYPE",//8//日常副本
        "TRANSPORT",//9//传送
        "PERSONAL_BOSS_ECTYPE",//10//个人BOSS副本
        "TALISMAN_LUCK",//11//法宝幸运炼化（仅在编辑器使用）
        "FAMILY_FEED",//12//宗门喂养
        "ARENA_CHALLENGE",//13//竞技场挑战
        "ARENA_REFRESH_OPPONENT",//14//竞技场刷新
        "PET_ACTIVE_EQUIP",//15//灵妖装备激活
        "AMULET_WASH",//16//符印洗练
        "HUIWU",//17//武林大会
        "DAILY_ECTYPE_RESET_OPEN_COUNT",//18//日常副本重置剩余次数（仅在编辑器使用）
        "EXCHANGE_HUOBAN",//19//火麒麟兑换
        "EXCHANGE_FABAO",//20//锦鲤霞帔兑换
        "PICKCARD",//21//翻牌（仅在编辑器使用）
        "STORY_ECTYPE_RESET_OPEN_COUNT",//22//剧情副本重置剩余次数（仅在编辑器使用）
        "PET_EQUIP",//23//装备灵妖
        "FAMILY_LEVEL_BONUS",//24//帮派升级领取奖励
        "ROLE",//25//出场界面点击角色
        "MULTI_STORY_ECTYPE",//26//多人剧情副本
        "TEAM_SPEED",//27//组队冲刺
        "GUARD_TOWER_ECTYPE",//28//守魂塔活动
        "HEROES_ECTYPE",//29//英雄纪活动副本
        "SHAKE_MONEY_TREE",//30//摇钱树
        "OPERATION_ACTIVITY",//31//运营活动
        "VIP_PACKAGE_BUY",//32//vip礼包（仅在编辑器使用）
        "COMMAND",//33//gm命令
        "CHAT",//34//聊天
        "SWEEP_CLIMBTOWER",//35//铸剑炼心活动副本扫荡
        "FAMILY_TEAM_ECTYPE",//36//佣兵副本
        "ACTIVE_PAY",//37//活动充值
        "MM_ECTYPE",//38//售货机副本
        "LOTTERY",//39//抽奖
        "REBORN_BIYAO",//40//重生碧瑶（仅在编辑器使用）
        "EXCHANGE",//41//银行兑换
        "HERO_TASK",//42//英雄任务
        "NEW_YEAR_GIFT",//43//新年红包
        "MM_ECTYPE_CHRISMAS",//44//圣诞售货副本
        "SEND_RED_PACKAGE",//45//红包发送

         };
        /// <summary>
        /// The names are lower case ("env1" to "env7"), unlike the upper-case lists around them.
        /// Matching must keep that case.
        /// </summary>
        public static List<string> EctypeEnviroment = new List<string>()
         {
        "NULL",//0///按NULL填
        "env1",//1//环境1
        "env2",//2//环境2
        "env3",//3//环境3
        "env4",//4//环境4
        "env5",//5//环境5
        "env6",//6//环境6
        "env7",//7//环境7

         };
        public static List<string> MathOperator = new List<string>()
         {
        "NULL",//0///按NULL填
        "ADD",//1//加
        "SUB",//2//减
        "MUL",//3//乘
        "SET",//4//直接设置

         };
        public static List<string> SoundTypes = new List<string>()
         {
        "NULL",//0///按NULL填
        "BEATTACK",//1//被攻击的声音
        "ROLEFOOTSTEP",//2//角色的走路声音
        "MOUNTFOOTSTEP",//3//坐骑的走路声音
        "VICTORYFAILED",//4//胜负判定声音

         };
        /// <summary>
        /// These values are PascalCase pinyin and are matched as written. Position sets the value,
        /// so "SuDi" is 11.
        /// </summary>
        public static List<string> MaimaiRelationshipType = new List<string>()
         {
        "NULL",//0///按NULL填
        "BanLvNan",//1//伴侣（男）
        "BanLvNv",//2//伴侣（女）
        "YiXiong",//3//义兄
        "YiJie",//4//义姐
        "YiDi",//5//义弟
        "YiMei",//6//义妹
        "LanYan",//7//蓝颜知己
        "HongYan",//8//红颜知己
        "XiongDi",//9//异性兄弟
        "GuiMi",//10//闺蜜
        "SuDi",//11//夙敌

         };
        /// <summary>
        /// "TYPE_NUM" is last at 26, one past the last real category. Insert new categories before
        /// it so it keeps counting them.
        /// </summary>
        public static List<string> Category = new List<string>()
         {
        "NULL",//0///按NULL填
        "ALL",//1//全部类型
        "WEAPON",//2//武器
        "QINGYUNMENG_WEAPON",//3//武器-青云门
        "GUIWANGZONG_WEAPON",//4//武器-鬼王宗
        "TIANYINSI_WEAPON",//5//武器-天音寺
        "CLOTH",//6//衣服
        "QINGYUNMENG_CLOTH",//7//衣服-青云门
        "GUIWANGZONG_CLOTH",//8//衣服-鬼王宗
        "TIANYINSI_CLOTH",//9//衣服-天音寺
        "HAT",//10//头饰
        "QINGYUNMENG_HAT",//11//头饰-青云门
        "GUIWANGZONG_HAT",//12//头饰-鬼王宗
        "TIANYINSI_HAT",//13//头饰-天音寺
        "SHOE",//14//鞋
        "QINGYUNMENG_SHOE",//15//鞋-青云门
        "GUIWANGZONG_SHOE",//16//鞋-鬼王宗
        "TIANYINSI_SHOE",//17//鞋-天音寺
        "ACCESSORY",//18//首饰
        "BANGLE",//19//玉镯
        "NECKLACE",//20//玉佩
        "RING",//21//玉指
        "MATERIAL",//22//材料
        "TALISMAN",//23//法宝
        "AMULET",//24//符印
        "PET",//25//灵妖
        "TYPE_NUM",//26//类型数量

         };
        public static List<string> FlowerType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NPC",//1//向NPC送花
        "PLAYER",//2//向玩家送花

         };
        /// <summary>
        /// The constant names BONUSTYPE, DIFFICULTY and SPRINTBONUSTYPE are all upper case, unlike
        /// the other fields. Callers refer to them by these exact identifiers.
        /// </summary>
        public static List<string> BONUSTYPE = new List<string>()
         {
        "NULL",//0///按NULL填
        "NEW_GIFT",//1//新手礼包
        "MONTH_SIGN",//2//普通签到
        "CONTINUE_LOGIN",//3//连续登录
        "DAILY_ONLINE",//4//每日在线奖励
        "WISH",//5//许愿
        "EAT_BAOZI",//6//吃包子

         };
        /// <summary>
        /// Currency values line up by number with the per-currency "not enough" codes in ErrorCode
        /// only as far as both lists are kept in the server's order. Neither list is checked
        /// against the other here.
        /// </summary>
        public static List<string> CurrencyType = new List<string>()
         {
        "NULL",//0///按NULL填
        "XuNiBi",//1//绑定虚拟币
        "YuanBao",//2//非绑定元宝
        "BindYuanBao",//3//绑定元宝
        "LingJing",//4//灵晶
        "JingYan",//5//经验
        "ZaoHua",//6//造化
        "WuXing",//7//五行
        "BangPai",//8//帮派
        "ShiMen",//9//师门
        "ZhanChang",//10//战场
        "ShengWang",//11//声望
        "HuoBanJiFen",//12//火麒麟积分
        "FaBaoJiFen",//13//法宝积分
        "ChengJiu",//14//成就
        "BangGong",//15//帮贡
        "TianFu",//16//赤霄转化丹
        "TiLi",//17//体力值
        "ChongZhiJiFen",//18//充值积分
        "LotteryScore",//19//抽奖兑换积分
        "TeamFightScore",//20//组队活动兑换积分

         };
        public static List<string> LimitType = new List<string>()
         {
        "NULL",//0///按NULL填
        "DAY",//1//每天限制
        "WEEK",//2//每周限制
        "LIFELONG",//3//终身限制

         };
        public static List<string> TitleShowMode = new List<string>()
         {
        "NULL",//0///按NULL填
        "Normal",//1//常规获得
        "ShowAfterGet",//2//获得之后显示

         };
        public static List<string> MatchType = new List<string>()
         {
        "NULL",//0///按NULL填
        "TEAM_FIGHT",//1//组队活动
        "GUARD_TOWER",//2//平天塔
        "MULTI_STORY",//3//多人剧情本
        "ATTACK_CITY",//4//城战
        "TEAM_SPEED",//5//组队冲刺

         };
        public static List<string> QTEModeType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Combo",//1//连击按键
        "Click",//2//单点按键

         };
        public static List<string> FigureType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Pet",//1//灵妖
        "Talisman",//2//法宝

         };
        public static List<string> PatrolType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ONCE",//1//单次巡逻
        "ROUND",//2//循环往返
        "CYCLE",//3//单循环
        "REPEAT",//4//重复当前位置
        "RANDOM",//5//随机巡逻

         };
        public static List<string> PlotAssetType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Model",//1//模型加载
        "Audio",//2//音频加载
        "Special",//3//特殊加载

         };
        public static List<string> AttackType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NORMAL",//1//普通
        "METAL",//2//金
        "WOOD",//3//木
        "EARTH",//4//土
        "WATER",//5//水
        "FIRE",//6//火

         };
        public static List<string> RegenerateType = new List<string>()
         {
        "NULL",//0///按NULL填
        "BYSINGLE",//1//按单个NPC
        "BYGROUP",//2//按群体NPC
        "BYSINGLEINGROUP",//3//单个NPC/群体NPC

         };
        public static List<string> EndCondition = new List<string>()
         {
        "NULL",//0///按NULL填
        "BY_TIME",//1//在指定时间后结算
        "BY_NEXT_ATTACK",//2//在下一次攻击时结算
        "BY_TRANSIENT",//3//立刻结算
        "BY_REMOVE",//4//按单个NPC移除时结算

         };
        public static List<string> MineState = new List<string>()
         {
        "NULL",//0///按NULL填
        "PROTECTED",//1//发光状态
        "NORMAL",//2//普通状态
        "DIGGING",//3//挖掘中
        "DIGGED",//4//已被挖取

         };
        public static List<string> AnimTypeSelectType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Default",//1//常规类型
        "OnlyDefaultClip",//2//仅使用默认动作类型
        "UI",//3//UI模型动作类型
        "Npc",//4//NPC模型通用动作类型

         };
        public static List<string> PropertyType = new List<string>()
         {
        "NULL",//0///按NULL填
        "HUMAN",//1//玩家
        "PET",//2//灵妖

         };
        public static List<string> RankType = new List<string>()
         {
        "NULL",//0///按NULL填
        "COMBAT_POWER",//1//战力
        "LEVEL",//2//等级
        "PET",//3//灵妖
        "FABAO",//4//法宝
        "FAMILY",//5//帮派
        "ARENA",//6//竞技场
        "CLIMB_TOWER",//7//铸剑炼心
        "FLOWER",//8//人气
        "XUNIBI",//9//虚拟币
        "WEEK_FLOWER",//10//周花榜

         };
        /// <summary>
        /// Two entries, "SEND" (2) and "NECESSARY" (3), share the same description but are distinct
        /// values. Index 8 is spelled "SKILL_PERFROM" and must be matched as written.
        /// </summary>
        public static List<string> StatisticType = new List<string>()
         {
        "NULL",//0///按NULL填
        "TOTAL",//1//总流量
        "SEND",//2//关键数据
        "NECESSARY",//3//关键数据
        "OTHER",//4//其他数据
        "UNNECESSARY",//5//非关键数据
        "SEND_UNNECESSARY",//6//非关键发包
        "MOVE",//7//移动
        "SKILL_PERFROM",//8//技能表演流量
        "SKILL_ATTACK",//9//技能攻击流量
        "SKILL_INTERRUPT",//10//技能打断流量
        "ATTR",//11//属性流量
        "BUFF",//12//BUFF流量

         };
        public static List<string> CompressType = new List<string>()
         {
        "NULL",//0///按NULL填
        "All",//1//所有功能压缩
        "OnlyScale",//2//仅格子缩小功能
        "None",//3//无压缩

         };
        public static List<string> AgentType = new List<string>()
         {
        "NULL",//0///按NULL填
        "PLAYER",//1//角色（玩家，假人）
        "MONSTER",//2//怪物
        "NPC",//3//NPC
        "ITEM",//4//可拾取物品
        "MINE",//5//矿石物品
        "FAKE_PLAYER",//6//开服假人
        "PET",//7//灵妖
        "RUNE",//8//符石

         };
        /// <summary>
        /// Entries 7 to 9 carry no description, but their positions still fix their values.
        /// </summary>
        public static List<string> MallType = new List<string>()
         {
        "NULL",//0///按NULL填
        "DIAMOND_MALL",//1//钻石商城
        "FAMILY_MALL",//2//帮派商城
        "LINJING_MALL",//3//灵晶商城
        "BLACK_MALL",//4//黑市商城
        "ARENA_MALL",//5//竞技场商店
        "POCKET_SHOP",//6//便捷商店
        "DAILY_ACTIVITY",//7
        "FIRST_CHARGE",//8
        "TEAM_FIGHT_SCORE",//9

         };
        public static List<string> ReviveType = new List<string>()
         {
        "NULL",//0///按NULL填
        "CUR_POSITION",//1//原地复活
        "REVIVE_POSITION",//2//出生点复活

         };
        public static List<string> EDialogueActionType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NEXT",//1//下一句
        "LINK",//2//跳转新剧情组
        "COMPLETE",//3//剧情完成
        "PASS",//4//跳过剧情

         };
        public static List<string> BlackShopPageList = new List<string>()
         {
        "NULL",//0///按NULL填
        "HEI_SHI",//1//黑市商城

         };
        public static List<string> FlytextOffset = new List<string>()
         {
        "NULL",//0///按NULL填
        "HORIZONTAL",//1//水平偏移量
        "VERTICAL",//2//垂直偏移量

         };
        public static List<string> ChannelType = new List<string>()
         {
        "NULL",//0///按NULL填
        "WORLD",//1//世界
        "PRIVATE",//2//私有
        "FAMILY",//3//帮派
        "TEAM",//4//队伍
        "SYSTEM",//5//系统
        "INVITE",//6//点击邀请
        "TOP",//7//顶部固定

         };
        public static List<string> PetType = new List<string>()
         {
        "NULL",//0///按NULL填
        "GONGJI",//1//攻击型
        "FANGYU",//2//防御型
        "FUZHU",//3//辅助型

         };
        public static List<string> ClimbTowerModeType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NORMAL",//1//普通模式
        "HARD",//2//困难模式

         };
        public static List<string> CompareOperator = new List<string>()
         {
        "NULL",//0///按NULL填
        "EQUAL",//1//等于
        "GREATER",//2//大于
        "LESS",//3//小于
        "GREATER_OR_EQUAL",//4//大于或等于
        "LESS_OR_EQUAL",//5//小于或等于
        "NOT_EQUAL",//6//不等于

         };
        /// <summary>
        /// Index 32 mixes cases ("PASS_DAILY_ECTYPEvalue"). Exact-match lookups have to use that
        /// spelling.
        /// </summary>
        public static List<string> CounterType = new List<string>()
         {
        "NULL",//0///按NULL填
        "TASK_MAINLINE",//1//主线任务
        "LEVEL",//2//人物等级
        "CONTINUE_LOGIN",//3//连续登录
        "XUNIBI_NUM_OBTAIN",//4//获得虚拟币总数
        "XUNIBI_NUM_CONSUME",//5//消耗虚拟币总数
        "KILL_MONSTER",//6//杀怪数量
        "KILL_BOSS",//7//杀boss数量
        "MAX_ANNEAL_EQUIP",//8//最高淬炼装备
        "MAX_PERFUSE_EQUIP",//9//最高注灵装备
        "TOTAL_ANNEAL_EQUIP",//10//累计淬炼次数
        "TOTAL_PERFUSE_EQUIP",//11//累计注灵次数
        "PASS_STORY_ECTYPE",//12//通过的主线副本数量
        "PASS_CURRENCY_ECTYPE",//13//通过的货币副本数量
        "PASS_EXP_ECTYPE",//14//通过的经验副本数量
        "PASS_TALISMAN_ECTYPE",//15//通过的法宝副本数量
        "PASS_ZAOHUA_ECTYPE",//16//通过的造化副本数量
        "PVP_1V1_WIN",//17//1v1胜利次数
        "PVP_HUIWU_WIN",//18//千家绝配对方获胜次数
        "PVP_ZHENGBA_WIN",//19//千家绝配自己获胜次数
        "FRIEND_NUM",//20//好友数量
        "COMPANION_NUM",//21//玩家总共结交的异性数量
        "TOTAL_SOULMATE_NUM",//22//玩家总共结交的红颜知己数量
        "TOTAL_CONFIDANT_NUM",//23//玩家总共结交的蓝颜知己数量
        "YIXIONG_NUM",//24//玩家总共结交的义兄数量
        "YIDI_NUM",//25//玩家总共结交的义弟数量
        "YIJIE_NUM",//26//玩家总共结交的义姐数量
        "YIMEI_NUM",//27//玩家总共结交的义妹数量
        "PASS_NORMAL_ECTYPE",//28//通过的普通地图数量
        "PASS_ELITE_ECTYPE",//29//通过的精英地图数量
        "PASS_EVIL_ECTYPE",//30//通过的恶魔地图数量
        "SHENGWANG",//31//声望点
        "PASS_DAILY_ECTYPEvalue",//32//通过日常副本次数
        "PASS_CLIMB_TOWER_ECTYPE",//33//通过铸剑炼心副本次数
        "PASS_PERSONAL_BOSS_ECTYPE",//34//通过个人boss副本次数
        "PASS_CHALLENGE_ECTYPE",//35//通过挑战副本次数
        "PVP_3V3_WIN",//36//3v3胜利次数
        "PASS_PET_ECTYPE",//37//通过灵妖副本次数
        "REBORN_LEVEL",//38//重生等级
        "PVP_HUIWU_POJUN",//39//破军被击败次数(千家绝配)
        "PVP_HUIWU_DAMANHGUAN",//40//大漫关被击败次数(千家绝配)
        "PVP_HUIWU_JIANLOUWANG",//41//剑楼王被击败次数(千家绝配)
        "PVP_HUIWU_LAOMO",//42//魇老魔被击败次数(千家绝配)
        "SKILL_LEVEL",//43//技能等级

         };
        /// <summary>
        /// The message codes are a separate numbering from ErrorCode, even where names repeat.
        /// "ALREADY_IN_TEAM" is 4 here but 318 in ErrorCode, and "TEAM_FULL" is 7 here but 335
        /// there. Convert between them by name, never by number.
        /// </summary>
        public static List<string> TipsCode = new List<string>()
         {
        "NULL",//0///按NULL填
        "PLAYER_ALREADY_IN_TEAM",//1//该玩家已存在于队伍中
        "PLAYER_TEAM_FULL",//2//该玩家所在队伍人数已满
        "MY_TEAM_FULL",//3//我所在的队伍人数已满
        "ALREADY_IN_TEAM",//4//已存在某一队伍
        "NOT_LEADER",//5//非领队
        "NOT_IN_TEAM",//6//玩家不在任何队伍中
        "TEAM_FULL",//7//队伍人数已满
        "OPERATION_LATER",//8//暂无可操作项
        "INVITE_SUCC",//9//成功发送邀请
        "BAG_FULL_TRANSFER_2_MAIL",//10//背包已满，奖励转存到邮箱中
        "BAG_FULL",//11//背包已满
        "MAKE_TEAM_SUCC",//12//组建队伍成功
        "JOIN_TEAM",//13//加入了小队
        "OFFLINE",//14//玩家已下线
        "DEPOT_FULL",//15//仓库已满
        "TEAM_MEMBER_ALREADY_APPLY",//16//队伍中已有申请该活动的成员
        "EXCEED_LIMIT",//17//挑战次数已超过上限
        "MODULE_IS_LOCK",//18//所属模块未开启
        "NOT_SAME_LEVEL_SEC",//19//队员不在等级段范围内
        "HUIWU_CHAMPINION_QINGYUN",//20//恭喜青云门蝉联武林盟主
        "HUIWU_CHAMPINION_TIANYIN",//21//恭喜天音寺蝉联武林盟主
        "HUIWU_CHAMPINION_GUIWANG",//22//恭喜鬼王宗蝉联武林盟主
        "COMBATPOWER_CHAMPION_LOGIN",//23//登陆上线恭喜战力冠军
        "LEVEL_CHAMPION_LOGIN",//24//登陆上线恭喜等级冠军
        "TALISMAN_CHAMPION_LOGIN",//25//登陆上线恭喜法宝冠军
        "PET_CHAMPION_LOGIN",//26//登陆上线恭喜灵妖冠军
        "XUNIBI_CHAMPION_LOGIN",//27//登陆上线恭喜虚拟币冠军
        "FLOWER_CHAMPION_LOGIN",//28//登陆上线恭喜人气冠军
        "FAMILY_CHAMPION_LOGIN",//29//登陆上线恭喜帮派冠军
        "MEILI_CHAMPION_LOGIN",//30//登陆上线恭喜美丽冠军
        "ANNEAL_UP_RED_BROADCAST",//31//提升装备橙装广播
        "ANNEAL_UP_ORANGE_BROADCAST",//32//提升装备红装广播
        "PERFUSE_UP_RED_BROADCAST",//33//注灵装备橙装广播
        "PERFUSE_UP_ORANGE_BROADCAST",//34//注灵装备红装广播
        "MYSTERY_EQUIP_BROADCAST",//35//封印剑阵广播
        "RECRUIT_RED_BROADCAST",//36//获得红装灵妖广播
        "RECRUIT_ORANGE_BROADCAST",//37//获得橙装灵妖广播
        "STAR_UP_RED_BROADCAST",//38//灵妖升星红装广播
        "STAR_UP_ORANGE_BROADCAST",//39//灵妖升星橙装广播
        "AWAKE_RED_BROADCAST",//40//灵妖突破红装广播
        "AWAKE_ORANGE_BROADCAST",//41//灵妖突破橙装广播
        "LEVEL_UP_BROADCAST",//42//玩家升级广播
        "IDOL_TITLE_BROADCAST",//43//成为偶像后广播称号
        "LOGIN_FORBIDEN",//44//登录被挤下线红字提示语
        "ONLINE_ROLE_FULL",//45//登陆角色数目将满红字提示语
        "BECOME_IDOL_PROTECTOR",//46//出现仙界偶象后通知被保护者
        "IDOL_PROTECTOR_LOGIN",//47//仙界偶象保镖上线提示语
        "SOMEONE_INVITE_JOIN_TEAM",//48//XX邀请你加入他的队伍
        "SOMEONE_JOIN_TEAM",//49//XX加入队伍
        "LEAVE_TEAM",//50//XX离开队伍
        "SOMEONE_LEAVE_TEAM",//51//XX离开队伍
        "SOMEONE_INVITE_JOIN_FAMILY",//52//XX邀请你加入XX帮派
        "ITEM_NOT_ENOUGH",//53//道具不足
        "SEND_IDOL_FLOWER",//54//向XX偶象赠送了XX朵花
        "SEND_FRIEND_FLOWER",//55//向XX好友赠送了XX朵花
        "ACTIVITY_NOT_OPEN",//56//运营活动未开启
        "FAMILY_WAR_ACCEPT",//57//XX门派接受宣战
        "FAMILY_WAR_REFUSE",//58//XX门派拒绝了宣战
        "FAMILY_WAR_WIN",//59//XX门派在帮派战中取得胜利
        "FAMILY_WAR_DRAW",//60//XX门派与XX门派在帮派战中势均力敌
        "TEAM_SPEED_HOLD",//61//请勿频繁组队冲刺
        "EQUIP_BAG_FULL",//62//装备背包已满
        "ITEM_BAG_FULL",//63//道具背包已满
        "TALISMAN_BAG_FULL",//64//法宝背包已满
        "FRAGMENT_BAG_FULL",//65//碎片背包已满
        "DEPOT_EQUIP_BAG_FULL",//66//仓库装备背包已满
        "DEPOT_ITEM_BAG_FULL",//67//仓库道具背包已满
        "DEPOT_TALISMAN_BAG_FULL",//68//仓库法宝背包已满
        "DEPOT_FRAGMENT_BAG_FULL",//69//仓库碎片背包已满
        "FAMILY_DEPOT_FULL",//70//帮派仓库已满
        "TEAM_MEMBER_IN_OTHER_MATCH",//71//队员正在报名其他活动中
        "IN_OTHER_MATCH",//72//人物已经报名其他玩法
        "ROLE_EQUIP_BAG_FULL",//73//角色装备背包满
        "JOIN_FAMILY_LESS_THEN_A_WEEK",//74//加入仙盟不足一周
        "GIVE_EQUIP_FROM_FAMILY_DEPOT",//75//赠送了装备到你的仓库，请前往帮派仓库领取
        "GIVE_REDPACKET_INFO",//76//这么大手笔，一定是在泡妞<br/>了解更多，赶快前往“玩法”->“宗门”->“仙府”->“大富翁”处查看详情吧
        "RECIVE_REDPACKET_INFO",//77//一定事烧包的赢家<br/>了解更多，赶快前往“玩法”->“宗门”->“仙府”->“大富翁”处查看详情吧
        "GIVE_REDPACKET_BROCAST",//78//为了表达对本服的喜爱，X号玩家赠送了本服务器total金钱给大家<br/>最佳手气属于t号玩家，可领取10修仙豆<br/>前往“玩法”->“宗门”->“仙府”->“大富翁”处查看详情吧，快去抢红包

         };
        public static List<string> FightFlyTextType = new List<string>()
         {
        "NULL",//0///按NULL填
        "SELF",//1//自身不受展示阵营限制

         };
        /// <summary>
        /// The list holds both "NULL" (0) and "Null" (1). These differ under ordinal comparison but
        /// collide under a case-insensitive one, where IndexOf on "null" returns 0. Lookups into
        /// this list must stay case-sensitive so that 1 can be reached.
        /// </summary>
        public static List<string> HighLotteryType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Null",//1//无效类型
        "HUOBAN_HIGH_ONE",//2//高级火麒麟抽取一次
        "HUOBAN_HIGH_TEN",//3//高级火麒麟10连抽
        "HUOBAN_HIGH_FREE_ONE",//4//高级火麒麟免费抽取一次
        "HUOBAN_HIGH_FREE_TEN",//5//高级火麒麟免费10连抽
        "HUOBAN_LOW_ONE",//6//普通火麒麟抽取一次
        "HUOBAN_LOW_TEN",//7//普通火麒麟10连抽
        "HUOBAN_LOW_FREE",//8//普通火麒麟免费抽取一次
        "FABAO_ONE",//9//锦戟霞帔抽取一次
        "FABAO_TEN",//10//锦戟霞帔10连抽
        "FABAO_FREE_ONE",//11//锦戟霞帔免费抽取一次
        "FABAO_FREE_TEN",//12//锦戟霞帔免费10连抽
        "FABAO_XUNIBI_ONE",//13//锦戟霞帔用虚拟币抽取1次
        "FABAO_XUNIBI_TEN",//14//锦戟霞帔用虚拟币10连抽

         };
        public static List<string> LuckType = new List<string>()
         {
        "NULL",//0///按NULL填
        "LUCKLVL_1",//1//一级幸运
        "LUCKLVL_2",//2//二级幸运
        "LUCKLVL_3",//3//三级幸运
        "LUCKLVL_4",//4//四级幸运
        "LUCKLVL_5",//5//五级幸运

         };
        public static List<string> AchievementType = new List<string>()
         {
        "NULL",//0///按NULL填
        "TASK",//1//任务
        "GROWUP",//2//成长
        "LOGIN",//3//连登
        "WEALTH",//4//财富
        "FIGHT",//5//战力提升
        "EQUIPE",//6//装备
        "ECTYPE",//7//副本
        "PVP",//8//PK对战
        "OTHER",//9//其他
        "SOCIAL",//10//社交
        "BOSS",//11//BOSS
        "ARENATITLE",//12//天下会武称号勋章
        "TEAMFIGHTTITLE",//13//武林盟主称号勋章

         };
        public static List<string> ApertureColorType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Red",//1//红色
        "Yellow",//2//黄色
        "Blue",//3//蓝色

         };
        /// <summary>
        /// Colors rise with rarity from 1 (white) to 6 (red). Code that compares color numbers
        /// relies on this order.
        /// </summary>
        public static List<string> EItemColor = new List<string>()
         {
        "NULL",//0///按NULL填
        "WHITE",//1//白
        "GREEN",//2//绿
        "BLUE",//3//蓝
        "PURPLE",//4//紫
        "ORANGE",//5//橙
        "RED",//6//红

         };
        /// <summary>
        /// The value of each type is its position in the list. The server's numbering decides what
        /// a stored number means, so keep this order exactly as the server lists it.
        /// </summary>
        public static List<string> EItemType = new List<string>()
         {
        "NULL",//0///按NULL填
        "COMMON",//1//普通
        "MEDICINE",//2//药品
        "CURRENCY",//3//代币
        "GIFTPACK",//4//礼包
        "ENHANCE",//5//强化石
        "OTHER",//6//其他
        "QUEST",//7//任务物品
        "FLOWER",//8//花
        "UNUSED_9",//9//
        "JEWELRY",//10//玉石
        "FASHION",//11//时装
        "RIDING",//12//坐骑
        "EXPITEM",//13//经验类道具
        "TITLE",//14//称号
        "FRAGMENT",//15//碎片
        "PETFRAGMENT",//16//灵妖碎片
        "PET",//17//灵妖
        "TALISMAN",//18//法宝
        "BANGLE",//19//玉镯
        "NECKLACE",//20//玉佩
        "RING",//21//玉指
        "WEAPON",//22//武器
        "CLOTH",//23//衣服
        "HAT",//24//头饰
        "SHOE",//25//鞋
        "SKIN",//26//灵妖皮肤
        "REDPACKET",//27//红包

         };
        public static List<string> GenderType = new List<string>()
         {
        "NULL",//0///按NULL填
        "MALE",//1//男
        "FEMALE",//2//女

         };
        public static List<string> RideMotion = new List<string>()
         {
        "NULL",//0///按NULL填
        "Stand",//1//站立
        "Ride",//2//骑乘

         };
        public static List<string> BackgroundType = new List<string>()
         {
        "NULL",//0///按NULL填
        "None",//1//无阴影
        "LeftRight",//2//矩形阴影
        "Center",//3//圆形阴影

         };
        public static List<string> AttackCityStage = new List<string>()
         {
        "NULL",//0///按NULL填
        "CLOSED",//1//未开始
        "SIGNUP",//2//报名阶段
        "OPEN",//3//正式开启

         };
        /// <summary>
        /// Index 1 is spelled "FROND". Matching uses that exact string.
        /// </summary>
        public static List<string> NamePosition = new List<string>()
         {
        "NULL",//0///按NULL填
        "FROND",//1//front
        "MIDDLE",//2//mid
        "END",//3//end

         };
        public static List<string> PivotPos = new List<string>()
         {
        "NULL",//0///按NULL填
        "CENTER",//1//center
        "LEFTBOTTOM",//2//leftbottom

         };
        /// <summary>
        /// "TYPE_NUM" is 4 and is used here as an ordinary sort key, not as a count.
        /// </summary>
        public static List<string> OrderByType = new List<string>()
         {
        "NULL",//0///按NULL填
        "LEVEL",//1//按等级排序
        "APRICE",//2//按单件价格排序
        "TOTAL_PRICE",//3//按总价格排序
        "TYPE_NUM",//4//按物品类型排序

         };
        public static List<string> SignType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NORMAL_SIGN",//1//正常签到领取
        "ADD_SIGN",//2//补签

         };
        public static List<string> SPRINTBONUSTYPE = new List<string>()
         {
        "NULL",//0///按NULL填
        "FIRST",//1//第一名
        "SECOND",//2//第二名
        "THIRD",//3//第三名

         };
        public static List<string> FamilyJobEnum = new List<string>()
         {
        "NULL",//0///按NULL填
        "MEMBER",//1//普通弟子
        "CHIEF",//2//掌门人
        "VICE_CHIEF",//3//副门主
        "QING_LONG_SHI",//4//青龙使
        "BAI_HU_SHI",//5//白虎使
        "ZHU_QUE_SHI",//6//朱雀使
        "XUAN_WU_SHI",//7//玄武使
        "ZUO_HU_FA",//8//左护法
        "YOU_HU_FA",//9//右护法
        "JING_YING",//10//精英弟子

         };
        /// <summary>
        /// The mode names do not follow their descriptions ("ModeNone" is 1, described as an opened
        /// panel). Pick by position, not by reading the name.
        /// </summary>
        public static List<string> DlgLimitMode = new List<string>()
         {
        "NULL",//0///按NULL填
        "ModeNone",//1//开启界面
        "ModeAllow",//2//半屏界面
        "ModeForbid",//3//全屏界面
        "ModeAll",//4//全部

         };
        public static List<string> HostilityType = new List<string>()
         {
        "NULL",//0///按NULL填
        "FIX",//1//固定阵营
        "DYNAMIC",//2//动态阵营

         };
        /// <summary>
        /// This list contains range markers: "BASE_ATTR_END" (32) closes the base attributes 1 to
        /// 31, and "EXT_ATTR_START" (33) opens the extended ones, which run to "EXT_ATTR_END" (56).
        /// "CALC_ATTR_NUM" (61) is last. A new base attribute must go before 32 and a new extended
        /// one before 56, but either insertion shifts every later value, so stored numbers above
        /// the insertion point would change meaning.
        /// </summary>
        public static List<string> AttrId = new List<string>()
         {
        "NULL",//0///按NULL填
        "HP_VALUE",//1//气血值
        "MP_VALUE",//2//真气值
        "EXCELLENT_RATE",//3//会心伤害百分比
        "EXCELLENT_RESIST_RATE",//4//会心抵御百分比
        "EXCELLENT_VALUE",//5//会心伤害
        "EXCELLENT_RESIST_VALUE",//6//会心抵御
        "CRIT_RATE",//7//暴击伤害百分比
        "CRIT_RESIST_RATE",//8//暴击抵御百分比
        "CRIT_VALUE",//9//暴击伤害
        "CRIT_RESIST_VALUE",//10//暴击抵御
        "ATTACK_MULTI_RATE",//11//普攻伤害调整系数
        "DEFENCE_MUTLI_RATE",//12//被普攻伤害调整系数
        "ABNORMAL_RESIST_RATE",//13//效果抵御率
        "ABNORMAL_HIT_RATE",//14//效果命中率
        "HP_HEAL_RATE",//15//气血回复率
        "LUCKY_VALUE",//16//幸运一击几率（‰）
        "HP_FULL_VALUE",//17//气血上限
        "MP_FULL_VALUE",//18//真气上限
        "ATTACK_VALUE_MIN",//19//最小攻击
        "ATTACK_VALUE_MAX",//20//最大攻击
        "DEFENCE",//21//防御
        "MOVE_SPEED",//22//移动速度
        "HIT_RATE",//23//命中
        "HIT_RESIST_RATE",//24//闪避
        "ADDITIONAL_DAMAGE",//25//追加伤害
        "DAMAGE_TO_HUMAN",//26//对人伤害
        "DAMAGE_TO_PET",//27//对灵妖伤害
        "RESIST_DAMAGE_FROM_HUMAN",//28//抵御人伤害
        "RESIST_DAMAGE_FROM_PET",//29//抵御灵妖伤害
        "MODEL_SCALE",//30//模型缩放
        "BATTLE_POWER_RATE",//31//战斗力调整系数
        "BASE_ATTR_END",//32//基础属性结束
        "EXT_ATTR_START",//33//额外属性起点
        "HP_VALUE_PERCENT",//34//气血值百分比
        "MP_VALUE_PERCENT",//35//真气值百分比
        "HP_FULL_VALUE_PERCENT",//36//气血上限百分比
        "MP_FULL_VALUE_PERCENT",//37//真气上限百分比
        "ATTACK_VALUE_MIN_PERCENT",//38//最小攻击百分比
        "ATTACK_VALUE_MAX_PERCENT",//39//最大攻击百分比
        "DEFENCE_PERCENT",//40//防御百分比
        "ATTACK_VALUE",//41//攻击力
        "ATTACK_VALUE_PERCENT",//42//攻击力百分比
        "HIT_RATE_PERCENT",//43//命中百分比
        "HIT_RESIST_RATE_PERCENT",//44//闪避百分比
        "MOVE_SPEED_PERCENT",//45//移动速度百分比
        "HP_FULL_VALUE_PERCENT_2",//46//气血上限百分比(2)
        "MP_FULL_VALUE_PERCENT_2",//47//真气上限百分比(2)
        "ATTACK_VALUE_MIN_PERCENT_2",//48//最小攻击百分比(2)
        "ATTACK_VALUE_MAX_PERCENT_2",//49//最大攻击百分比(2)
        "DEFENCE_PERCENT_2",//50//防御百分比(2)
        "ATTACK_VALUE_PERCENT_2",//51//攻击力百分比(2)
        "HIT_RATE_PERCENT_2",//52//命中百分比(2)
        "HIT_RESIST_RATE_PERCENT_2",//53//闪避百分比(2)
        "MOVE_SPEED_PERCENT_2",//54//移动速度百分比(2)
        "ALL_BASIC_ATTR_PERCENT",//55//所有基本属性百分比
        "EXT_ATTR_END",//56//额外属性结束
        "HP_DEC",//57//气血消费
        "MP_DEC",//58//真气消费
        "HP_HEAL",//59//气血回复
        "CALC_ATTACK_MULTI_RATE",//60//战斗力###计算攻击力调整系数
        "CALC_ATTR_NUM",//61//战斗力属性数量

         };
        public static List<string> EPlayingCGType = new List<string>()
         {
        "NULL",//0///按NULL填
        "WHEN_ACCEPTING",//1//任务接取时
        "WHEN_UNCOMMITTED",//2//任务未交付时
        "WHEN_COMPLETING",//3//交付任务时

         };
        /// <summary>
        /// The names are upper case with underscores, while their descriptions are the lower-case
        /// forms. Only the names are stored.
        /// </summary>
        public static List<string> LocationType = new List<string>()
         {
        "NULL",//0///按NULL填
        "CENTER",//1//center
        "RIGHT_DOWN",//2//rightdown
        "CENTER_SCROLL",//3//centerscroll
        "ALERT",//4//alert

         };
        public static List<string> TeamFightStage = new List<string>()
         {
        "NULL",//0///按NULL填
        "OPEN",//1//开启
        "CLOSED",//2//关闭

         };
        public static List<string> SortOrder = new List<string>()
         {
        "NULL",//0///按NULL填
        "ASC",//1//升序
        "DESC",//2//降序

         };
        public static List<string> GrowPlanType = new List<string>()
         {
        "NULL",//0///按NULL填
        "FIRSTTYPE",//1//第一种
        "SECONDTYPE",//2//第二种
        "THIRDTYPE",//3//第三种

         };
        public static List<string> EctypeState = new List<string>()
         {
        "NULL",//0///按NULL填
        "PREPARE",//1//准备阶段
        "START",//2//开始阶段

         };
        public static List<string> PlotAudioType = new List<string>()
         {
        "NULL",//0///按NULL填
        "music",//1//音乐播放
        "sound",//2//音效播放
        "voice",//3//语音播放

         };
        /// <summary>
        /// The field name is spelled "VedioControlMode". Callers must use that identifier.
        /// </summary>
        public static List<string> VedioControlMode = new List<string>()
         {
        "NULL",//0///按NULL填
        "FULL",//1//完全可操作
        "MINIMAL",//2//最小可操作
        "CANCELONINPUT",//3//按下即可跳过
        "HIDDEN",//4//隐藏

         };
        /// <summary>
        /// "FALSE" is 1 and "TRUE" is 2, with 0 left for "NULL". Code that reads 0 and 1 as false
        /// and true gets the wrong meaning here.
        /// </summary>
        public static List<string> Const = new List<string>()
         {
        "NULL",//0///按NULL填
        "FALSE",//1//假值
        "TRUE",//2//真值

         };
        public static List<string> SenderType = new List<string>()
         {
        "NULL",//0///按NULL填
        "SYSTEM",//1//系统
        "FAMILY",//2//帮派

         };
        public static List<string> TargetType = new List<string>()
         {
        "NULL",//0///按NULL填
        "SELF",//1//自身
        "BASE",//2//攻城战基地

         };
        public static List<string> BattleStatus = new List<string>()
         {
        "NULL",//0///按NULL填
        "NOT_BEGIN",//1//战斗未开始
        "BEGIN",//2//战斗开始
        "WIN",//3//玩家胜利
        "FAIL",//4//玩家失败

         };
        public static List<string> EDialoguePosType = new List<string>()
         {
        "NULL",//0///按NULL填
        "LEFT",//1//player1
        "RIGHT",//2//player2

         };
        public static List<string> CharacterEffectType = new List<string>()
         {
        "NULL",//0///按NULL填
        "SELF",//1//自身
        "PLAYER",//2//玩家
        "MONSTER",//3//怪物

         };
        public static List<string> PKState = new List<string>()
         {
        "NULL",//0///按NULL填
        "PEACE",//1//和平
        "FAMILY_AND_TEAM",//2//门派+队伍
        "TEAM",//3//队伍

         };
        public static List<string> StarKarmaType = new List<string>()
         {
        "NULL",//0///按NULL填
        "XINGJIE",//1//星界
        "JUEXING",//2//绝行

         };
        /// <summary>
        /// "FOOT" at 3 carries the description "root". The stored name is "FOOT".
        /// </summary>
        public static List<string> EffectPosition = new List<string>()
         {
        "NULL",//0///按NULL填
        "HEAD",//1//head
        "BODY",//2//body
        "FOOT",//3//root

         };
        public static List<string> PlayMode = new List<string>()
         {
        "NULL",//0///按NULL填
        "Cannot",//1//不可播放
        "Normal",//2//可播放
        "AfterChangeMap",//3//切图步骤完成后立刻触发（面对面对白）
        "IndexPlay",//4//切图步骤完成后延迟播放（背对背对白）

         };
        public static List<string> BasicRelationshipType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Friend",//1//友善
        "Enemy",//2//敌对

         };
        /// <summary>
        /// "ROUND" (2) and "PERCENT" (3) both display as a percentage. 2 keeps only the integer
        /// part and 3 keeps two decimals.
        /// </summary>
        public static List<string> DisplayType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NORMAL",//1//正常数值
        "ROUND",//2//百分比，取整数部分
        "PERCENT",//3//百分比，保留2位小数

         };
        /// <summary>
        /// Index 2 is spelled "ENTROLL". The stages are in time order, so 4 ("BATTLE") always
        /// follows 3 ("BEFORE_BATTLE").
        /// </summary>
        public static List<string> CityWarStage = new List<string>()
         {
        "NULL",//0///按NULL填
        "BEFORE_ENROLL",//1//竞选前
        "ENTROLL",//2//竞选
        "BEFORE_BATTLE",//3//战斗前
        "BATTLE",//4//战斗
        "BEFORE_LUCKY_BONUS",//5//幸运奖励发放前
        "LUCKY_BONUS",//6//幸运奖励发放

         };
        public static List<string> RoundStage = new List<string>()
         {
        "NULL",//0///按NULL填
        "ROUND_PREPARE",//1//战斗准备
        "ROUND_FIGHT",//2//战斗中
        "ROUND_REST",//3//战斗结束

         };
        public static List<string> TitleShowType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Text",//1//文本
        "Sprite",//2//图片（不带图集带后缀）
        "Texture",//3//图片（带图集不带后缀）
        "Prefab",//4//预设物
        "SpliceText",//5//文本拼接图片

         };
        public static List<string> EPlotDialogType = new List<string>()
         {
        "NULL",//0///按NULL填
        "DialogBox",//1//对话框
        "MovieStyle",//2//电影旁白
        "CenterAside",//3//居中旁白

         };
        public static List<string> DropState = new List<string>()
         {
        "NULL",//0///按NULL填
        "SHOW",//1//掉落展示
        "PROTECT",//2//掉落-个人拾取保护开始
        "UNPROTECT",//3//掉落-个人拾取保护结束

         };
        public static List<string> ActionSourceType = new List<string>()
         {
        "NULL",//0///按NULL填
        "SelfModel",//1//引用自身电影模型
        "Template",//2//引用其他剧情组连续对话模板
        "OtherModel",//3//使用其他剧情组电影模型

         };
        public static List<string> PlotModelType = new List<string>()
         {
        "NULL",//0///按NULL填
        "character",//1//角色剧情模型
        "effect",//2//特效剧情模型
        "item",//3//物品剧情默写个模型

         };
        public static List<string> EvaluateCondition = new List<string>()
         {
        "NULL",//0///按NULL填
        "MAX_KILL",//1//最高击杀
        "MAX_CONTINUE_KILL",//2//最高连续击杀
        "MAX_DAMAGE_KILL_CONTINUE_KILL",//3//最高击杀且最高连续击杀
        "MAX_DAMAGE_MIN_KILL",//4//最高伤害且最低击杀
        "MIN_DAMAGE_MAX_KILL",//5//最低受伤且最高击杀
        "MVP",//6//MVP

         };
        public static List<string> ActionType = new List<string>()
         {
        "NULL",//0///按NULL填
        "IMMEDIATELY",//1//立刻
        "FLY",//2//飞行
        "CALLBACK",//3//召回
        "KEEPCALL",//4//维持
        "BOMB",//5//炸弹
        "RAY",//6//激光
        "QTE",//7//QTE技能
        "SPRINT",//8//冲刺
        "TALISMAN",//9//法宝
        "TRANSFORM",//10//变羽

         };
        public static List<string> UIMainAreaType = new List<string>()
         {
        "NULL",//0///按NULL填
        "HEAD",//1//头像区
        "FUNCTION",//2//功能区
        "SKILL",//3//技能区
        "CHAT",//4//聊天区
        "JOYSTICK",//5//摇杆区
        "TASK",//6//任务区

         };
        public static List<string> BattleState = new List<string>()
         {
        "NULL",//0///按NULL填
        "WIN",//1//战斗胜利
        "LOSE",//2//战斗失败

         };
        public static List<string> FamilyWarBattleResult = new List<string>()
         {
        "NULL",//0///按NULL填
        "UNDERWAY",//1//战斗进行中
        "WIN",//2//战斗胜利
        "FAIL",//3//战斗失败
        "DRAW",//4//平局

         };
        public static List<string> Status = new List<string>()
         {
        "NULL",//0///按NULL填
        "NOTCOMPLETED",//1//任务未完成状态
        "COMPLETED",//2//任务完成状态
        "GETREWARD",//3//任务已完成并领取奖励状态

         };
        public static List<string> SkillType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ACTIVE",//1//主动式
        "PASSIVE",//2//被动技能

         };
        public static List<string> UpdateType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ORDER",//1//有序评价系统更新机制
        "SWAP",//2//交换排行评价系统更新机制

         };
        public static List<string> AbilityType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NORMAL_ATTACK",//1//普通攻击
        "SKILL_ATTACK",//2//技能攻击
        "MOVE",//3//移动
        "BEATTACKED",//4//被攻击
        "AI",//5//AI
        "BEHEAL",//6//被治疗
        "NOT_IMMUNE_DEBUFF",//7//未免疫DEBUFF
        "NOT_POSITIVE_BUFF",//8//非正向BUFF

         };
        public static List<string> CutsceneGroupMode = new List<string>()
         {
        "NULL",//0///按NULL填
        "Single",//1//单动作播放
        "Parallel",//2//并行播放
        "Sequence",//3//顺序播放

         };
        /// <summary>
        /// Panel names run from 1 to 43. "NONE" is a real value at 1, separate from the "NULL"
        /// placeholder at 0.
        /// </summary>
        public static List<string> FunctionList = new List<string>()
         {
        "NULL",//0///按NULL填
        "NONE",//1//无
        "BAG",//2//背包
        "WELFARE",//3//福利
        "SHOP",//4//商店
        "MOUNT",//5//坐骑
        "FASHION",//6//时装
        "TITLE",//7//称号
        "MAIL",//8//邮件
        "ACHIEVEMENT",//9//成就
        "CORNUCOPIA",//10//聚宝阁
        "ECTYPE",//11//副本
        "ACTIVITY",//12//活动
        "FAMILY",//13//帮派
        "SKILL",//14//技能
        "ROLE",//15//角色
        "BATTLE",//16//战力排行榜
        "PRAY",//17//祈雨
        "EXCHANGE",//18//兑换
        "HEAD",//19//玩家头像界面
        "SHIELDUI",//20//UI一键隐藏
        "MOUNTSHORTCUT",//21//坐骑一键捷径
        "PARTNER",//22//结交
        "TFBOYS",//23//TFBOYS
        "FRIEND",//24//好友
        "RANKLIST",//25//排行榜
        "PHARMACY",//26//药铺
        "WAREHOUSE",//27//仓库
        "MAIMAI",//28//太极仙缘界面
        "SPACE",//29//禁止点击目标选择按钮上滑可进入空间界面
        "SETTING",//30//菜单界面设置
        "DAILYEXTRAEXP",//31//日常额外经验
        "PLUSSIGN",//32//加号
        "LIVENESS",//33//活跃度
        "VIPLEVEL",//34//VIP等级
        "IDOL",//35//偶像
        "FIRSTCHARGE",//36//首充
        "RECHARGE",//37//充值
        "LOTTERY",//38//抽奖
        "ILLUSTRATION",//39//手绘图鉴
        "SPRINGFESTIVAL",//40//春节活动
        "SENDREDPACKET",//41//红包-赠送红包
        "RECEIVEREDPACKET",//42//红包-领取红包
        "SPRINGBONUS",//43//投资推广

         };
        /// <summary>
        /// Conditions 2 and 3 take a number from the config (the X deaths or X seconds in their
        /// descriptions). That number is not part of this list.
        /// </summary>
        public static List<string> StarCondition = new List<string>()
         {
        "NULL",//0///按NULL填
        "CLEAR",//1//副本通关
        "DEAD_TIMES_LOWER_THAN",//2//玩家死亡少于X次
        "CLEAR_IN_SECONDS",//3//X秒内通关副本

         };
        public static List<string> FunctionOpenType = new List<string>()
         {
        "NULL",//0///按NULL填
        "UNLOCK",//1//解锁
        "APPEAR",//2//出现

         };
        /// <summary>
        /// "PLAYER_RED"/"PLAYER_BLUE" (3, 4) and "PLAYER1"/"PLAYER2" (5, 6) are separate value
        /// pairs. Pick by the exact name.
        /// </summary>
        public static List<string> CampType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ENEMY",//1//敌人
        "PLAYER",//2//自己
        "PLAYER_RED",//3//红方
        "PLAYER_BLUE",//4//蓝方
        "PLAYER1",//5//玩家1
        "PLAYER2",//6//玩家2
        "MINETOWER",//7//刁矿
        "GOODMAN",//8//中立

         };
        public static List<string> GetDressFunction = new List<string>()
         {
        "NULL",//0///按NULL填
        "MONEY",//1//点券
        "ACTIVITY",//2//活动
        "PAGE",//3//界面单独获得

         };
        public static List<string> ChargeBonusType = new List<string>()
         {
        "NULL",//0///按NULL填
        "EVERYDAY_CHARGE",//1//当日充值
        "TOTAL_CHARGE",//2//累计充值
        "TOTAL_CONSUME",//3//累计消费

         };
        public static List<string> HeroAwardlevel = new List<string>()
         {
        "NULL",//0///按NULL填
        "FIRSTLEVEL",//1//一级
        "SECONDLEVEL",//2//二级

         };
        public static List<string> GrowupType = new List<string>()
         {
        "NULL",//0///按NULL填
        "UPGRADE",//1//升级
        "MATERIAL",//2//养成
        "RICHER",//3//充值
        "PET",//4//灵妖
        "TALISMAN",//5//法宝
        "EQUIP",//6//装备

         };
        public static List<string> EProfessionType = new List<string>()
         {
        "NULL",//0///按NULL填
        "QINGYUNMEN",//1//青云门
        "TIANYINSI",//2//天音寺
        "GUIWANGZONG",//3//鬼王宗
        "HEHUANPAI",//4//合欢派

         };
        public static List<string> Relation = new List<string>()
         {
        "NULL",//0///按NULL填
        "ENEMY",//1//敌方
        "FRIEND",//2//友方
        "SELF",//3//自身

         };
        public static List<string> EItemMedicineType = new List<string>()
         {
        "NULL",//0///按NULL填
        "HEAL_HP",//1//回复气血
        "HEAL_MP",//2//回复真气
        "HEAL_HP_PERCENT",//3//回复气血（按气血上限百分比）

         };
        public static List<string> ConditionType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Upgrade",//1//战装类型
        "Collection",//2//收藏类型
        "Charge",//3//充值类型
        "GiftBag",//4//礼包类型
        "UpgradeParams",//5//战装培养类型

         };
        public static List<string> EquipTitleShowMode = new List<string>()
         {
        "NULL",//0///按NULL填
        "Normal",//1//常规获得
        "ShowAfterGet",//2//获得之后显示

         };
        public static List<string> Direction = new List<string>()
         {
        "NULL",//0///按NULL填
        "NONE",//1//无朝向
        "UP",//2//朝上
        "DOWN",//3//朝下
        "LEFT",//4//朝左
        "RIGHT",//5//朝右

         };
        public static List<string> DotType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NONE",//1//无持续生效
        "ONCE",//2//持续一次生效
        "ALWAYS",//3//持续生效

         };
        public static List<string> HeroChallengeType = new List<string>()
         {
        "NULL",//0///按NULL填
        "COMMON",//1//普通
        "COOPERATE",//2//合作
        "LIMIT",//3//单人闯（不限次数）
        "ABBOSS",//4//双BOSS
        "MANYBOSS",//5//多BOSS

         };
        public static List<string> RideType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NONE",//1//无类型
        "WALK",//2//天下地走
        "FLY",//3//腾云飞马

         };
        public static List<string> SceneObjectType = new List<string>()
         {
        "NULL",//0///按NULL填
        "LIGHT",//1//light灯光
        "BUILDING",//2//building建筑
        "STAIRS",//3//stairs楼梯
        "CLOUD",//4//cloud云
        "WATER",//5//water水
        "TREE",//6//tree树
        "GRASS",//7//grass草
        "STONE",//8//stone石头
        "SFX",//9//特效
        "GROUND",//10//地面
        "SOUND",//11//音频

         };
        public static List<string> NoviceModuleList = new List<string>()
         {
        "NULL",//0///按NULL填
        "BAG",//1//背包
        "ECTYPE",//2//副本
        "ACTIVITY",//3//活动
        "FAMILY",//4//帮派
        "BATTLE",//5//战力排行榜
        "HEAD",//6//玩家头像界面
        "PARTNER",//7//结交
        "DAILYEXTRAEXP",//8//日常额外经验
        "IDOL",//9//偶像

         };
        public static List<string> LevelUpType = new List<string>()
         {
        "NULL",//0///按NULL填
        "ROLE_LEVEL",//1//角色等级
        "PET_LEVEL",//2//灵妖等级
        "TALISMAN_LEVEL",//3//法宝等级

         };
        /// <summary>
        /// Entry 1, "TOTAL", covers all events. Counting events by position should start at 2.
        /// </summary>
        public static List<string> EventNum = new List<string>()
         {
        "NULL",//0///按NULL填
        "TOTAL",//1//全部
        "COINPOINT",//2//铜钱副本
        "EXPPOINT",//3//经验副本
        "STORYPOINT",//4//剧情副本
        "MANYPOINT",//5//六人副本
        "CLIMBTOWER",//6//铸剑炼心活动
        "ARENA",//7//竞技场挑战次数
        "HEROBOOK",//8//图鉴
        "SPECTRUM",//9//帮派占领图谱
        "ANNEAL",//10//淬炼
        "PERFUSE",//11//注灵
        "USEHUOBANDAN",//12//火麒麟兑换
        "USEFABAODAN",//13//锦鲤霞帔兑换
        "HUFUPOINT",//14//老魔
        "YUPEIPOINT",//15//老猪
        "HONGMENG",//16//天下会武报名
        "XUEZHAN",//17//武林大会活动报名
        "KILLMONSTER",//18//除魔
        "PARTY",//19//帮派派对
        "PRAY",//20//帮派祈雨
        "FEEDBOSS",//21//帮派喂养神兽
        "WINHUIWU",//22//武林盟主
        "RINGTASK",//23//环任务
        "TASK",//24//主线任务
        "RECHARGE",//25//钻石充值
        "WISH",//26//帮派许愿
        "FAMILYPROFITEER",//27//帮派发财
        "FAMILYSTORE",//28//帮派商店兑换
        "TREASUREBOWL",//29//帮派聚宝盆充值
        "QIMAIHUIWU",//30//宗门战
        "JIUYIQIANKUNDING",//31//帮派纠结
        "STORE",//32//帮派商店
        "WORLDBOSS",//33//年兽
        "SHOUYAOGONGCHENG",//34//活动boss
        "SHAKEMONEYTREE",//35//摇钱树
        "FIELDBOSS",//36//野外boss
        "RECRUIT",//37//灵妖招募
        "ARENAREWARD",//38//天下会武排行榜奖励领取
        "SILINGJIANGSHI",//39//四灵降世任务
        "MANHUANGSHOUCHAO",//40//蛮荒兽潮活动boss

         };
        public static List<string> LotterLevel = new List<string>()
         {
        "NULL",//0///按NULL填
        "LOW",//1//低级抽奖（火麒麟）
        "HIGH",//2//高级抽奖（锦鲤霞帔）

         };
        public static List<string> ActivityType = new List<string>()
         {
        "NULL",//0///按NULL填
        "XUEZHANQINGYUN",//1//血战青云
        "SHOUYAOGONGCHENG",//2//守妖攻城
        "HONGMENGZHENGBA",//3//鸿蒙争霸
        "QIMAIHUIWU",//4//祁麦盛会
        "TIANXIAHUIWU",//5//天下会武

         };
        public static List<string> AttackCityPlayerState = new List<string>()
         {
        "NULL",//0///按NULL填
        "NOT_SIGNUP",//1//没报名
        "SIGNUP",//2//报名了

         };
        public static List<string> ActivityTipEnum = new List<string>()
         {
        "NULL",//0///按NULL填
        "TianXiaHuiWu",//1//天下会武
        "HongMengZhengBa_Enroll",//2//鸿蒙报名
        "QiMaiHuiWu",//3//祈脉盛会
        "HongMengZhengBa_Countdown",//4//鸿蒙争霸倒计时
        "YaoShouGongCheng",//5//妖兽攻城
        "ManHuangShouChao",//6//蛮荒兽潮
        "FAMILYGATHERS",//7//帮派集结
        "CITYWAR",//8//城战
        "CITYWAR_PREPARE",//9//城战准备阶段
        "FAMILYROUNDROBIN",//10//宗门混战
        "ACTIVITYBOSS",//11//活动BOSS

         };
        /// <summary>
        /// These names are PascalCase and must be matched with that exact casing.
        /// </summary>
        public static List<string> ModelType = new List<string>()
         {
        "NULL",//0///按NULL填
        "Base",//1//基础类
        "Player",//2//玩家
        "Monster",//3//怪物
        "Npc",//4//NPC类
        "Pet",//5//幻灵类
        "Dress",//6//时装类
        "Talisman",//7//灵宝类
        "Effect",//8//特效类
        "Item",//9//物品类
        "Equip",//10//装备类
        "Mineral",//11//矿石类
        "Boss",//12//神兽类
        "Riding",//13//坐骑类
        "Fabao",//14//法宝类
        "Rune",//15//符石类
        "CharacterCG",//16//人物CG类
        "NoAnimation",//17//空动画列表
        "Template",//18//剧情连续对白模板
        "Other",//19//其他

         };
        /// <summary>
        /// Indexes 3 and 4 are spelled "REAPEAT_…". Text matching has to keep that spelling.
        /// </summary>
        public static List<string> TimeType = new List<string>()
         {
        "NULL",//0///按NULL填
        "FIXED_TIME_RANGE",//1//固定时间范围
        "OPEN_SERVER_ACTIVITY",//2//开服活动
        "REAPEAT_INTERVAL",//3//重复间隔
        "REAPEAT_MONTH",//4//按月重复

         };
        /// <summary>
        /// The result codes start at 1 ("OK"), since 0 is the placeholder. A value of 0 therefore
        /// means the field was left as "NULL", not success. This is the longest list. Its position
        /// order is the server's code numbering, so new codes go only at the end, after 561. Names
        /// shared with TipsCode, such as "EXCEED_LIMIT" (17 here), carry different numbers in each
        /// list.
        /// </summary>
        public static List<string> ErrorCode = new List<string>()
         {
        "NULL",//0///按NULL填
        "OK",//1//正确
        "TODO",//2//未完成
        "INTERNAL_ERR",//3//服务器内部错误
        "NOT_AUTHORITY",//4//没有权限
        "FAILED_DIRECTLY",//5//操作失败
        "CURRENCY_IS_NOT_ENOUGH",//6//货币不足
        "BAG_FULL",//7//背包已满
        "PARAM_ERROR",//8//参数错误
        "ITEM_NOT_FOUND",//9//道具不存在
        "LEVEL_TOO_HIGH",//10//等级不符
        "ROLE_NOT_EXISTED_OR_NOT_ONLINE",//11//玩家不存在或不在线
        "HAS_RECEIVED",//12//已经领取或购买
        "NOT_ENOUGH_LEVEL",//13//等级不足
        "NOT_ENOUGH_SCORES",//14//积分不足
        "YUANBAO_NOT_ENOUGH",//15//元宝不足
        "XUNIBI_NOT_ENOUGH",//16//虚拟币不足
        "EXCEED_LIMIT",//17//超过限制
        "NOT_ENOUGH_VIP_LEVEL",//18//VIP等级不足
        "COOL_DOWN",//19//冷却时间未到
        "TIME_NOT_YET",//20//时间没到
        "COMBATPOWER_NOT_ENOUGH",//21//战斗力不足
        "OPERATION_LATER",//22//请稍后再试
        "KILL_AMOUNT_NOT_ENOUGH",//23//击杀BOSS数量不足
        "BINDYUANBAO_NOT_ENOUGH",//24//绑定元宝不足
        "LINGJING_NOT_ENOUGH",//25//灵晶不足
        "JINGYAN_NOT_ENOUGH",//26//经验不足
        "ZAOHUA_NOT_ENOUGH",//27//4级宝石或橙装不足
        "WUXING_NOT_ENOUGH",//28//五行不足
        "BANGPAI_NOT_ENOUGH",//29//帮派不足
        "SHIMEN_NOT_ENOUGH",//30//师门不足
        "ZHANCHANG_NOT_ENOUGH",//31//战场不足
        "SHENGWANG_NOT_ENOUGH",//32//声望不足
        "HUOBANJIFEN_NOT_ENOUGH",//33//火麒麟积分不足
        "FABAOJIFEN_NOT_ENOUGH",//34//锦鲤霞帔积分不足
        "CHENGJIU_NOT_ENOUGH",//35//成就不足
        "BANGGONG_NOT_ENOUGH",//36//帮贡不足
        "TIANFU_NOT_ENOUGH",//37//天赋点不足
        "CHONGZHIJIFEN_NOT_ENOUGH",//38//充值积分不足
        "LOTTERY_SCORE_NOT_ENOUGH",//39//抽奖兑换积分不足
        "HAS_RECEIVE_OFFLINE_EXP",//40//已领取过离线经验
        "ROLE_NOT_FOUND",//41//玩家不存在
        "OVER_ALCHEMY_LIMIT",//42//超过炼化上限
        "OVER_VITALITY_LIMIT",//43//体力超过上限
        "OVER_REAL_VITALITY_CAPACITY",//44//超过真气上限
        "ROLE_EQUIP_INFO_NOT_FOUND",//45//玩家装备信息缺失
        "PROFESSION_NOT_MATCH",//46//门派不符
        "GENDER_NOT_MATCH",//47//性别不符
        "MAX_ROLE_LEVEL",//48//已是最高等级
        "TILI_FULL",//49//体力值已满
        "TILI_NOT_ENOUGH",//50//体力值不足
        "LINE_NOT_EXIST",//51//线路不存在
        "LINE_FULL",//52//线路已满
        "MAP_NOT_EXIST",//53//地图不存在
        "LINE_NOT_AVAILABLE",//54//线路不可用
        "AGENT_NOT_FIND",//55//实例不存在
        "ECTYPE_MAP_NOT_EXIST",//56//副本地图不存在
        "CANNOT_ENTER_ECTYPE_IN_ECTYPE",//57//当前场景不能进入副本
        "INVALID_ECTYPEID",//58//没有该副本编号
        "OUT_OFF_DIG_DISTANCE",//59//超出采集范围
        "DIGGING_BY_OTHER",//60//被其他玩家采集中
        "CANNOT_DIG",//61//不可进行采集
        "DIGGING_NOT_FINISH",//62//采集行为未完成
        "DIG_REQUIRE_TASK",//63//没有采集需求任务
        "MINE_IN_PROTECTED",//64//矿石发光中
        "DIG_REQUIRE_BUFF",//65//没有采集需求BUFF
        "CANNOT_LEAVE_ECTYPE_IN_OTHER_MAP",//66//不能回主城在外面地图离开副本
        "ENTER_CUR_MAP",//67//不能进入到当前地图
        "MAP_IS_FULL",//68//地图已满
        "NOT_IN_DIGGING",//69//不处于采集状态
        "CAN_NOT_PICK_OTHER_PLAYER_ITEM",//70//不能拾取其他玩家掉落的物品
        "CAN_NOT_PICK_SHOW_ITEM",//71//不能拾取seconds时间内的物品
        "NOT_IN_ECTYPE",//72//不在副本中
        "CANNOT_ENTER_WORLD_IN_ECTYPE",//73//副本中不能退出场景
        "STORY_ECTYPE_NOT_FINISH_PREV",//74//前一副本没有通关
        "UNKNOWN_DAILY_ECTYPE_TYPE",//75//未知的活动副本类型
        "MAX_TOWER_FLOOR",//76//已经是最高层数啦
        "MAX_CUR_LEVEL_TOWER_FLOOR",//77//下次挑战需要提升层数哦
        "BASE_DESTROY",//78//守卫基地被摧毁
        "ECTYPE_TIMEOUT",//79//副本超时
        "MAX_REVIVE_NUM",//80//复活次数已满
        "HAS_OBTAIN_CHAPTER_REWARD",//81//已经获得章节奖励
        "CHAPTER_STAR_NOT_ENOUGH",//82//章节星星数不足
        "STORY_ECTYPE_SWEEP_NEED_3_STAR",//83//扫荡需要副本3星
        "STORY_ECTYPE_SWEEP_NEED_CLEAR",//84//扫荡需要副本已通关
        "NPC_NOT_OPEN",//85//NPC没有对应需求的任务
        "FAR_FROM_NPC",//86//远离NPC
        "ECTYPE_PLAYER_LEAVE",//87//玩家离开了副本
        "ECTYPE_PLAYER_DEAD",//88//玩家死亡
        "ECTYPE_MAX_DEAD_COUNT",//89//超过可死亡次数
        "NOT_NEED_RESET_OPEN_COUNT",//90//不需要重置开启次数
        "ECTYPE_PLAYER_LOGOUT",//91//副本活动超时（副本结束原因）
        "ECTYPE_PLAYER_EXIT",//92//玩家主动退出（副本结束原因）
        "MAP_NOT_READY",//93//地图准备中
        "PLAYER_NOT_IN_MAP",//94//玩家不在地图内
        "NOT_ADMIT_ENTER",//95//不允许进入
        "HAS_IN_ENROLL_MULTI_STORY",//96//已经报名了剧情叠加副本
        "UNUSED_97",//97//
        "HAS_EXCEED_MAX_ENROLL_NUMS",//98//超过了最大报名次数
        "PRE_MULTI_STORY_NOT_COMPLETE",//99//前置副本没有通过
        "HAS_OBTAIN_TEAM_FIGHT_DAY_REWARD",//100//已经领取组队每日奖励
        "TODAY_WIN_NUM_NOT_ENOUGH",//101//今日胜利次数不足
        "HAS_OBTAIN_TEAM_FIGHT_WEEK_REWARD",//102//已经领取组队每周奖励
        "WEEK_SCORE_NOT_ENOUGH",//103//本周积分数不足
        "ALL_PLAYER_HAS_LEAVE",//104//全部玩家已经离开
        "CAN_NOT_LEAVE_MULTISTORY",//105//不能离开多人剧情副本
        "ONE_TEAM_PLAYERS_ALL_LEAVE",//106//一队玩家全部退出了
        "YOU_COME_LATER",//107//你报名晚了
        "TEAM_FIGHT_CLOSED",//108//组队活动已经关闭
        "ATTACK_CITY_NOT_OPEN",//109//攻城战暂未开启
        "ATTACK_CITY_SIGNUP_NOT_BEGIN",//110//攻城战报名尚未开始
        "TEAMSPEED_NOT_APPLY_TIME",//111//活动未开放，现在不到组队冲刺的报名时间
        "TEAMSPEED_MEMBER_CAN_NOT_APPLY",//112//只有队长能够报名组队冲刺
        "TEAMSPEED_MEMBERS_ERROR",//113//队伍成员中含未报名组队冲刺或未入队的玩家
        "TEAMSPEED_MEMBERS_NOT_IN_SAME_SCOPE",//114//队员不在同一等级段内
        "TEAMSPEED_NOT_LEADER",//115//只有队长能够发起报名
        "TEAMSPEED_NOT_APPLY",//116//不在报名阶段
        "LEVEL_NOT_ENOUGH_CAN_NOT_ENTER_WORLD",//117//进入野外地图的等级不足
        "TEAMSPEED_CAN_NOT_MATCH_AFTER_CANCEL",//118//取消后不能发起开始
        "TEAMSPEED_ALREADY_APPLY",//119//已经报名，不能再报名
        "CLIMBTOWER_FLOOR_IS_ZERO",//120//铸剑炼心活动等级已满，无需扫荡
        "CLOSE_MAP_KICK_PLAYER",//121//关闭地图踢玩家
        "FAMILY_TEAM_NOT_INT_TEAM",//122//没有组队
        "FAMILY_TEAM_MEMBER_NOT_ENOUGH",//123//组队队员全副
        "FAMILY_TEAM_NOT_INT_FAMLIY",//124//没有加入帮派
        "FAMILY_TEAM_NOT_IN_SAME_FAMILY",//125//组队中有玩家不是自己的帮派
        "FAMILY_TEAM_MEMBER_CANNOT_APPLY",//126//有玩家不能报名帮派活动
        "TEAM_MEMBER_NEED_UNLOCK",//127//组队成员模块未解锁
        "TEAM_MEMBER_NEED_LEAST2",//128//至少有两名非情侣关系的组队成员才可以开启活动
        "TEAM_MEMBER_MUST_MM_RELATION",//129//有非情侣组队成员尝试进入组队或个人活动
        "FAMILY_WAR_END",//130//仙盟战结束
        "FAMILY_CITY_WAR_END",//131//城战结束
        "ALLOC_LUCKY_BONUS_NEED_JOIN_FAMILY_SOME_TIME",//132//加入仙盟不足8小时
        "THIS_RANK_HAS_NOT_REWARD",//133//该名次尚无奖励
        "HAS_GOT_ALL_REWARD",//134//该名次已可以领的奖励均领取
        "NOT_EXIST_TASKID",//135//不存在的任务ID
        "CAN_NOT_ACCEPT",//136//不能接取
        "NOT_NPC_TASK",//137//该任务不是NPC任务
        "NOT_CUR_NPC_TASK",//138//NPC没有该任务
        "NOT_IN_TASK_LIST",//139//没有在任务列表中的任务
        "TASK_NOT_COMPLETED",//140//任务未完成
        "IN_TASK_LIST",//141//在任务列表中
        "EXCEED_MAX_TASK_FINISH_NUM",//142//超过了最大任务接取次数
        "PRETASK_NOT_FINISH",//143//前置任务没有完成
        "MUTEXTASK_FINISH",//144//互斥任务已完成
        "NOT_FAMILY_NPC",//145//不是帮派NPC
        "HAS_ACCEPT_FAMILY_TASK",//146//已经接取了帮派任务
        "NOT_HAS_ACCEPT_FAMILY_TASK",//147//没有接取过帮派任务
        "CAN_NOT_ACCEPT_FAMILY_TASK",//148//接取不了帮派任务
        "NOT_FAMILY_TASK",//149//不是帮派任务
        "EXCEED_BRANCH_NUMS",//150//超过了本时间段内可接取支线任务次数
        "CAN_NOT_CLEAR_FAMILY_TASK",//151//不能清除帮派任务
        "HAS_RECEIVED_THIS_BONUS",//152//该奖励已领取
        "COMPLETE_NUMS_NOT_ENOUGH",//153//完成帮派次数不足
        "FAMTASK_ORDER_WRONG",//154//帮派任务顺序错误
        "TASK_HAS_NOT_ECTYPEID",//155//对话任务对应的副本ID不存在
        "PRE_TASK_HAS_NOT_COMPLETE",//156//前置任务未完成
        "MAIL_ACCESSORY_OBTAINED",//157//邮件附件已领取
        "MAILBOX_FULL",//158//道具邮箱已满
        "MAIL_NOT_EXIST",//159//邮件不存在
        "MAIL_HAS_READ",//160//邮件已阅读
        "FRIEND_NOT_FOUND",//161//要寻找的玩家在整个游戏服中不存在
        "FRIEND_MY_FRIENDLIST_OVERFLOW",//162//该玩家的好友数量已达上限
        "FRIEND_MY_REQUESTLIST_OVERFLOW",//163//该玩家的待处理（收到的请求）好友数量已达上限
        "FRIEND_PEER_FRIENDLIST_OVERFLOW",//164//对方的好友数量已达上限
        "FRIEND_ALREADY_REQUESTING",//165//已存在的正在请求的流程
        "FRIEND_NOT_BEREQUESTED",//166//没有对应的好友请求
        "FRIEND_ALREADY_FRIEND",//167//已经是好友
        "FRIEND_BLOCKED_BY_PEER",//168//对方不服务添加好友请求
        "FRIEND_NOT_FIND_IN_LIST",//169//未找到
        "FLOWER_EXCEED_DAY_LIMIT",//170//该玩家偶像赠花超过每日上限
        "IDOL_AWARD_ALREADY_CLAIMED",//171//偶像送花奖励已领取
        "FRIEND_DEGREE_TOO_LOW",//172//友好度过低
        "FLOWER_NOT_ENOUGH",//173//接收送花的玩家送花数量不足
        "FRIEND_NOT_FRIEND",//174//不是好友
        "FRIEND_MY_ERROR_GENDER",//175//我方不允许结交异性
        "FRIEND_PEER_ERROR_GENDER",//176//对方不允许结交异性
        "FRIEND_MY_MM_OVERFLOW",//177//该玩家的可追求异性数量达到上限
        "FRIEND_PEER_MM_OVERFLOW",//178//对方的可追求异性数量达到上限
        "FRIEND_ALREADY_MM",//179//已经是异性好友
        "FRIEND_NOT_MM",//180//不是异性好友
        "FRIEND_NOT_ALLOW_GETMM",//181//不允许加异性好友
        "IN_OTHER_BLACK_LIST",//182//在对方黑名单中
        "IN_YOUR_BLACK_LIST",//183//在你的黑名单中
        "IS_YOUR_BANLV",//184//对方是你的伴侣
        "EXCCEED_MAX_TEXT_SIZE",//185//超过最大文本长度
        "EXCCEED_MAX_VOICE_SIZE",//186//超过最大语音长度
        "UNKNOWN_CHANNEL",//187//未知频道
        "VOICE_NOT_FIND",//188//语音不存在,或falsehu已超过保存时间
        "CANNOT_CHAT_IN_SYSTEM_CHANEL",//189//不能在系统频道中聊天
        "IMAGE_NOT_FIND",//190//图片不存在
        "CHAT_FORBIDDEN",//191//禁言中
        "TALK_TOO_BUSY",//192//说话太快，稍后再试
        "NO_LEFT_REPORT_TIME",//193//举报次数不足
        "NOT_PAY",//194//充值未成功
        "NOT_PAY_ENOUGH",//195//充值数量不足
        "PAY_AWARD_HAS_GOT",//196//充值奖励已领取
        "PAY_HAS_GOT_PAY_RETURN",//197//充值返利已领取
        "PAY_HAS_NOT_PAY_RETURN",//198//充值返利不足
        "HAS_BUY_THIS_PRODUCT_TODAY",//199//今日已购买该商品
        "EQUIP_UNLOAD_EQUIPTYPE_NOT_EXIST",//200//卸下已装备，装备类型不存在
        "EQUIP_BAG_IS_FULL",//201//装备背包已满
        "EQUIP_NOT_EXIST",//202//装备不存在
        "EQUIP_LOADERROR_REQ_LEVEL",//203//穿戴时需求等级不匹配
        "EQUIP_LOADERROR_REQ_PROFESSION",//204//穿戴时需求职业不匹配
        "RES_GOLD_OVERFLOW",//205//铜钱超上限
        "EQUIP_ITEM_NOT_EXIST",//206//道具不存在
        "EQUIP_ITEM_NOT_RESOLVABLE",//207//道具不可分解
        "EQUIP_ENHANCEAPPEND_ID_NOTEXIST",//208//强化位置不存在
        "EQUIP_ENHANCE_STRENGTHEN_LIMIT",//209//强化等级已满
        "EQUIP_APPEND_NOT_ENOUGH_STONE",//210//宝石不足
        "EQUIP_APPEND_NOT_ENOUGH_EQUIP",//211//装备不足
        "EQUIP_PERFUSE_MAX_LEVEL",//212//注灵等级已满
        "EQUIP_SELL_FAIL",//213//出售失败,有装备不存在
        "EQUIP_EXTEND_NOT_SAME_TYPE",//214//装备淬炼卡片类型不一致
        "EQUIP_EXTEND_NOT_SAME_PROFESSION",//215//装备淬炼卡片职业不一致
        "EQUIP_APPEND_NOT_ENOUGH_ITEM",//216//装备材料不足
        "EQUIP_ANNEAL_HELPITEM_NOT_VALID",//217//淬炼的辅助装备无效类型
        "EQUIP_ANNEAL_HELPITEM_NOT_ENOUGH",//218//淬炼辅助装备不足
        "EQUIP_ANNEAL_COSTITEM_NOT_ENOUGH",//219//淬炼主装备不足
        "EQUIP_EVOLVE_NOT_SUPPORT_TYPE",//220//装备类型不支持
        "EQUIP_EVOLVE_COST_ITEM_NOT_ENOUGH",//221//进化额外消耗材料不足
        "EQUIP_EVOLVE_CAN_NOT_EVOLVE",//222//不能进化
        "RES_LINGJING_ERROR",//223//灵晶不足
        "EQUIP_ACCESSORY_NOT_SUPPORT",//224//首饰类型不支持转移操作
        "ACC_TYPE_NOT_SAME",//225//转移首饰类型不一致
        "EQUIP_SPLIT_ITEM_BAG_FULL",//226//材料背包已满
        "EQUIP_EVOLVE_COST_EQUIP_NOT_FIND",//227//进化消耗装备列表中装备未找到
        "EQUIP_PERFUSE_NOT_VALID",//228//装备注灵无效
        "EQUIP_ANNEAL_NOT_VALID",//229//淬炼无效
        "DRESS_ALREADY_ACTIVE",//230//时装已激活，请先停用
        "DRESS_NOT_GET",//231//时装未获得
        "DRESS_NOT_EXISTED",//232//时装不存在
        "DRESS_NOT_ACTIVED",//233//时装未激活，无需停用
        "DRESS_ALREADY_HAVE",//234//已获得皮肤，重复获得按经验转换！
        "RIDE_MODULE_LOCKED",//235//坐骑模块未解锁
        "RIDE_ALREADY_ACTIVE",//236//坐骑已激活，请先停用
        "RIDE_NOT_GET",//237//坐骑未获得，请先通过额外途径获取
        "RIDE_NOT_EXISTED",//238//要激活的坐骑不存在
        "RIDE_NOT_ACTIVED",//239//坐骑未激活，无需停用
        "RIDE_ALREADY_GET",//240//坐骑已获得，重复获得按经验转换！
        "ITEM_BAG_CAPACITY_FULL",//241//道具背包容量已满
        "ITEM_NUMBER_NOT_ENOUGH",//242//道具数量不足
        "ITEM_CANNOT_SELL",//243//道具不可出售
        "ITEM_SELL_FAIL",//244//出售失败，无此道具
        "ITEM_CAN_NOT_USE",//245//道具不能使用
        "ITEM_CAN_NOT_BATCH_USE",//246//道具不能批量使用
        "FRAGMENT_NOT_ENOUGH",//247//碎片数量不足
        "FRAGMENT_NOT_FIND",//248//未找到该碎片道具
        "FRAGMENT_BAG_IS_FULL",//249//碎片背包满
        "EXCEED_BUY_LIMIT",//250//超过了购买限制
        "UNKNOWN_GOODS_ID",//251//不存在的物品编号
        "BUY_NUM",//252//购买数量为负
        "BLACK_MALL_NOT_OPEN",//253//黑市商城未开放
        "ADD_SIGN_LIMIT",//254//超过补签次数
        "SING_DATE_ERROR",//255//补签日期不正确
        "UKNOW_SIGN_TYPE",//256//未知的签到类型
        "NO_LEFT_TIME",//257//没有剩余次数
        "TIME_NOT_ENOUGH",//258//时间不足
        "NOT_ENOUGH_CHARGE",//259//充值不足
        "NOT_ENOUGH_COST",//260//消费不足
        "NOT_PUT_PET",//261//灵妖不能出战
        "NOT_ENOUGH_WISH_TIME",//262//许愿次数不足
        "NOT_ENOUGH_BAODIE",//263//包子不足
        "NOT_NEED_ADD_SIGN",//264//不需要补签
        "WRONG_MONTH_CARD_DATE",//265//不属于这个月
        "HAS_SIGNED",//266//已签到
        "NOT_ENOUGH_LOGIN_DAYS",//267//登录天数未达到
        "HAS_BUY_GROWPLAN",//268//已购买该成长计划
        "HAS_EATEN_LUNCH",//269//午餐已吃
        "HAS_EATEN_DINNER",//270//晚餐已吃
        "NOT_THE_EAT_TIME",//271//吃饭时间不对
        "EXCEED_BUY_LEVEL",//272//角色等级超出了购买限制
        "HAS_RECEIVE_BONUS",//273//已领取过该奖励
        "NOT_BUY_GROWPLAN",//274//没购买成长计划,不让领
        "WRONG_GROW_PLAN_TYPE",//275//非法的成长计划类型
        "MUST_COMPLETE_PRE_GROW",//276//必须先完成前置任务
        "LEVEL_TOO_HIGH_TO_BUY_GROW",//277//等级过高不能在购买该成长计划
        "UNKNOWN_TYPE",//278//不认识的充值积分类型
        "EXCEED_MAX_EXCHANGE_TIEMS",//279//超过今日兑换限制次数
        "CAN_NOT_FREE_PICK_CARD",//280//今日免费翻牌次数已用完
        "ACTIVITY_INFO_NOT_FIND",//281//活动信息没找到
        "BOSS_INFO_NOT_FIND",//282//BOSS信息没找到
        "CHALLENGE_COUNT_OVERFLOW",//283//挑战次数已达上限
        "BOSS_IS_LOCKED",//284//上一个boss没有通关,不能进入
        "ARENA_NOT_IN_CHALLENGE_LIST",//285//竞技场玩家不在挑战名单中
        "ARENA_CHALLENGER_LOCKED",//286//竞技场玩家已被锁定
        "ARENA_OBTAIN_REWARD",//287//竞技场玩家已经获得奖励
        "ARENA_CAN_NOT_OBTAIN_REWARD",//288//竞技场玩家暂无法获得奖励
        "ARENA_NOT_OPEN",//289//坐骑未开启
        "ARENA_SELF_LOCKED",//290//竞技场玩家自己被锁定
        "NOT_IN_EXCHANGE_ITEM_LIST",//291//上架物品不在可兑换列表中
        "EXCEED_MAX_EXCHANGE_ITEM_NUM",//292//上架物品超过最大上架数量
        "INVALID_PRICE",//293//上架物品价格无效
        "ADD_UNBIND_ITEM_ONLY",//294//增加绑定道具操作只支持未绑定道具
        "EXCEED_MAX_OVERLAY_NUM",//295//增加物品时物品数量超上
        "INVALID_BAG_TYPE",//296//错误的背包类型
        "CANNOT_BUY_SELF_ITEM",//297//不能购买自己发布的市场道具
        "EXCEED_AVALIABLE_NUM",//298//数量不合法
        "ITEM_CAN_NOT_TRADE",//299//道具不允许交易
        "EXCHANGE_PRICE_OVERLIMIT",//300//交易所物品价格超过上限
        "EXCEED_MAX_EQUIP_SKILL_NUM",//301//超过最大装备技能数量
        "NOT_INT_SKILL_LIST",//302//不在技能列表中
        "DUPLICATE_EQUIP_POSITION",//303//装备位置冲突
        "CANNOT_EQUIP_PASSIVE_SKILL",//304//被动技能不可装备
        "CUR_LEVEL_CANNOT_EVOLVE",//305//当前层不能进化
        "NOT_NEXT_EVOLVE_SKILL",//306//非进化技能
        "CANNOT_UPGRADE_MAX_LEVEL",//307//已升到最大等级
        "SKILL_NEED_TARGET",//308//技能需要目标
        "SKILL_OUT_ATTACK_RANGE",//309//技能超出攻击范围
        "INVALID_SKILLID",//310//无效的技能ID
        "SKILL_NOT_COLDDOWN",//311//技能未冷却
        "SKILL_UNAVALIABLE",//312//技能不可使用
        "SKILL_FORBID",//313//禁止释放技能
        "INVALID_SKILL_TARGET",//314//无效的技能目标
        "SKILL_PERFORM_MP_NOT_ENOUGH",//315//技能释放真气不足
        "TEAM_ALREADY_CREATED",//316//已经创建了队伍
        "ONLY_LEADER_CAN_BREAKUP_TEAM",//317//只有队长可解散队伍
        "ALREADY_IN_TEAM",//318//已经在队伍中了
        "LEADER_NOT_INVITE_YOU",//319//队长没有邀请自己加入队伍
        "ONLY_LEADER_CAN_INVITE_FOLLOW",//320//只有队长能邀请暗雷
        "ONLY_LEADER_CAN_UNFOLLOW_TEAMMEMBER",//321//只有队长能邀请未出现队员出现
        "ONLY_LEADER_CAN_KICKOUT_TEAMMEMBER",//322//只有队长可踢出队员
        "ONLY_LEADER_CAN_INVITE_JOIN",//323//只有队长能邀请加入
        "ONLY_LEADER_CAN_TRANSFER_LEADERSHIP",//324//只有队长能转移队长权限
        "ROLE_NOT_ONLINE",//325//玩家不在线
        "TEAM_INFO_NOT_FIND",//326//队伍结构不存在
        "TEAMMEMBER_NOT_EXISTED",//327//队友不存在
        "TEAMMEMBER_NOT_ONLINE",//328//队友不在线
        "LEADER_NOT_EXISTED",//329//队长不存在
        "LEADER_NOT_ONLINE",//330//队长不在线
        "NOT_YOUR_TEAMMEMBER",//331//玩家并不是你的队友
        "ALREADY_IN_OTHER_TEAM",//332//处于其他队伍中
        "NOT_REQUEST",//333//没有收到该人的请求
        "NOT_IN_TEAM",//334//不在组队中
        "TEAM_FULL",//335//队员已满
        "ALREADY_INVITE",//336//已邀过该玩家
        "ALREADY_REQUEST_TO_JOIN",//337//已申请加入其他队伍
        "ONLY_LEADER_CAN_ACCPET_REQUEST",//338//只有队长能接受申请
        "PARAM_NOT_VALID",//339//参数错误
        "NOT_TEAM_LEADER",//340//只有队长可以进入减员活动
        "TEAM_MEMBER_NOT_IN_LEVELGROUP",//341//玩家等级与活动等级阶段#不符
        "NOT_HERO_TEAM",//342//玩家队伍不是英雄事迹的组队队伍
        "TITLE_MODULE_LOCKED",//343//称号模块未解锁
        "TITLE_ALREADY_ACTIVE",//344//称号已激活，请先停用
        "TITLE_NOT_GET",//345//称号未获得
        "TITLE_NOT_EXISTED",//346//称号不存在
        "TITLE_NOT_ACTIVED",//347//称号未激活，无需停用
        "TITLE_EXPIRE",//348//称号已过期
        "EQUIP_DEPOT_IS_FULL",//349//装备仓库已满
        "FRAGMENT_DEPOT_IS_FULL",//350//碎片仓库已满
        "ITEM_DEPOT_IS_FULL",//351//道具仓库已满
        "TALISMAN_DEPOT_IS_FULL",//352//法宝仓库已满
        "PET_DEPOT_IS_FULL",//353//灵妖仓库已满
        "XUNIBI_DEPOT_IS_FULL",//354//虚拟币仓库已满
        "ACHIEVEMENT_NOT_COMPLETED",//355//成就完成进度不足
        "ACHIEVEMENT_GET_REWARD",//356//该成就已拿奖励
        "ACHIEVEMENT_INVALID_EVOLVE_TITLE_ID",//357//非法成就进阶称号ID
        "INVALID_CONFIGID",//358//服务器数据库配置表错误！，请尝试更新客户端
        "INVALID_NUM",//359//客户端传入数量不合法
        "HAS_FIND_BACK",//360//已经找回过该副本
        "NO_FIND_CONTENT",//361//没有可找回次数（未通关或未开启）
        "FAMILY_NOT_EXISTED",//362//要激活的宗门不存在
        "FAMILY_MODULE_LOCKED",//363//宗门模块未开启
        "NAME_SHORTLEN",//364//名称太短
        "NAME_OVERLEN",//365//名称太长
        "NAME_DUPLICATED",//366//名称重复
        "FAMILY_ALREADY_IN_ONE",//367//已加入宗门
        "ONLY_CHIEF_VICECHIEF_CAN_ACTION",//368//只有宗主和副宗主能操作
        "FAMILY_FULL",//369//宗门已满员
        "TEXT_INCLUDE_SENCITIVE_WORDS",//370//文本中包含敏感字
        "TEXT_OVERLENT",//371//文本过长
        "NOT_IN_FAMILY",//372//不在宗门中
        "ONLY_CHIEF_CAN_TRANSFER_CHIEF",//373//只有宗主能转移宗主
        "JOB_STAFF_FULL",//374//职位人数已满
        "FAMILY_ACTION_DISALLOWED_AFATER_QUIT",//375//退出宗门2小时内不能进行加入宗门操作
        "FAMILY_MONEY_NOT_ENOUGH",//376//没有足够的仙盟货币
        "FAMILY_EXCEED_MAXSKILLLEVEL",//377//仙盟技能达到最大等级
        "FAMILY_SKILL_NOT_STUDYED",//378//仙盟技能尚未学习
        "FAMILY_AWARD_ALREADY_CLAIMED",//379//宗门已领取此奖励
        "FAMILY_ANIMAL_ACTIVITY_EXCEED_LIMIT",//380//宗门神灵活动超过限制
        "FAMILY_ANIMAL_ACTIVITY_LAUNCH_TIME_DISALLOWED",//381//宗门神灵活动开启时间不允许
        "FAMILY_ANIMAL_ACTIVITY_ALREADY_LAUNCHED",//382//宗门神灵活动已开启
        "FAMILY_ANIMAL_IS_MAX_LEVEL",//383//宗门神灵已达到最高等级
        "FAMILY_ANIMAL_EVOLVE_CODITION_NOT_MEET",//384//宗门神灵进化条件不满足
        "FAMILY_CHIEF_CAN_NOT_RELEASED",//385//宗门神灵进化条件不满足
        "FAMILY_JUST_CHIEF_CAN_RELEASE_VICE_CHIEF",//386//只有宗主可以免除多个副宗主
        "FAMILY_ALREADY_HAS_JOB",//387//该成员已拥有该职位
        "FAMILY_CHIEF_CAN_NOT_APPOINT",//388//宗主位置不可任命
        "FAMILY_OPERATION_PRIVILEGE_NOT_ENOUGH",//389//帮派操作权限不足
        "FAMILY_LEVEL_TOO_LOW",//390//仙盟等级过低
        "FAMILY_MALL_LEVEL_TOO_LOW",//391//仙盟商店未解锁
        "ALREADY_IN_CROWD",//392//已加入帮派
        "YUANBAO_EXCEED",//393//超过最大入股元宝
        "MIN_CROWD_FUND_YUANBAO_NOT_ENOUGH",//394//集资元宝低于帮派集资要求
        "NOT_INIT_CORWD_FAMILY",//395//没有初始化股权结构
        "HAS_OPEN_FAMILY_PARTY",//396//该活动已经被打开了
        "NOT_THE_OPEN_TIME",//397//不是活动开启时间
        "PARTY_TIME_HAS_PAST",//398//活动时间已过
        "HAS_EAT_ENOUGH_RUNE",//399//符石已吃够次数
        "NOT_THE_CALL_TIME",//400//不是召唤时间
        "THE_PARTY_IS_DOING",//401//派对活动开始了
        "MUST_IN_FAMILY_STATION",//402//必须在领地内活动
        "FAMILY_ANIMAL_ACTIVITY_IS_DOING",//403//该界面为灵兽喂养界面，因宗门灵兽正在运营相关活动，请于20点后进行此操作
        "WRONG_LAUNCH_DATE",//404//日期非法
        "FAMILY_GOD_ANIMAL_EXP_NOT_ENOUGH",//405//灵兽成长值不足
        "HAS_JOIN_OTHER_FAMILY",//406//已加入其他帮派
        "CAN_NOT_CHANGE_LINE_IN_FAMILYSTATION",//407//宗门领地禁止切换线路
        "APPLY_FAMILY_NUM_MAX",//408//玩家申请帮派次数超标
        "HAS_APPLAY_THIS_FAMILY",//409//已经是本仙盟帮众了
        "FAMILY_HAS_EXIST",//410//帮派已经创建了
        "FAMILY_REQUEST_NUM_MAX",//411//玩家申请帮派的数量超标
        "ONLY_CHIEF_CAN_APPOINT_JOB",//412//只有宗主可以任命副宗主
        "HAS_IN_OTHER_FAMILY",//413//已在其他帮派中
        "OTHER_FAMILY_HAS_FULL",//414//请求帮派已满员
        "OTHER_IS_IN_QUIT_TIME",//415//您要请求的帮派帮众在退帮2小时冷静期内
        "FW_ACTIVITY_NOT_OPEN",//416//仙盟战活动尚未开放
        "FW_WAR_NOT_OPEN",//417//仙盟战尚未开始
        "FW_SELF_IN_WAR",//418//您已在仙盟战中
        "FW_OPPO_IN_WAR",//419//对方正在仙盟战中
        "FW_SELF_EXCEED_WAR_NUM",//420//你已接受足够多的挑战
        "FW_OPPO_EXXEED_WAR_NUM",//421//对方已接受足够多的挑战
        "FW_HAS_CHALLENGE",//422//已经发起了挑战
        "FW_NOT_IN_CHALLENGE",//423//不属于挑战阶段
        "FW_BATTLE_END",//424//仙盟战已经结束
        "FW_ONLINE_MEMBER_NOT_ENOUGH",//425//宗门上线人数不足
        "FW_LEVEL_NOT_ENOUGH",//426//宗门等级不足
        "FW_CAN_NOT_CHALLENGE_SELF",//427//不能向自己的帮派发起挑战
        "FDW_HAS_DECLARED",//428//已经宣战了
        "FDW_NOT_DECLARED",//429//没有宣战
        "FDW_EXCEED_MAX_DECLARED_NUM",//430//超过最大宣战数
        "FDW_CAN_NOT_DECLARE_AFTER_OPEN",//431//不能宣战时间已过
        "FCW_ALLOC_ONLY_MEMBER",//432//只有帮众才能分配
        "FCW_ALLOC_NOT_ENOUGH",//433//当前可分配的货币不足
        "FCW_DECLARE_MONEY_NOT_ENOUGH",//434//宣战金钱不足
        "FCW_DECLARE_MOMEY_EXCCED",//435//宣战金钱超额
        "FCW_CANNOT_DECLARE",//436//当前阶段不能宣战
        "FCW_MODIFY_WEEK_LIMIT",//437//该周不能修改
        "FCW_INVALID_LOGO_NAME_LENGTH",//438//帮徽名长度过长过短
        "FCW_NOT_ADJACENT",//439//不是相邻城不能宣战
        "FCW_ECTYPE_FULL",//440//该副本人数已满，
        "ONLY_CHIEF_ACTION",//441//只有宗主才能操作
        "NORMAL_MEMBER_CAN_NOT_ENTER",//442//宗门帮众不能进入
        "PET_MODULE_LOCKED",//443//灵妖模块未解锁，请稍后重试
        "PET_NOT_FOUND",//444//要激活的灵妖不存在
        "PET_SKIN_NOT_BUYED",//445//要使用的灵妖皮肤未购买
        "PET_SKILL_ALREADY_MAXLEVEL",//446//指定灵Z技能等级已达到最高级别
        "PET_SKILL_NOT_STUDYED",//447//灵妖技能尚未学习
        "PET_SKIN_NOT_MATCH",//448//灵妖皮肤与对应灵妖类型不匹配
        "PET_FRAGMENT_NOT_ENOUGH",//449//灵妖碎片数量不足
        "PET_ALREADY_EXIST",//450//灵妖已经存在
        "PET_SKILL_NOT_FOUND",//451//灵Z技能不存在
        "PET_TALENT_NOT_FOUND",//452//灵Z天赋不存在
        "PET_SKILL_LEVEL_TOO_LOW",//453//灵Z技能水平过低
        "PET_LEVEL_TOO_LOW",//454//灵Z水平过低
        "PET_TALENT_GROUP_TOTAL_LEVEL_NOT_ENOUGH",//455//天赋组提升的水平不够
        "PET_TALENT_ALREADY_MAXLEVEL",//456//天赋水平已经达到上限
        "PET_ALREADY_MAXLEVEL",//457//灵Z已经达到最大等级
        "PET_STAGE_ALREADY_MAXLEVEL",//458//灵妖进阶已经达到最大等级
        "ROLE_LEVEL_TOO_LOW",//459//角色等级过低
        "PET_WAKE_ALREADY_MAXLEVEL",//460//觉醒已经达到最大等级了
        "PET_WAKE_FRAGMENT_NUM_NOT_ENOUGH",//461//升级消耗的碎片数量不足
        "PET_WAKE_ASSIST_PET_LEVEL_TOO_HIGH",//462//辅助灵妖等级过高
        "PET_RECYCLE_FAIL",//463//灵妖回收失败：无此灵妖
        "PET_CANNOT_EQUIP",//464//灵妖不可装备灵宝
        "PET_CANNOT_UNEQUIP",//465//灵妖不可卸载灵宝
        "PET_HAS_NOT_EQUIP",//466//灵妖未装备灵宝
        "PET_CANNOT_ASIST",//467//灵妖不可辅助
        "PET_WASH_MAX",//468//已经可以继续洗练了
        "TALISMAN_NOT_EXISTED",//469//要激活的法宝不存在
        "ALREADY_EQUIPED_TALISMAN",//470//已经装备了灵宝，系统自动卸载后再装备
        "TALISMAN_NUMS_NOT_ENOUGH",//471//当前激活灵宝数量不足
        "TALISMAN_WUXING_HAS_GOT_MAX",//472//灵宝五行已达上限
        "TALISMAN_AWAKE_LEVEL_GOT_MAX",//473//灵宝觉醒已达上限
        "CHOOSE_A_LUCKY_TYPE",//474//请选择幸运炼化等级
        "GOT_MAX_TIME_IN_CUR_LUCKY_TYPE",//475//当前类型已获得最大次数
        "TALISMAN_IS_INIT",//476//灵宝未激活，请先激活
        "TALISMAN_ADD_STAR_COST_TALISMAN_NOT_EXIST",//477//提升星魂消耗的灵宝不存在
        "TALISMAN_SORT_SIZE_NOT_MATCH",//478//排序和原来的长度不一致
        "TALISMAN_SORT_NEW_POSITION_DUPLICATE",//479//新的排序中，有重复的位置
        "TALISMAN_SORT_NEW_POSITION_INVALID",//480//新的排序中，有非法的位置,不在灵宝的个数内
        "TALISMAN_BAG_HAS_FULL",//481//灵宝背包已满
        "TALISMAN_LEVEL_TOO_LOW",//482//法宝等级过低
        "TALISMAN_MAX_LEVEL",//483//法宝等级已升到最高级
        "TALISMAN_CAN_NOT_EXCEED_ROLE_LEVEL",//484//法宝等级已经达到当前人物等级，请先升级人物
        "TALISMAN_STAR_MAX_LEVEL",//485//法宝星魂已升到最高级
        "NAME_INVALID",//486//名称不合法
        "NAME_DUPLICATE",//487//名称重复
        "OTHER_ERROR",//488//其他错误
        "PROFESSION_NOT_OPEN",//489//该职业尚未开放
        "GENDER_INVALID",//490//性别非法
        "NAME_SENSE",//491//名字包含敏感词
        "EXCEED_MAX_ROLE_NUM",//492//超过可创建角色最大数
        "HUIWU_INFO_NOT_EXISTED",//493//武林盟主不存在
        "HUIWU_ALREAY_ENROLL",//494//已经报名
        "HUIWU_ENROLL_END",//495//已经开始不能报名了
        "HUIWU_ENROLL_FULL",//496//报名人数已达上限
        "HUIWU_ALREADY_GUESSED",//497//已竞猜过
        "HUIWU_GUESS_ROLE_NOT_EXISTED",//498//被竞猜的角色不存在
        "HUIWU_FIANL_ALREADY_BEGIN",//499//武林盟主已开始
        "AMULET_PAGE_LOCKED",//500//符印解锁等级不足
        "HAS_MARRIED",//501//已经结婚
        "MUST_DIFF_GENDER",//502//性别必须不同
        "NOT_HAVE_CAILI",//503//没有纳采信
        "IS_PROPOSING",//504//被求婚者收到了别人的求婚
        "NOT_YOUR_WIFE_OR_HUSBAND",//505//对方不是已结婚配偶
        "ALREADY_HAVE_CAILI",//506//已经有了采礼信
        "NOT_HAVE_XIUSHU",//507//没有结婚证
        "ONLY_LUXURY_WIRTE_OATH",//508//只有豪华婚礼才能写诺言
        "HAS_WISHED",//509//本次姻缘许愿记录已记录
        "OTHER_HAS_MARRIED",//510//其他人和ta结婚了
        "MARRIAGE_LEVEL_NOT_ENOUGH",//511//婚姻等级不足
        "NOT_ENOUGH_BONUS",//512//奖励次数不足
        "ERROR_JADE_POSITION",//513//玉石穿戴位置不匹配
        "ERROR_JEWELRY_INDEX",//514//无效的装备槽索引
        "JADE_MAX_LEVEL",//515//玉石等级已达最大值
        "GD_NO_CHALLENGE_TIME",//516//挑战次数用完了
        "GD_MAX_WAVE",//517//已经挑战成功了最大波數了
        "GD_MATCH_NO_ZONE_LEVEL",//518//该复制品未开通跨服竞争
        "GD_MATCH_MIN_POWER_TOO_LARGE",//519//战力差距过大，无法进入
        "GD_MATCH_ONLY_TEAM_LEADER_CAN_START",//520//组队挑战只能由队长发起开始
        "GD_MATCH_MEMBER_OUT_of_RANGE",//521//队伍成员在不同等级分区
        "GD_MATCH_MEMBER_IN_ECTYPE",//522//队伍中有成员在副本中
        "GD_MATCH_MEMBER_NO_CHALLENGE_TIME",//523//队伍中有成员没有挑战次数了
        "GD_TODAY_NOT_BEGIN",//524//今天的比赛还没有开启
        "GD_TODAY_END",//525//今天的比赛结束了
        "HERO_ECTYPE_NO_AWARD_WITH_GROUPID",//526//没有配置此次挑战奖励(英雄挑战奖励的)
        "HERO_ECTYPE_NO_AWARD_WITH_ECTYPEID",//527//没有配置本副本的胜利奖励(英雄挑战奖励的)
        "HERO_ECTYPE_REWARD_REFRESH_MAX_TIME",//528//刷新已达上限(英雄挑战奖励的)
        "HERO_ECTYPE_CHALLENGE_MAX",//529//挑战次数已达上限(英雄挑战奖励的)
        "SOME_MEMBER_IN_MATCH",//530//成员存在与别的玩法中
        "MATCH_TIMEOUT",//531//匹配超时
        "TEAM_IS_EMPTY",//532//队伍数量为0
        "NOT_INT_MATCH",//533//不在匹配队列中
        "FORBID_MATCH",//534//淘汰赛-禁止匹配
        "CAN_NOT_ENTER_ECTYPE_IN_MATCH",//535//类型玩法不能传入副本
        "CAN_NOT_MATCH_AFTER_READY",//536//开始确认失败后，不能在放入队伍匹配
        "MEMBER_NOT_SAME_MATCH_GROUP",//537//不是统一玩法组
        "SOME_MEMBER_LEVEL_TOO_LOW",//538//玩家等级过低
        "ONLY_TEAM_LEADER_CAN_START",//539//只有队长才能开始
        "SOME_MEMBER_TILI_NOT_ENOUTH",//540//玩家有部分体力不足
        "SOME_MEMBER_IS_IN_ECTYPE",//541//玩家在部分副本中
        "SOME_MEMBER_EXCEED_LIMIT",//542//玩家部分参与玩法达到上限
        "HAS_IN_ECTTYPE",//543//玩家在副本中
        "SOME_MEMBER_IN_ECTYPE",//544//组队中有成员在副本中
        "TILI_NOT_ENOUGH_AND_CANCEL_MATCH",//545//体力不足自动取消匹配
        "HAS_IN_MATCH",//546//已经在队列中
        "HAS_IN_OTHER_MATCH",//547//已经在副本中
        "STORY_NOTE_HAS_ACTIVED",//548//剧情笔记已激活
        "ACTIVITY_NOT_EXIST",//549//活动不存在
        "ACTIVITY_HAS_SCHEDULE",//550//活动进度已存在
        "ACTIVITY_NOT_OPEN",//551//活动未开启
        "ACTIVITY_NOT_COMPLETE",//552//活动未完成
        "ACTIVITY_HAS_GET_REWARD",//553//活动奖励已领取
        "ONLINE_TIME_BONUS_BONUSID_NOT_MATCH",//554//不存在BonusId
        "ONLINE_TIME_BONUS_ONLINE_TIME_NOT_ENOUGH",//555//在线时间不足
        "AC_NET_ERROR",//556//聊天服务器exception
        "EXCEED_MAX_TRACE_TIME",//557//超过追踪玩家上限
        "HAS_BUY_OTHER_SPRINGBONUS",//558//已经购买了其他春节投资推广
        "GET_MONEY_FAIL",//559//领取红包失败
        "EXCEED_MAX_GET_MONEY_TIME",//560//您已领取此红包，到达领取次数上限
        "HAS_RECEIVE_THIE_RED_PACKAGE",//561//已经领取了该红包

         };
        /// <summary>
        /// Monster ranks rise from 1 (normal) through 2 (elite) to 3 (boss).
        /// </summary>
        public static List<string> MonsterType = new List<string>()
         {
        "NULL",//0///按NULL填
        "NORMAL",//1//普通
        "ELITE",//2//精英
        "BOSS",//3//BOSS

         };
    }
}
