/*
 * Holds the settings of one instance controller, all round-tripped through same-named XML
 * children: an id, a name, introcuction text, an owner, an initial on/off flag, a duration and two
 * wait values. It carries most of GlobalController's fields but does not derive from it, and it
 * has no nested activity.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.controller
{
	///<summary>
	///副本控制器
	///</summary>
	public class EctypeController : XmlMarshaller {
		public int id = 0;
		public string name = "";
		public string introcuction = "";
		public string owner = "";
		public bool initalstatus = false;
		/// <summary>
		/// Read as a float, while the two wait values are integers; this class fixes no unit for
		/// any of them.
		/// </summary>
		public float duration = 0.0f;
		public int waitbeforeopen = 0;
		public int waitbeforeclose = 0;
		
		public EctypeController(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "introcuction", introcuction);
			Write(_1, "owner", owner);
			Write(_1, "initalstatus", initalstatus);
			Write(_1, "duration", duration);
			Write(_1, "waitbeforeopen", waitbeforeopen);
			Write(_1, "waitbeforeclose", waitbeforeclose);
		}
		
		/// <summary>
		/// Fields are matched by element name, so the order of children in the XML does not matter.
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
				case "introcuction":
					introcuction = ReadString(_2);
					break;
				case "owner":
					owner = ReadString(_2);
					break;
				case "initalstatus":
					initalstatus = ReadBool(_2);
					break;
				case "duration":
					duration = ReadFloat(_2);
					break;
				case "waitbeforeopen":
					waitbeforeopen = ReadInt(_2);
					break;
				case "waitbeforeclose":
					waitbeforeclose = ReadInt(_2);
					break;
				}
			}
		}
	}
}
