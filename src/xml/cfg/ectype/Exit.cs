/*
 * Extends Action with an integer id and an isopen flag. Write sends the base class's own fields to
 * the writer before these two, and Read lets the base class read its part before this class reads
 * its own.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class Exit : Action
    {
        public int id = 0;
        public bool isopen = false;

        override public void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "isopen", isopen);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            // After the base read, this loop takes only the "id" and "isopen" children and ignores
            // every other child, so elements that are absent leave the defaults 0 and false.
            base.Read(_1);
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id":
                        id = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "isopen":
                        isopen = (bool)XmlMarshaller.ReadBool(_2);
                        break;
                }
            }
        }
    }
}
