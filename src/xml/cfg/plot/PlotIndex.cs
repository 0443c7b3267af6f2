/*
 * Indexes one plot: a string index, a numeric id, a display name and introduction, a map name and
 * map id, and a CutsceneGroup. Write emits the seven elements in declaration order and Read
 * assigns each by element name, reading cutscenegroup as a nested object.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.plot
{
    public class PlotIndex : XmlMarshaller
    {
        public string index = "";
        public int id = 0;
        public string displayname = "";
        public string introduction = "";
        public string mapname = "";
        public int mapid = 0;
        public CutsceneGroup cutscenegroup;
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "index", index);
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "displayname", displayname);
            XmlMarshaller.Write(_1, "introduction", introduction);
            XmlMarshaller.Write(_1, "mapname", mapname);
            XmlMarshaller.Write(_1, "mapid", mapid);
            XmlMarshaller.Write(_1, "cutscenegroup", cutscenegroup);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "index": index = XmlMarshaller.ReadString(child); break;
                    case "id": id = XmlMarshaller.ReadInt(child); break;
                    case "displayname": displayname = XmlMarshaller.ReadString(child); break;
                    case "introduction": introduction = XmlMarshaller.ReadString(child); break;
                    case "mapname": mapname = XmlMarshaller.ReadString(child); break;
                    case "mapid": mapid = XmlMarshaller.ReadInt(child); break;
                    // cutscenegroup has no initializer, so it stays null when the element is
                    // absent, while the other fields fall back to empty strings or 0.
                    case "cutscenegroup": cutscenegroup = XmlMarshaller.ReadObject<CutsceneGroup>(child, typeof(CutsceneGroup).FullName); break;
                }
            }
        }
    }
}
