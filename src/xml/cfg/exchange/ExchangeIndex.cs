/*
 * An id, a category name, a display string and a parent category name, where both category strings
 * are validated against Enums.Category during Write, each right after it is written.
 */
using System.IO;
using System.Linq;
using System.Xml;
using System;

namespace xml.cfg.exchange
{
    //!!!!!!!!!!!请不要修改该文件的任何内容!!!!!!!!!!!

    public class ExchangeIndex : XmlMarshaller
    {
        public int id = 0;
        public string name = "NULL";
        public string displayname = "";
        /// <summary>
        /// Defaults to "NULL", so an entry read without parentindex only writes successfully if
        /// Enums.Category contains that string.
        /// </summary>
        public string parentindex = "NULL";

        public override void Write(TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "name", name);
            if (!Enums.Category.Contains(name)) throw new Exception("Category.name=" + name + " isn't valid enum value");
            Write(_1, "displayname", displayname);
            Write(_1, "parentindex", parentindex);
            // If this check fails, id, name, displayname and parentindex are already in the
            // writer.
            if (!Enums.Category.Contains(parentindex)) throw new Exception("Category.parentindex=" + parentindex + " isn't valid enum value");
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id": id = ReadInt(_2); break;
                    case "name": name = ReadString(_2); break;
                    case "displayname": displayname = ReadString(_2); break;
                    case "parentindex": parentindex = ReadString(_2); break;
                }
            }
        }
    }
}
