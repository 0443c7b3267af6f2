/*
 * Action subclass adding one text field. Write emits the base fields before it, and Read lets the
 * base pick out its fields before scanning the same children again for this one.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    /**
     * 添加描述类
     * 
     */
    public class AddDescription : Action
    {
        public string content = "";//描述内容

        override public void Write(TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "content", content);
        }

        override public void Read(XmlNode _1)
        {
            base.Read(_1);
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "content":
                        this.content = XmlMarshaller.ReadString(_2);
                        break;



                }
            }
        }
    }
}
