/*
 * Pairs two WeekTime values as the start and end of a weekly window, each read from its nested
 * element through ReadObject. An absent end stays null, and no ordering between the two is
 * checked.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///卡时间范围
	///</summary>
	public class WeekTimeRange : XmlMarshaller {
		public WeekTime begintime;
		public WeekTime endtime;
		
		public WeekTimeRange(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "begintime", begintime);
			Write(_1, "endtime", endtime);
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "begintime":
					begintime = ReadObject<WeekTime>(_2, "xml.cfg.common.WeekTime");
					break;
				case "endtime":
					endtime = ReadObject<WeekTime>(_2, "xml.cfg.common.WeekTime");
					break;
				}
			}
		}
	}
}
