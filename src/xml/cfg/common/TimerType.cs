/*
 * Holds a timer-type entry of id and name and converts it to and from XML. Write puts id before
 * name, and Read accepts the same-named children in any order.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///时钟类型
	///</summary>
	public class TimerType : XmlMarshaller {
		public int id = 0;
		public string name = "";
		
		public TimerType(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "id", id);
			Write(_1, "name", name);
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "id":
					id = ReadInt(_2);
					break;
				case "name":
					name = ReadString(_2);
					break;
				}
			}
		}
	}
}
