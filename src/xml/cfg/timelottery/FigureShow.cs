/*
 * Holds a pet id, a pet name and a figuretype for display, marshalled as XML elements.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.timelottery{
	//FigureShow caveshow配置
	public class FigureShow : XmlMarshaller{
		public int petID = 0;
		public string petName = "";
		public string figuretype = "NULL";
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "petID",petID);
			XmlMarshaller.Write(_1, "petName",petName);
			XmlMarshaller.Write(_1, "figuretype",figuretype);
			// figuretype is checked only on Write, and only after it is emitted. A value outside
			// Enums.FigureType, which Read accepts freely, throws System.Exception here.
			if(!Enums.FigureType.Contains(figuretype)) throw new System.Exception("FigureType.figuretype="+figuretype+" isn't valid enum value");
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "petID":
						petID = XmlMarshaller.ReadInt(_2);
						break;
					case "petName":
						petName = XmlMarshaller.ReadString(_2);
						break;
					case "figuretype":
						figuretype = XmlMarshaller.ReadString(_2);
						break;
				} 
			} 
		} 
	} 
}
