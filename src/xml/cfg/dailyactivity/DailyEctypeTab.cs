/*
 * Holds a daily-activity instance tab with an order, a name and an ectypetype string. For Write to
 * succeed, that string must be a member of Enums.EctypeType.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;

namespace xml.cfg.dailyactivity
{
	///<summary>
	///日常活动副本标签
	///</summary>
	public class DailyEctypeTab : XmlMarshaller {
		public int order = 0;
		public string name = "";
		public string ectypetype = "NULL";
		
		public DailyEctypeTab(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "order", order);
			Write(_1, "name", name);
			Write(_1, "ectypetype", ectypetype);
			// The check runs only after all three fields are written, so an invalid value throws
			// when its text is already in the writer. Read performs no such check.
			if(!Enums.EctypeType.Contains(ectypetype))
				throw new Exception("EctypeType.ectypetype=" + ectypetype + " isn't valid enum value");
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "order":
					order = ReadInt(_2);
					break;
				case "name":
					name = ReadString(_2);
					break;
				case "ectypetype":
					ectypetype = ReadString(_2);
					break;
				}
			}
		}
	}
}
