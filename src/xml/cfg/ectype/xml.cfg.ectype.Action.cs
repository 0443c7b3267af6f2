/*
 * Abstract base for action records that writes two shared fields to XML and reads them back.
 * Subclasses call these base methods first, then handle their own elements on the same node.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    /**
     * 动作类型表
     * 
     */
    public abstract class Action : XmlMarshaller
    {
        public int actionid = 0;//物品类型ID
        public bool isglobal = false;

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "actionid", actionid);
            XmlMarshaller.Write(_1, "isglobal", isglobal);
        }

        override public void Read(XmlNode _1)
        {
            // Child names the switch does not list are skipped, so a subclass's elements pass
            // through here untouched and are read by that subclass's own loop.
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "actionid":
                        this.actionid = XmlMarshaller.ReadInt(_2);
                        break;

                    case "isglobal":
                        this.isglobal = XmlMarshaller.ReadBool(_2);
                        break;



                }
            }
        }
    }
}
