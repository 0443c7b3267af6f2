/*
 * Holds one set of graphics options: scalar ints and a bool, three string lists, a string-to-int
 * map and an integer fogsettingid. Read appends list items and map entries per child and sets
 * scalars directly. Write emits every member in declaration order, and the map goes through the
 * two-type Write overload.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.setting
{
    public class GraphicSetting : XmlMarshaller {
        public int camerafarclip = 0;
        /// <summary>
        /// The lists start empty and only grow on Read, so reading the same element twice appends a
        /// second copy of its items.
        /// </summary>
        public readonly List<string> scenestriplist = new List<string>();
        public readonly List<string> hideeffectlist = new List<string>();
        public bool hideothernamehp = false;
        public readonly List<string> hideflytextlist = new List<string>();
        /// <summary>
        /// Each entry comes from a child holding a "key" string and a "value" int, both fetched by
        /// GetOnlyChild. Dictionary.Add throws ArgumentException on a repeated key, so keys must be
        /// unique across the whole map, including across repeated loddistancemap elements.
        /// </summary>
        public readonly Dictionary<string, int> loddistancemap = new Dictionary<string, int>();
        public int fogsettingid = 0;
        public override void Write(TextWriter _1) {
            Write(_1, "camerafarclip", camerafarclip);
            Write<string>(_1, "scenestriplist", scenestriplist);
            Write<string>(_1, "hideeffectlist", hideeffectlist);
            Write(_1, "hideothernamehp", hideothernamehp);
            Write<string>(_1, "hideflytextlist", hideflytextlist);
            Write<string, int>(_1, "loddistancemap", loddistancemap);
            Write(_1, "fogsettingid", fogsettingid);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "camerafarclip":
                            camerafarclip = ReadInt(_2);
                            break;
                    case "scenestriplist":
                            GetChilds(_2).ForEach(_3 =>  scenestriplist.Add(ReadString(_3)));
                            break;
                    case "hideeffectlist":
                            GetChilds(_2).ForEach(_3 =>  hideeffectlist.Add(ReadString(_3)));
                            break;
                    case "hideothernamehp":
                            hideothernamehp = ReadBool(_2);
                            break;
                    case "hideflytextlist":
                            GetChilds(_2).ForEach(_3 =>  hideflytextlist.Add(ReadString(_3)));
                            break;
                    case "loddistancemap":
                            GetChilds(_2).ForEach(_3 =>  loddistancemap.Add(ReadString(GetOnlyChild(_3, "key")), ReadInt(GetOnlyChild(_3, "value"))));
                            break;
                    case "fogsettingid":
                            fogsettingid = ReadInt(_2);
                            break;
                };
            }
        }
    }
}
