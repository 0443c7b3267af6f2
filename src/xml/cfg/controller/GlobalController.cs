/*
 * Abstract base for globally scheduled activities. It holds the shared id, name, introcuction,
 * owner, duration and wait values, plus one nested Activity. Subclasses extend Write and Read by
 * calling these base versions first and then handling their own fields.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.controller
{
	///<summary>
	///全局活动
	///</summary>
	public abstract class GlobalController : XmlMarshaller {
		public int id = 0;
		public string name = "";
		public string introcuction = "";
		public string owner = "";
		public float duration = 0.0f;
		public int waitbeforeopen = 0;
		public int waitbeforeclose = 0;
		/// <summary>
		/// Read through ReadDynamicObject, which is given the xml.cfg.controller namespace rather
		/// than a fixed type name, because Activity itself is abstract. It stays null when the
		/// element is absent.
		/// </summary>
		public Activity activity;
		
		protected GlobalController(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "introcuction", introcuction);
			Write(_1, "owner", owner);
			Write(_1, "duration", duration);
			Write(_1, "waitbeforeopen", waitbeforeopen);
			Write(_1, "waitbeforeclose", waitbeforeclose);
			Write(_1, "activity", activity);
		}
		
		/// <summary>
		/// Names handled only by a subclass fall through this switch untouched, which lets the
		/// subclass scan the same children again afterwards.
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
				case "duration":
					duration = ReadFloat(_2);
					break;
				case "waitbeforeopen":
					waitbeforeopen = ReadInt(_2);
					break;
				case "waitbeforeclose":
					waitbeforeclose = ReadInt(_2);
					break;
				case "activity":
					activity = ReadDynamicObject<Activity>(_2, "xml.cfg.controller");
					break;
				}
			}
		}
	}
}
