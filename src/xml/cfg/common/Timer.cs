/*
 * Holds one timer definition and converts each field to and from a same-named XML child. The
 * fields are an id, a name, a comment string, an integer timer type, and a month, day, hour,
 * minute and second.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///定时器类型
	///</summary>
	public class Timer : XmlMarshaller {
		public int id = 0;
		public string name = "";
		public string comment = "";
		/// <summary>
		/// Kept as a raw integer. Nothing in this class interprets it or checks it against the
		/// month and day fields.
		/// </summary>
		public int timertype = 0;
		public int month = 0;
		public int day = 0;
		public int hour = 0;
		public int minute = 0;
		public int second = 0;
		
		public Timer(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "comment", comment);
			Write(_1, "timertype", timertype);
			Write(_1, "month", month);
			Write(_1, "day", day);
			Write(_1, "hour", hour);
			Write(_1, "minute", minute);
			Write(_1, "second", second);
		}
		
		/// <summary>
		/// Unmatched child names fall through the switch untouched, so a missing field keeps its
		/// default of 0 or an empty string.
		/// </summary>
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "id":
					id = ReadInt(_2);
					break;
				case "name":
					name = ReadString(_2);
					break;
				case "comment":
					comment = ReadString(_2);
					break;
				case "timertype":
					timertype = ReadInt(_2);
					break;
				case "month":
					month = ReadInt(_2);
					break;
				case "day":
					day = ReadInt(_2);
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
