// This is generated file. DO NOT EDIT!
namespace xml.cfg.ectype
{
    using xml.cfg;
    using System.IO;
    using System.Collections.Generic;
    using System.Xml;

    public class GuardTower : xml.cfg.XmlMarshaller
    {
        public xml.cfg.cmd.condition.MinLevel lvlimit;

        public int maxteamnum = (int)0;

        public xml.cfg.cmd.condition.MinLevel hardlvlimit;

        public xml.cfg.ectype.BroadcastInfo broadcastinfo;

        public string ease = "";

        public string hard = "";

        public string easetexture = "";

        public string hardtexture = "";

        public xml.cfg.ectype.TimeControler opentime;

        public int last = (int)0;

        public xml.cfg.cmd.condition.VipLimitsLite dailylimit;

        public readonly System.Collections.Generic.List<xml.cfg.map.Vector2> bornpositions = new System.Collections.Generic.List<xml.cfg.map.Vector2>();

        public readonly System.Collections.Generic.List<xml.cfg.ectype.GuardTowerZone> zones = new System.Collections.Generic.List<xml.cfg.ectype.GuardTowerZone>();

        public int preparetime = (int)0;

        public string bgmpic = "";

        public int matchtimeout = (int)0;

        public int entercountdown = (int)0;

        public xml.cfg.ectype.Spell spellmsg;

        /// <summary>
        /// 将当前实例写入Xml
        /// </summary>
        /// <param name="tw">Xml的输出流</param>
        public override void Write(System.IO.TextWriter tw)
        {
            xml.cfg.XmlMarshaller.Write(tw, "lvlimit", this.lvlimit);
            xml.cfg.XmlMarshaller.Write(tw, "hardlvlimit", this.hardlvlimit);
            xml.cfg.XmlMarshaller.Write(tw, "maxteamnum", this.maxteamnum);
            xml.cfg.XmlMarshaller.Write(tw, "broadcastinfo", this.broadcastinfo);
            xml.cfg.XmlMarshaller.Write(tw, "ease", this.ease);
            xml.cfg.XmlMarshaller.Write(tw, "hard", this.hard);
            xml.cfg.XmlMarshaller.Write(tw, "easetexture", this.easetexture);
            xml.cfg.XmlMarshaller.Write(tw, "hardtexture", this.hardtexture);
            xml.cfg.XmlMarshaller.Write(tw, "opentime", this.opentime);
            xml.cfg.XmlMarshaller.Write(tw, "last", this.last);
            xml.cfg.XmlMarshaller.Write(tw, "dailylimit", this.dailylimit);
            xml.cfg.XmlMarshaller.Write(tw, "preparetime", this.preparetime);
            xml.cfg.XmlMarshaller.Write(tw, "bgmpic", this.bgmpic);
            xml.cfg.XmlMarshaller.Write(tw, "matchtimeout", this.matchtimeout);
            xml.cfg.XmlMarshaller.Write(tw, "entercountdown", this.entercountdown);
            xml.cfg.XmlMarshaller.Write(tw, "spellmsg", this.spellmsg);
            xml.cfg.XmlMarshaller.Write<xml.cfg.map.Vector2>(tw, "bornpositions", this.bornpositions);
            xml.cfg.XmlMarshaller.Write<xml.cfg.ectype.GuardTowerZone>(tw, "zones", this.zones);
        }

        /// <summary>
        /// 从指定节点将Xml加载进实例
        /// </summary>
        /// <param name="node">指定的xml节点</param>
        public override void Read(System.Xml.XmlNode node)
        {
            foreach (System.Xml.XmlNode node0 in xml.cfg.XmlMarshaller.GetChilds(node))
            {
                switch (node0.Name)
                {
                    case "lvlimit":
                        this.lvlimit = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(node0, "xml.cfg.cmd.condition.MinLevel");
                        break;
                    case "hardlvlimit":
                        this.hardlvlimit = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(node0, "xml.cfg.cmd.condition.MinLevel");
                        break;
                    case "maxteamnum":
                        this.maxteamnum = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "broadcastinfo":
                        this.broadcastinfo = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.ectype.BroadcastInfo>(node0, "xml.cfg.ectype.BroadcastInfo");
                        break;
                    case "ease":
                        this.ease = xml.cfg.XmlMarshaller.ReadString(node0);
                        break;
                    case "hard":
                        this.hard = xml.cfg.XmlMarshaller.ReadString(node0);
                        break;
                    case "easetexture":
                        this.easetexture = xml.cfg.XmlMarshaller.ReadString(node0);
                        break;
                    case "hardtexture":
                        this.hardtexture = xml.cfg.XmlMarshaller.ReadString(node0);
                        break;
                    case "opentime":
                        this.opentime = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.ectype.TimeControler>(node0, "xml.cfg.ectype.TimeControler");
                        break;
                    case "last":
                        this.last = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "dailylimit":
                        this.dailylimit = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(node0, "xml.cfg.cmd.condition.VipLimitsLite");
                        break;
                    case "preparetime":
                        this.preparetime = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "bgmpic":
                        this.bgmpic = xml.cfg.XmlMarshaller.ReadString(node0);
                        break;
                    case "matchtimeout":
                        this.matchtimeout = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "entercountdown":
                        this.entercountdown = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "spellmsg":
                        this.spellmsg = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.ectype.Spell>(node0, "xml.cfg.ectype.Spell");
                        break;
                    case "bornpositions":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.bornpositions.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(child, "xml.cfg.map.Vector2"));
                        });
                        break;
                    case "zones":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.zones.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.ectype.GuardTowerZone>(child, "xml.cfg.ectype.GuardTowerZone"));
                        });
                        break;
                }
            }
        }
    }
}
