/*
 * Holds one tab of the daily activity panel: a sort order, a name, a label and a tabindex string,
 * all round-tripped through same-named XML children.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.dailyactivity
{
	///<summary>
	///日常活动标签页
	///</summary>
	public class DailyActivityTab : XmlMarshaller {
		public int order = 0;
		public string name = "";
		public string label = "";
		/// <summary>
		/// Kept as a string, not an integer, both when it is written and when it is read.
		/// </summary>
		public string tabindex = "";
		
		public DailyActivityTab(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "order", order);
			Write(_1, "name", name);
			Write(_1, "label", label);
			Write(_1, "tabindex", tabindex);
		}
		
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
