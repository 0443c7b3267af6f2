/*
 * Flat record mixing ids, strings, three enum-valued strings, two nested condition objects, two
 * lists and many float tuning values. Write emits every instance field in declaration order and
 * validates each enum string right after writing it, throwing on the first value missing from its
 * Enums set. Read walks the node's children once and dispatches by element name. It performs no
 * enum checks, and it appends list entries rather than replacing them. The three constants take no
 * part in this exchange.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip
{
    /**
     * 坐骑表
     * 
     */
    public class Riding : XmlMarshaller
    {
        /// <summary>
        /// Compile-time constants on the type. Write and Read never touch them, so they are not
        /// carried in the XML and configuration cannot change them.
        /// </summary>
        public const int OPEN_LEVEL = (int)0;
        public const int RECOVERRIDE_TIME = (int)2;
        public const int PORTAL_HEIGHT = (int)5;
        /// <summary>
        /// Every instance field below has a matching element in both Write and Read, so adding a
        /// field means adding it to both methods under the same element name.
        /// </summary>
        public int id = 0;//坐骑DBID
        public string name = "";//坐骑名字
        public string icon = "";//坐骑图标
        public int displayorder = 0;//坐骑显示序号
        /// <summary>
        /// Defaults to the string NULL, as do ridingmotion and quality. Write checks each against
        /// its own Enums set, so an instance that never had them set can only be written if those
        /// sets contain NULL.
        /// </summary>
        public string showmode = "NULL";//坐骑显示模式
        public string modelname = "";//坐骑模型名字
        public string introduction = "";//坐骑描述
        /// <summary>
        /// Each child of the battleproperty element becomes one EquipPropertyData through
        /// ReadObject; MainEquip uses the same element type for its property list.
        /// </summary>
        public readonly List<EquipPropertyData> battleproperty = new List<EquipPropertyData>();//装备属性
        public string gain = "";//获得
        public string gainpage = "";//获得的跳转链接
        public bool quickbuy = false;//快速购买开关
        /// <summary>
        /// Nested condition objects: viplimit as MinVipLevel and price as YuanBao. Both are cast to
        /// XmlMarshaller in Write and rebuilt by ReadObject with their type names in Read.
        /// </summary>
        public xml.cfg.cmd.condition.MinVipLevel viplimit = default(xml.cfg.cmd.condition.MinVipLevel);//VIP等级
        public xml.cfg.cmd.condition.YuanBao price = default(xml.cfg.cmd.condition.YuanBao);//金砖购买坐骑价格
        public string ridingmotion = "NULL";//坐骑动作
        public string quality = "NULL";//品质
        public float speedbuff = 0;//提速基数
        public float ridingheight = 0;//马身高
        public float initalminhigh = 0;//飞行时的最低高度
        public float initalmaxhigh = 0;//飞行时的最高高度(玩家模型已经很高)
        public float upspeed = 0;//垂直上升速度
        public float downspeed = 0;//垂直下降速度
        public float ridespeed = 0;//坐骑奔跑真实速度
        public float flyspeed = 0;//飞行速度(到后面要区分出飞行时的左右 前后移动速度)
        public float initialheightinride = 0;//上马的初始高度
        public float initialheightinfly = 0;//飞机的初始高度
        public string riggingpoint = "";//骑乘点
        public float scale = 0;//缩放比例
        public float rotationy = 0;//Y轴旋转
        public float height = 0;//施法高度
        public bool rotateplayer = false;//是否以玩家为旋转中心
        /// <summary>
        /// Filled with one float per child of the rotation element. The class sets no fixed count,
        /// so three children give three entries and none leaves it empty.
        /// </summary>
        public readonly List<float> rotation = new List<float>();//旋转

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "name", name);
            XmlMarshaller.Write(_1, "icon", icon);
            XmlMarshaller.Write(_1, "displayorder", displayorder);
            XmlMarshaller.Write(_1, "showmode", showmode);
            // Validation follows the write, so when showmode is rejected the writer already holds
            // id through showmode. Example: a showmode outside EquipTitleShowMode throws with a
            // message that starts with EquipTitleShowMode.showmode= followed by the value.
            if (!Enums.EquipTitleShowMode.Contains(showmode)) throw new System.Exception("EquipTitleShowMode.showmode=" + showmode + " isn't valid enum value");
            XmlMarshaller.Write(_1, "modelname", modelname);
            XmlMarshaller.Write(_1, "introduction", introduction);
            XmlMarshaller.Write(_1, "battleproperty", battleproperty);
            XmlMarshaller.Write(_1, "gain", gain);
            XmlMarshaller.Write(_1, "gainpage", gainpage);
            XmlMarshaller.Write(_1, "quickbuy", quickbuy);
            XmlMarshaller.Write(_1, "viplimit", (XmlMarshaller)viplimit);
            XmlMarshaller.Write(_1, "price", (XmlMarshaller)price);
            XmlMarshaller.Write(_1, "ridingmotion", ridingmotion);
            // Reached only if showmode passed. ridingmotion is checked against Enums.RideMotion,
            // then quality against Enums.EItemColor, the same set Jewelry uses for its quality.
            if (!Enums.RideMotion.Contains(ridingmotion)) throw new System.Exception("RideMotion.ridingmotion=" + ridingmotion + " isn't valid enum value");
            XmlMarshaller.Write(_1, "quality", quality);
            if (!Enums.EItemColor.Contains(quality)) throw new System.Exception("EItemColor.quality=" + quality + " isn't valid enum value");
            XmlMarshaller.Write(_1, "speedbuff", speedbuff);
            XmlMarshaller.Write(_1, "ridingheight", ridingheight);
            XmlMarshaller.Write(_1, "initalminhigh", initalminhigh);
            XmlMarshaller.Write(_1, "initalmaxhigh", initalmaxhigh);
            XmlMarshaller.Write(_1, "upspeed", upspeed);
            XmlMarshaller.Write(_1, "downspeed", downspeed);
            XmlMarshaller.Write(_1, "ridespeed", ridespeed);
            XmlMarshaller.Write(_1, "flyspeed", flyspeed);
            XmlMarshaller.Write(_1, "initialheightinride", initialheightinride);
            XmlMarshaller.Write(_1, "initialheightinfly", initialheightinfly);
            XmlMarshaller.Write(_1, "riggingpoint", riggingpoint);
            XmlMarshaller.Write(_1, "scale", scale);
            XmlMarshaller.Write(_1, "rotationy", rotationy);
            XmlMarshaller.Write(_1, "height", height);
            XmlMarshaller.Write(_1, "rotateplayer", rotateplayer);
            // The rotation list is written last, after all scalars, matching its place among the
            // fields.
            XmlMarshaller.Write(_1, "rotation", rotation);
        }

        override public void Read(XmlNode _1)
        {
            // A single pass over the children: elements may appear in any order, absent ones keep
            // the defaults shown above, and a scalar element that repeats keeps only its last
            // value.
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(_2);
                        break;

                    case "name":
                        this.name = XmlMarshaller.ReadString(_2);
                        break;

                    case "icon":
                        this.icon = XmlMarshaller.ReadString(_2);
                        break;

                    case "displayorder":
                        this.displayorder = XmlMarshaller.ReadInt(_2);
                        break;

                    case "showmode":
                        this.showmode = XmlMarshaller.ReadString(_2);
                        break;

                    case "modelname":
                        this.modelname = XmlMarshaller.ReadString(_2);
                        break;

                    case "introduction":
                        this.introduction = XmlMarshaller.ReadString(_2);
                        break;

                    case "battleproperty":
                        // Appends to the readonly list without clearing it, so reading into an
                        // already filled instance adds a second copy of each entry.
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => battleproperty.Add(XmlMarshaller.ReadObject<xml.cfg.equip.EquipPropertyData>(_3, "xml.cfg.equip.EquipPropertyData")));
                        break;

                    case "gain":
                        this.gain = XmlMarshaller.ReadString(_2);
                        break;

                    case "gainpage":
                        this.gainpage = XmlMarshaller.ReadString(_2);
                        break;

                    case "quickbuy":
                        this.quickbuy = XmlMarshaller.ReadBool(_2);
                        break;

                    case "viplimit":
                        this.viplimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinVipLevel>(_2, "xml.cfg.cmd.condition.MinVipLevel");
                        break;

                    case "price":
                        this.price = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.YuanBao>(_2, "xml.cfg.cmd.condition.YuanBao");
                        break;

                    case "ridingmotion":
                        // Stored as read; whether the value belongs to RideMotion is only checked
                        // on the next Write.
                        this.ridingmotion = XmlMarshaller.ReadString(_2);
                        break;

                    case "quality":
                        this.quality = XmlMarshaller.ReadString(_2);
                        break;

                    case "speedbuff":
                        this.speedbuff = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "ridingheight":
                        this.ridingheight = XmlMarshaller.ReadFloat(_2);
                        break;

                    // initalminhigh and initalmaxhigh are separate floats, and nothing here checks
                    // that the first is not above the second.
                    case "initalminhigh":
                        this.initalminhigh = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "initalmaxhigh":
                        this.initalmaxhigh = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "upspeed":
                        this.upspeed = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "downspeed":
                        this.downspeed = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "ridespeed":
                        this.ridespeed = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "flyspeed":
                        this.flyspeed = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "initialheightinride":
                        this.initialheightinride = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "initialheightinfly":
                        this.initialheightinfly = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "riggingpoint":
                        this.riggingpoint = XmlMarshaller.ReadString(_2);
                        break;

                    case "scale":
                        this.scale = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "rotationy":
                        this.rotationy = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "height":
                        this.height = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "rotateplayer":
                        this.rotateplayer = XmlMarshaller.ReadBool(_2);
                        break;

                    case "rotation":
                        // Same append-only pattern as battleproperty, with one ReadFloat per
                        // child.
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => rotation.Add(XmlMarshaller.ReadFloat(_3)));
                        break;



                }
            }
        }
    }
}
