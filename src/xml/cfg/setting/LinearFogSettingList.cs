/*
 * Wraps a list of LinearFogSetting so that SettingConfig can use a whole list as one dictionary
 * value in scenefogsettings. Read appends one object per child, and Write passes the list back
 * under the same element name.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.setting
{
    public class LinearFogSettingList : XmlMarshaller {
        public readonly List<LinearFogSetting> linearfogsettinglist = new List<LinearFogSetting>();
        public override void Write(TextWriter _1) {
            Write<LinearFogSetting>(_1, "linearfogsettinglist", linearfogsettinglist);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "linearfogsettinglist":
                            GetChilds(_2).ForEach(_3 =>  linearfogsettinglist.Add(ReadObject<LinearFogSetting>(_3, "xml.cfg.setting.LinearFogSetting")));
                            break;
                };
            }
        }
    }
}
