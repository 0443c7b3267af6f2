/*
 * Pairs two DayTime values as begintime and endtime. Read builds each one from its nested element,
 * and either stays null when its element is missing from the XML node.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///时间范围
	///</summary>
	public class DayTimeRange : XmlMarshaller {
		public DayTime begintime;
		public DayTime endtime;
		
		public DayTimeRange(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "begintime", begintime);
			Write(_1, "endtime", endtime);
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "begintime":
					begintime = ReadObject<DayTime>(_2, "xml.cfg.common.DayTime");
					break;
				case "endtime":
					endtime = ReadObject<DayTime>(_2, "xml.cfg.common.DayTime");
					break;
				}
			}
		}
	}
}
