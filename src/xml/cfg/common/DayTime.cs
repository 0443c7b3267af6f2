/*
 * Holds a time of day as hour, minute and second integers and round-trips them through same-named
 * XML children. There is no range check, so an hour of 25 is kept exactly as read.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///小时：分钟：秒
	///</summary>
	public class DayTime : XmlMarshaller {
		public int hour = 0;
		public int minute = 0;
		public int second = 0;
		
		public DayTime(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "hour", hour);
			Write(_1, "minute", minute);
			Write(_1, "second", second);
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "hour":
					hour = ReadInt(_2);
					break;
				case "minute":
					minute = ReadInt(_2);
					break;
				case "second":
					second = ReadInt(_2);
					break;
				}
			}
		}
	}
}
