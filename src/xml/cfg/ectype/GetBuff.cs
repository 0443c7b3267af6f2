// This is generated file. DO NOT EDIT!
namespace xml.cfg.ectype
{
    using xml.cfg;
    using System.IO;
    using System.Xml;
    using System;

    public class GetBuff : xml.cfg.ectype.Action
    {
        public int characterid = (int)0;

        public int buffid = (int)0;

        /// <summary>
        /// 将当前实例写入Xml
        /// </summary>
        /// <param name="tw">Xml的输出流</param>
        public override void Write(System.IO.TextWriter tw)
        {
            base.Write(tw);
            xml.cfg.XmlMarshaller.Write(tw, "characterid", this.characterid);
            xml.cfg.XmlMarshaller.Write(tw, "buffid", this.buffid);
        }

        /// <summary>
        /// 从指定节点将Xml加载进实例
        /// </summary>
        /// <param name="node">指定的xml节点</param>
        public override void Read(System.Xml.XmlNode node)
        {
            base.Read(node);
            foreach (System.Xml.XmlNode node0 in xml.cfg.XmlMarshaller.GetChilds(node))
            {
                switch (node0.Name)
                {
                    case "characterid":
                        this.characterid = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "buffid":
                        this.buffid = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                }
            }
        }
    }
}
