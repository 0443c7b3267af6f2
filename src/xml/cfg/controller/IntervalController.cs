/*
 * Extends GlobalController with a start moment (year, month, day, hour and minute) and an interval
 * in days for an activity that recurs periodically.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.controller
{
	///<summary>
	///prototype(伪类)修改 周期性控制类型,隔一段 configurable的时间就会自动开始
	///</summary>
	public class IntervalController : GlobalController {
		public int hour = 0;
		public int minute = 0;
		public int year = 0;
		public int month = 0;
		public int day = 0;
		public int intervaldays = 0;
		
		public IntervalController(){
		}
		public override void Write(TextWriter _1) {
			// Base fields are written first, so in the output they come before the subclass
			// fields.
			base.Write(_1);
			Write(_1, "hour", hour);
			Write(_1, "minute", minute);
			Write(_1, "year", year);
			Write(_1, "month", month);
			Write(_1, "day", day);
			Write(_1, "intervaldays", intervaldays);
		}
		
		public override void Read(XmlNode _1) {
			// The base pass fills the shared fields. This second pass over the same children picks
			// up only the names below and skips the rest.
			base.Read(_1);
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "hour":
					hour = ReadInt(_2);
					break;
				case "minute":
					minute = ReadInt(_2);
					break;
				case "year":
					year = ReadInt(_2);
					break;
				case "month":
					month = ReadInt(_2);
					break;
				case "day":
					day = ReadInt(_2);
					break;
				case "intervaldays":
					intervaldays = ReadInt(_2);
					break;
				}
			}
		}
	}
}
