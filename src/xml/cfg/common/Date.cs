/*
 * Holds a calendar date as three separate integers and round-trips them through XML child elements
 * named year, month and day.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///年-月-日
	///</summary>
	public class Date : XmlMarshaller {
		public int year = 0;
		public int month = 0;
		public int day = 0;
		
		public Date(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "year", year);
			Write(_1, "month", month);
			Write(_1, "day", day);
		}
		
		/// <summary>
		/// No range check is made, so a month of 13 passes through unchanged, and a missing day
		/// element leaves day at 0.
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
				}
			}
		}
	}
}
