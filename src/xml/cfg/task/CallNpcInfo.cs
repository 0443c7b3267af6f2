/*
 * Holds a call-NPC record (npc id, location and two lifetimes) for XML through XmlMarshaller.
 * Write emits the four fields in a fixed order. Read takes child elements in any order, fills
 * those it knows and skips the rest.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.task{
	public class CallNpcInfo : XmlMarshaller{
		public int npcid = 0;
		/// <summary>
		/// Stays null unless Read meets a callnpclocation element; Write then passes null on.
		/// </summary>
		public LocationPointData callnpclocation;
		public int callnpclifetime = 0;
		public int lifetime = 0;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "npcid",npcid);
			XmlMarshaller.Write(_1,"callnpclocation", callnpclocation);
			XmlMarshaller.Write(_1, "callnpclifetime",callnpclifetime);
			XmlMarshaller.Write(_1, "lifetime",lifetime);
		}
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "npcid":
						npcid = XmlMarshaller.ReadInt(_2);
						break;
					case "callnpclocation":
						callnpclocation = XmlMarshaller.ReadObject<LocationPointData>(_2,"xml.cfg.task.LocationPointData");
						break;
					case "callnpclifetime":
						callnpclifetime = XmlMarshaller.ReadInt(_2);
						break;
					case "lifetime":
						lifetime = XmlMarshaller.ReadInt(_2);
						break;
				} 
			} 
		} 
	} 
}
