/*
 * Aggregates the setting types: a GraphicSetting list, a default FogSetting list, a per-key map of
 * LinearFogSettingList, a string-to-int map and three plain lists. Read walks the children once,
 * appending list items and adding map entries as it meets each element, so document order decides
 * list order. Write emits all seven members in declaration order through the generic list and map
 * overloads.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.setting
{
    public class SettingConfig : XmlMarshaller {
        public readonly List<GraphicSetting> graphicsettings = new List<GraphicSetting>();
        /// <summary>
        /// Both maps are filled with Dictionary.Add. A key repeated within one element, or across
        /// repeated elements, throws ArgumentException and aborts Read, and the entries added
        /// before it stay in place.
        /// </summary>
        public readonly Dictionary<string, int> sceneobjectlayermap = new Dictionary<string, int>();
        public readonly List<FogSetting> defaultfogsettings = new List<FogSetting>();
        public readonly Dictionary<string, LinearFogSettingList> scenefogsettings = new Dictionary<string, LinearFogSettingList>();
        public readonly List<string> ignorefogscenes = new List<string>();
        /// <summary>
        /// androidmemthreshold and iosmemthreshold are separate int lists with no sorting or count
        /// check, so their order is exactly the document order of their children.
        /// </summary>
        public readonly List<int> androidmemthreshold = new List<int>();
        public readonly List<int> iosmemthreshold = new List<int>();
        public override void Write(TextWriter _1) {
            Write<GraphicSetting>(_1, "graphicsettings", graphicsettings);
            Write<string, int>(_1, "sceneobjectlayermap", sceneobjectlayermap);
            Write<FogSetting>(_1, "defaultfogsettings", defaultfogsettings);
            Write<string, LinearFogSettingList>(_1, "scenefogsettings", scenefogsettings);
            Write<string>(_1, "ignorefogscenes", ignorefogscenes);
            Write<int>(_1, "androidmemthreshold", androidmemthreshold);
            Write<int>(_1, "iosmemthreshold", iosmemthreshold);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "graphicsettings":
                            GetChilds(_2).ForEach(_3 =>  graphicsettings.Add(ReadObject<GraphicSetting>(_3, "xml.cfg.setting.GraphicSetting")));
                            break;
                    case "sceneobjectlayermap":
                            GetChilds(_2).ForEach(_3 =>  sceneobjectlayermap.Add(ReadString(GetOnlyChild(_3, "key")), ReadInt(GetOnlyChild(_3, "value"))));
                            break;
                    case "defaultfogsettings":
                            GetChilds(_2).ForEach(_3 =>  defaultfogsettings.Add(ReadObject<FogSetting>(_3, "xml.cfg.setting.FogSetting")));
                            break;
                    case "scenefogsettings":
                            // The key is a string from the "key" child, and the "value" child is
                            // parsed as a whole LinearFogSettingList object, so each key carries
                            // its own list of linear fog settings.
                            GetChilds(_2).ForEach(_3 =>  scenefogsettings.Add(ReadString(GetOnlyChild(_3, "key")), ReadObject<LinearFogSettingList>(GetOnlyChild(_3, "value"), "xml.cfg.setting.LinearFogSettingList")));
                            break;
                    case "ignorefogscenes":
                            GetChilds(_2).ForEach(_3 =>  ignorefogscenes.Add(ReadString(_3)));
                            break;
                    case "androidmemthreshold":
                            GetChilds(_2).ForEach(_3 =>  androidmemthreshold.Add(ReadInt(_3)));
                            break;
                    case "iosmemthreshold":
                            GetChilds(_2).ForEach(_3 =>  iosmemthreshold.Add(ReadInt(_3)));
                            break;
                };
            }
        }
    }
}
