// This is generated file. DO NOT EDIT!
namespace xml.cfg.ectype
{
    using xml.cfg;
    using System.IO;
    using System.Xml;

    public class GodMonsterInfo : xml.cfg.XmlMarshaller
    {
        public int id = (int)0;

        public xml.cfg.map.Vector2 position;

        public float orientangle = 0F;

        /// <summary>
        /// 将当前实例写入Xml
        /// </summary>
        /// <param name="tw">Xml的输出流</param>
        public override void Write(System.IO.TextWriter tw)
        {
            xml.cfg.XmlMarshaller.Write(tw, "id", this.id);
            xml.cfg.XmlMarshaller.Write(tw, "position", this.position);
            xml.cfg.XmlMarshaller.Write(tw, "orientangle", this.orientangle);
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
                    case "position":
                        this.position = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(node0, "xml.cfg.map.Vector2");
                        break;
                    case "orientangle":
                        this.orientangle = xml.cfg.XmlMarshaller.ReadFloat(node0);
                        break;
                }
            }
        }
    }
}
