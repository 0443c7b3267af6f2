/*
 * Pairs a controllerid with a trigger flag and marshals them as two XML elements. Read fills them
 * by name and leaves 0 and false when an element is absent.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.task{
	//MonsterController monstercontroller配置
	public class MonsterController : XmlMarshaller{
		public int controllerid = 0;
		public bool trigger = false;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "controllerid",controllerid);
			XmlMarshaller.Write(_1, "trigger",trigger);
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "controllerid":
						controllerid = XmlMarshaller.ReadInt(_2);
						break;
					case "trigger":
						trigger = XmlMarshaller.ReadBool(_2);
						break;
				} 
			} 
		} 
	} 
}
