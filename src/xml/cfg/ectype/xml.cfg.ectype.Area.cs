/*
 * Abstract base with no fields of its own: Write emits nothing, and Read walks the children
 * without matching any name, leaving subclasses to handle every element.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    /**
     * 提示范围类型
     * 
     */
    public abstract class Area : XmlMarshaller
    {

        override public void Write(TextWriter _1)
        {
        }

        override public void Read(XmlNode _1)
        {
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {



                }
            }
        }
    }
}
