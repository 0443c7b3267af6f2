/*
 * Describes a special event that finishes a task: its type, ids, an optional location, a CG
 * playing type, a count and a description. Write emits the fields in declaration order and rejects
 * an eventtype or playcgtype outside its Enums set. Read fills fields by element name without
 * validation.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.task{
	public class FinishSpecialEventData : XmlMarshaller{
		public string eventtype = "NULL";
		public int id = 0;
		public int targetid = 0;
		/// <summary>
		/// Null until a location element is read; Write then passes null through.
		/// </summary>
		public LocationPointData location;
		public string playcgtype = "NULL";
		public int count = 0;
		public string description = "";
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "eventtype",eventtype);
			if(!Enums.EFinishSpecialEventType.Contains(eventtype)) throw new System.Exception("EFinishSpecialEventType.eventtype="+eventtype+" isn't valid enum value");
			XmlMarshaller.Write(_1, "id",id);
			XmlMarshaller.Write(_1, "targetid",targetid);
			XmlMarshaller.Write(_1,"location", location);
			XmlMarshaller.Write(_1, "playcgtype",playcgtype);
			// As with eventtype, the check follows the write. A bad playcgtype throws after it is
			// emitted, and count and description are never written.
			if(!Enums.EPlayingCGType.Contains(playcgtype)) throw new System.Exception("EPlayingCGType.playcgtype="+playcgtype+" isn't valid enum value");
			XmlMarshaller.Write(_1, "count",count);
			XmlMarshaller.Write(_1, "description",description);
		}
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "eventtype":
						eventtype = XmlMarshaller.ReadString(_2);
						break;
					case "id":
						id = XmlMarshaller.ReadInt(_2);
						break;
					case "targetid":
						targetid = XmlMarshaller.ReadInt(_2);
						break;
					case "location":
						location = XmlMarshaller.ReadObject<LocationPointData>(_2,"xml.cfg.task.LocationPointData");
						break;
					case "playcgtype":
						playcgtype = XmlMarshaller.ReadString(_2);
						break;
					case "count":
						count = XmlMarshaller.ReadInt(_2);
						break;
					case "description":
						description = XmlMarshaller.ReadString(_2);
						break;
				} 
			} 
		} 
	} 
}
