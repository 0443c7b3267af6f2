/*
 * Holds a career value and a list of per-level LevelStatusInfo entries. Write sends them out
 * through the XmlMarshaller helpers, and Read rebuilds them by switching on each child element's
 * name, ignoring any name it doesn't recognize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class BasicStatus : XmlMarshaller {
        public string career = "NULL";
        public readonly List<LevelStatusInfo> levelstatusinfo = new List<LevelStatusInfo>();
        public override void Write(TextWriter _1) {
            Write(_1, "career", career);
            // Rejects a career that is not in Enums.EProfessionType, but only after career has
            // already gone to the writer. The default "NULL" passes only if that set contains it,
            // and Read performs no such check.
            if (!Enums.EProfessionType.Contains(career)) throw new Exception(string.Format("EProfessionType.career={0} isn't valid enum value", career));
            Write<LevelStatusInfo>(_1, "levelstatusinfo", levelstatusinfo);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "career":
                            career = ReadString(_2);
                            break;
                    case "levelstatusinfo":
                            // Appends one LevelStatusInfo per child, so reading into the same
                            // instance twice accumulates entries rather than replacing them.
                            GetChilds(_2).ForEach(_3 =>  levelstatusinfo.Add(ReadObject<LevelStatusInfo>(_3, "xml.cfg.role.LevelStatusInfo")));
                            break;
                };
            }
        }
    }
}
