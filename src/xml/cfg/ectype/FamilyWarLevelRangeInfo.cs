// This is generated file. DO NOT EDIT!
namespace xml.cfg.ectype
{
    using xml.cfg;
    using System.IO;
    using System.Collections.Generic;
    using System.Xml;

    public class FamilyWarLevelRangeInfo : xml.cfg.XmlMarshaller
    {
        public int minlevel = (int)0;

        public readonly System.Collections.Generic.List<int> towerids = new System.Collections.Generic.List<int>();

        /// <summary>
        /// 将当前实例写入Xml
        /// </summary>
        /// <param name="tw">Xml的输出流</param>
        public override void Write(System.IO.TextWriter tw)
        {
            xml.cfg.XmlMarshaller.Write(tw, "minlevel", this.minlevel);
            xml.cfg.XmlMarshaller.Write<int>(tw, "towerids", this.towerids);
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
                    case "minlevel":
                        this.minlevel = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "towerids":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.towerids.Add(xml.cfg.XmlMarshaller.ReadInt(child));
                        });
                        break;
                }
            }
        }
    }
}
