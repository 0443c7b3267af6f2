/*
 * Concrete Activity with no fields of its own; its Write and Read only defer to the empty base
 * behaviour.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.controller
{
	public class Normal : Activity {
		
		public Normal(){
		}
		public override void Write(TextWriter _1) {
			base.Write(_1);
		}
		
		public override void Read(XmlNode _1) {
			base.Read(_1);
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				}
			}
		}
	}
}
