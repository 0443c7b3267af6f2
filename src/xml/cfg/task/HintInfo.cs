/*
 * Keeps three hint strings for a task's accepted, unaccepted and done states and marshals them to
 * XML. Write always emits all three, even when empty. Missing elements keep the empty-string
 * defaults, and Read ignores any other child names.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.task{
	public class HintInfo : XmlMarshaller{
		public string acceptedhint = "";
		public string unacceptedhint = "";
		public string donehint = "";
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "acceptedhint",acceptedhint);
			XmlMarshaller.Write(_1, "unacceptedhint",unacceptedhint);
			XmlMarshaller.Write(_1, "donehint",donehint);
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "acceptedhint":
						acceptedhint = XmlMarshaller.ReadString(_2);
						break;
					case "unacceptedhint":
						unacceptedhint = XmlMarshaller.ReadString(_2);
						break;
					case "donehint":
						donehint = XmlMarshaller.ReadString(_2);
						break;
				} 
			} 
		} 
	} 
}
