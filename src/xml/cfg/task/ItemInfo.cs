/*
 * Names an item, its count and a professionbelongs value, written as three integer elements and
 * read back by element name. Zero is the default for each field, so after Read an absent element
 * cannot be told apart from an explicit 0.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.task{
	public class ItemInfo : XmlMarshaller{
		public int itemid = 0;
		public int itemcount = 0;
		public int professionbelongs = 0;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "itemid",itemid);
			XmlMarshaller.Write(_1, "itemcount",itemcount);
			XmlMarshaller.Write(_1, "professionbelongs",professionbelongs);
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "itemid":
						itemid = XmlMarshaller.ReadInt(_2);
						break;
					case "itemcount":
						itemcount = XmlMarshaller.ReadInt(_2);
						break;
					case "professionbelongs":
						professionbelongs = XmlMarshaller.ReadInt(_2);
						break;
				} 
			} 
		} 
	} 
}
