// This is generated file. DO NOT EDIT!
namespace xml.cfg.ectype
{
    using xml.cfg;
    using System.IO;
    using System.Xml;

    public class GradeBonus : xml.cfg.XmlMarshaller
    {
        public int grade = (int)0;

        public xml.cfg.cmd.action.MultiBonus bonus;

        /// <summary>
        /// 将当前实例写入Xml
        /// </summary>
        /// <param name="tw">Xml的输出流</param>
        public override void Write(System.IO.TextWriter tw)
        {
            xml.cfg.XmlMarshaller.Write(tw, "grade", this.grade);
            xml.cfg.XmlMarshaller.Write(tw, "bonus", this.bonus);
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
                    case "grade":
                        this.grade = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "bonus":
                        this.bonus = xml.cfg.XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(node0, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }
    }
}
