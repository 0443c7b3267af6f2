// This is generated file. DO NOT EDIT!
namespace xml.cfg.ectype
{
    using xml.cfg;
    using System.IO;
    using System.Xml;

    public class FamilyWarAward : xml.cfg.XmlMarshaller
    {
        public int level = (int)0;

        public xml.cfg.cmd.action.MultiBonus award;

        /// <summary>
        /// 将当前实例写入Xml
        /// </summary>
        /// <param name="tw">Xml的输出流</param>
        public override void Write(System.IO.TextWriter tw)
        {
            xml.cfg.XmlMarshaller.Write(tw, "level", this.level);
            xml.cfg.XmlMarshaller.Write(tw, "award", this.award);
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
                    case "level":
                        this.level = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "award":
                        this.award = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(node0, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }
    }
}
