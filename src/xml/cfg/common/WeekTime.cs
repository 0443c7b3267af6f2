/*
 * Holds a point in the week as weekday, hour, minute and second integers, serialised as same-named
 * XML children.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///卡时间
	///</summary>
	public class WeekTime : XmlMarshaller {
		/// <summary>
		/// Read copies whatever integer the element holds, with no range check, so the weekday
		/// numbering is left to whatever consumes this value.
		/// </summary>
		public int weekday = 0;
		public int hour = 0;
		public int minute = 0;
		public int second = 0;
		
		public WeekTime(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "weekday", weekday);
			Write(_1, "hour", hour);
			Write(_1, "minute", minute);
			Write(_1, "second", second);
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "weekday":
					weekday = ReadInt(_2);
					break;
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
