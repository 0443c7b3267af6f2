// This is generated file. DO NOT EDIT!
namespace xml.cfg.ectype
{
    using xml.cfg;
    using System.IO;
    using System.Collections.Generic;
    using System.Xml;

    public class GuardTowerMonsterInfo : xml.cfg.XmlMarshaller
    {
        public int id = (int)0;

        public int regionid = (int)0;

        public readonly System.Collections.Generic.Dictionary<int, int> monsters = new System.Collections.Generic.Dictionary<int, int>();

        public xml.cfg.cmd.action.MultiBonus clearaward;

        /// <summary>
        /// 将当前实例写入Xml
        /// </summary>
        /// <param name="tw">Xml的输出流</param>
        public override void Write(System.IO.TextWriter tw)
        {
            xml.cfg.XmlMarshaller.Write(tw, "id", this.id);
            xml.cfg.XmlMarshaller.Write(tw, "regionid", this.regionid);
            xml.cfg.XmlMarshaller.Write(tw, "clearaward", this.clearaward);
            xml.cfg.XmlMarshaller.Write<int, int>(tw, "monsters", this.monsters);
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
                    case "clearaward":
                        this.clearaward = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(node0, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    case "monsters":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.monsters.Add(xml.cfg.XmlMarshaller.ReadInt(xml.cfg.XmlMarshaller.GetOnlyChild(child, "key")), xml.cfg.XmlMarshaller.ReadInt(xml.cfg.XmlMarshaller.GetOnlyChild(child, "value")));
                        });
                        break;
                }
            }
        }
    }
}
