/*
 * Holds the dynamic tips for the activity frame as a string-to-string map, plus an integer tip
 * display duration, and serialises both to XML.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.dailyactivity
{
	///<summary>
	///活动界面ActivityFrame.UI.xml中的动态提示信息
	///</summary>
	public class activitytip : XmlMarshaller {
		public readonly Dictionary<string, string> activitytipmap = new Dictionary<string, string>();
		public int tipshowduration = 0;
		
		public activitytip(){
		}
		public override void Write(TextWriter _1) {
			Write<string, string>(_1, "activitytipmap", activitytipmap); // basic dictionary
			Write(_1, "tipshowduration", tipshowduration);
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "activitytipmap":
					// Each entry element must supply key and value children. Dictionary.Add throws
					// on a repeated key, including a key already added by an earlier Read on this
					// instance.
					GetChilds(_2).ForEach(_3 => activitytipmap.Add(ReadString(GetOnlyChild(_3, "key")), ReadString(GetOnlyChild(_3, "value"))));
					break;
				case "tipshowduration":
					tipshowduration = ReadInt(_2);
					break;
				}
			}
		}
	}
}
