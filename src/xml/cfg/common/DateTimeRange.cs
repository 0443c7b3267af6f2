/*
 * Pairs two xml.cfg.common.DateTime values as a begin time and an end time, reading each nested
 * element through ReadObject with the full type name.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///时间范围
	///</summary>
	public class DateTimeRange : XmlMarshaller {
		/// <summary>
		/// Both ends stay null if their element is absent, and Read does not check that begintime
		/// comes before endtime.
		/// </summary>
		public DateTime begintime;
		public DateTime endtime;
		
		public DateTimeRange(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "begintime", begintime);
			Write(_1, "endtime", endtime);
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "begintime":
					begintime = ReadObject<DateTime>(_2, "xml.cfg.common.DateTime");
					break;
				case "endtime":
					endtime = ReadObject<DateTime>(_2, "xml.cfg.common.DateTime");
					break;
				}
			}
		}
	}
}
