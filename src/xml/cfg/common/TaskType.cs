/*
 * Holds a task type: an id, a name, a completion count limit and the integer id of a timer that
 * resets that count. All four are round-tripped through same-named XML children.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	///<summary>
	///日常完成次数和任务完成类型
	///</summary>
	public class TaskType : XmlMarshaller {
		public int id = 0;
		public string name = "";
		public int countlimit = 0;
		/// <summary>
		/// Stored as a plain integer id; nothing in this class resolves it to a timer object.
		/// </summary>
		public int resetcounttimerid = 0;
		
		public TaskType(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "countlimit", countlimit);
			Write(_1, "resetcounttimerid", resetcounttimerid);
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
				case "countlimit":
					countlimit = ReadInt(_2);
					break;
				case "resetcounttimerid":
					resetcounttimerid = ReadInt(_2);
					break;
				}
			}
		}
	}
}
