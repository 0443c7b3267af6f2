/*
 * Holds one weekend activity tab with an order, a name, a label and a string tabindex. It has the
 * same fields and XML layout as DailyActivityTab but is a separate type.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.dailyactivity
{
	///<summary>
	///周末活动标签
	///</summary>
	public class WeekendActivityTab : XmlMarshaller {
		public int order = 0;
		public string name = "";
		public string label = "";
		public string tabindex = "";
		
		public WeekendActivityTab(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "order", order);
			Write(_1, "name", name);
			Write(_1, "label", label);
			Write(_1, "tabindex", tabindex);
		}
		
		/// <summary>
		/// Unknown children are skipped, and absent ones keep 0 or an empty string.
		/// </summary>
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "order":
					order = ReadInt(_2);
					break;
				case "name":
					name = ReadString(_2);
					break;
				case "label":
					label = ReadString(_2);
					break;
				case "tabindex":
					tabindex = ReadString(_2);
					break;
				}
			}
		}
	}
}
