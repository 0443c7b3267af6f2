/*
 * Extends GlobalController with a day of the month, an hour and a minute for a monthly schedule.
 * Write appends these after the base fields, and Read scans the children a second time to fill
 * them.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.controller
{
	///<summary>
	///prototype(伪类)修改 月规律性控制类型
	///</summary>
	public class MonthlyController : GlobalController {
		public int day = 0;
		public int hour = 0;
		public int minute = 0;
		
		public MonthlyController(){
		}
		public override void Write(TextWriter _1) {
			base.Write(_1);
			Write(_1, "day", day);
			Write(_1, "hour", hour);
			Write(_1, "minute", minute);
		}
		
		public override void Read(XmlNode _1) {
			base.Read(_1);
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "day":
					day = ReadInt(_2);
					break;
				case "hour":
					hour = ReadInt(_2);
					break;
				case "minute":
					minute = ReadInt(_2);
					break;
				}
			}
		}
	}
}
