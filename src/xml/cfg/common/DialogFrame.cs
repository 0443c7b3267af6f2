/*
 * Holds a dialog frame entry with an integer id, a name and a frame string, and round-trips the
 * three through same-named XML children. Unknown children are skipped, and missing ones keep their
 * empty defaults.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///普通框架展示消息到客户端或者聊天界面
	///</summary>
	public class DialogFrame : XmlMarshaller {
		public int id = 0;
		public string name = "";
		public string frame = "";
		
		public DialogFrame(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "frame", frame);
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
				case "frame":
					frame = ReadString(_2);
					break;
				}
			}
		}
	}
}
