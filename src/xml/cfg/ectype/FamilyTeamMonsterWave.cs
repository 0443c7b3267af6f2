/*
 * Holds one wave's region id, monster id and count as three integers, written as named elements
 * and read back by matching each child's name. Missing elements leave 0, unknown ones are ignored,
 * and a repeated element overwrites the earlier value.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class FamilyTeamMonsterWave : XmlMarshaller
    {
        public int regionid = 0;
        public int monster = 0;
        public int num = 0;

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "regionid", regionid);
            XmlMarshaller.Write(_1, "monster", monster);
            XmlMarshaller.Write(_1, "num", num);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "regionid":
                        regionid = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "monster":
                        monster = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "num":
                        num = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                }
            }
        }

    }
}
