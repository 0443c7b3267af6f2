/*
 * One exchange entry with an id, a name, a category index and a default yuanbao value, written in
 * that order and read by element name, with defaults kept for anything absent.
 */
using System.IO;
using System.Linq;
using System.Xml;
using System;

namespace xml.cfg.exchange
{
    //!!!!!!!!!!!请不要修改该文件的任何内容!!!!!!!!!!!

    public class Exchange : XmlMarshaller
    {
        public int id = 0;
        public string name = "";
        /// <summary>
        /// Defaults to "NULL", and Write validates whatever value is held here, default included.
        /// </summary>
        public string index = "NULL";
        public int defaultyuanbao = 0;

        public override void Write(TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "name", name);
            Write(_1, "index", index);
            // index is checked against Enums.Category only after it has been written, so an index
            // not in Category throws with the record half written.
            if (!Enums.Category.Contains(index)) throw new Exception("Category.index=" + index + " isn't valid enum value");
            Write(_1, "defaultyuanbao", defaultyuanbao);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id": id = ReadInt(_2); break;
                    case "name": name = ReadString(_2); break;
                    case "index": index = ReadString(_2); break;
                    case "defaultyuanbao": defaultyuanbao = ReadInt(_2); break;
                }
            }
        }
    }
}
