// This is generated file. DO NOT EDIT!
namespace xml.cfg.ectype
{
    using xml.cfg;
    using System.IO;
    using System.Collections.Generic;
    using System.Xml;

    public class FloorInfo : xml.cfg.XmlMarshaller
    {
        public int id = (int)0;

        public int regionid = (int)0;

        public int score = (int)0;

        public int requirelevel = (int)0;

        public xml.cfg.cmd.action.MultiBonus firstbonus;

        public xml.cfg.cmd.action.MultiBonus normalbonus;

        public readonly System.Collections.Generic.Dictionary<int, int> monsters = new System.Collections.Generic.Dictionary<int, int>();

        public int battlevalue = (int)0;

        public int basehp = (int)0;

        public int basedefence = (int)0;

        /// <summary>
        /// 将当前实例写入Xml
        /// </summary>
        /// <param name="tw">Xml的输出流</param>
        public override void Write(System.IO.TextWriter tw)
        {
            xml.cfg.XmlMarshaller.Write(tw, "id", this.id);
            xml.cfg.XmlMarshaller.Write(tw, "regionid", this.regionid);
            xml.cfg.XmlMarshaller.Write(tw, "score", this.score);
            xml.cfg.XmlMarshaller.Write(tw, "requirelevel", this.requirelevel);
            xml.cfg.XmlMarshaller.Write(tw, "firstbonus", this.firstbonus);
            xml.cfg.XmlMarshaller.Write(tw, "normalbonus", this.normalbonus);
            xml.cfg.XmlMarshaller.Write<int, int>(tw, "monsters", this.monsters);
            xml.cfg.XmlMarshaller.Write(tw, "battlevalue", this.battlevalue);
            xml.cfg.XmlMarshaller.Write(tw, "basehp", this.basehp);
            xml.cfg.XmlMarshaller.Write(tw, "basedefence", this.basedefence);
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
                    case "id":
                        this.id = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "regionid":
                        this.regionid = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "score":
                        this.score = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "requirelevel":
                        this.requirelevel = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "firstbonus":
                        this.firstbonus = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(node0, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    case "normalbonus":
                        this.normalbonus = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(node0, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    case "monsters":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.monsters.Add(xml.cfg.XmlMarshaller.ReadInt(xml.cfg.XmlMarshaller.GetOnlyChild(child, "key")), xml.cfg.XmlMarshaller.ReadInt(xml.cfg.XmlMarshaller.GetOnlyChild(child, "value")));
                        });
                        break;
                    case "battlevalue":
                        this.battlevalue = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "basehp":
                        this.basehp = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "basedefence":
                        this.basedefence = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                }
            }
        }
    }
}
