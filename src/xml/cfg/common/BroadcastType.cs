/*
 * Holds one broadcast-type entry, an integer id and a name, and maps it to and from XML child
 * elements of the same names. Read ignores any child it does not recognise.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///配置播放配置表的类型
	///</summary>
	public class BroadcastType : XmlMarshaller {
		public int id = 0;
		public string name = "";
		
		public BroadcastType(){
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
