/*
 * Holds a date plus a time of day as six independent integers and maps each one to an XML child of
 * the same name. Inside this namespace, the class name takes precedence over System.DateTime, so
 * code here that writes DateTime gets this type even with the using System directive.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///年-月-日  小时：分钟：秒
	///</summary>
	public class DateTime : XmlMarshaller {
		public int year = 0;
		public int month = 0;
		public int day = 0;
		public int hour = 0;
		public int minute = 0;
		public int second = 0;
		
		public DateTime(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "year", year);
			Write(_1, "month", month);
			Write(_1, "day", day);
			Write(_1, "hour", hour);
			Write(_1, "minute", minute);
			Write(_1, "second", second);
		}
		
		/// <summary>
		/// Children may come in any order. If a name appears twice the later value wins, and absent
		/// fields stay 0.
		/// </summary>
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "year":
					year = ReadInt(_2);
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
