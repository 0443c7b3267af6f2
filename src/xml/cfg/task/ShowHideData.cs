/*
 * Groups ShowHideGroup entries with a worldmapid and an alias for XML storage. Each child of the
 * showhide element is read as a ShowHideGroup and appended to the readonly list, so the list grows
 * across repeated elements or repeated Read calls. The two scalars are set by name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.task{
	//ShowHideData showhidegroup配置
	public class ShowHideData : XmlMarshaller{
		public readonly List<ShowHideGroup> showhide = new List<ShowHideGroup>();
		public int worldmapid = 0;
		public string alias = "";
		public override void Write(TextWriter _1){
			XmlMarshaller.Write<ShowHideGroup>(_1, "showhide",showhide);
			XmlMarshaller.Write(_1, "worldmapid",worldmapid);
			XmlMarshaller.Write(_1, "alias",alias);
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "showhide":
						XmlMarshaller.GetChilds(_2).ForEach(_3 => showhide.Add(XmlMarshaller.ReadObject<ShowHideGroup>(_3,"xml.cfg.task.ShowHideGroup")));
						break;
					case "worldmapid":
						worldmapid = XmlMarshaller.ReadInt(_2);
						break;
					case "alias":
						alias = XmlMarshaller.ReadString(_2);
						break;
				} 
			} 
		} 
	} 
}
