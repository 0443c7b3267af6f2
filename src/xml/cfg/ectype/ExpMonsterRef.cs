/*
 * Ties a map id to a list of PointInfo entries. Write emits mapid and then the list, and Read
 * fills them by element name, appending one PointInfo for each child of refreshopint.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class ExpMonsterRef : XmlMarshaller
    {
        public int mapid = 0;
        /// <summary>
        /// Read dispatches on the exact string "refreshopint", so Write and Read must keep this
        /// element name spelled identically.
        /// </summary>
        public readonly List<PointInfo> refreshopint = new List<PointInfo>();

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "mapid", mapid);
            XmlMarshaller.Write<PointInfo>(_1, "refreshopint", refreshopint);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "mapid":
                        mapid = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "refreshopint":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => refreshopint.Add((PointInfo)XmlMarshaller.ReadObject<PointInfo>(_3, "xml.cfg.ectype.PointInfo")));
                        break;
                }
            }
        }

    }
}
