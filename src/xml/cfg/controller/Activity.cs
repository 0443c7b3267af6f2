/*
 * Abstract base for controller activities. It writes nothing, and its Read walks the child
 * elements without matching any name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.controller
{
	public abstract class Activity : XmlMarshaller {
		
		protected Activity(){
		}
		public override void Write(TextWriter _1) {
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				}
			}
		}
	}
}
