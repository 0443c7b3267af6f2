/*
 * Maps a tip id to its content text for XML storage. id must be in Enums.TipsCode when written,
 * but Read stores any string. A bad id therefore surfaces only as a System.Exception on Write, and
 * content is then not written.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.tips{
	//提示内容配置
	public class TipsContent : XmlMarshaller{
		public string id = "NULL";
		public string content = "";
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "id",id);
			if(!Enums.TipsCode.Contains(id)) throw new System.Exception("TipsCode.id="+id+" isn't valid enum value");
			XmlMarshaller.Write(_1, "content",content);
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "id":
						id = XmlMarshaller.ReadString(_2);
						break;
					case "content":
						content = XmlMarshaller.ReadString(_2);
						break;
				} 
			} 
		} 
	} 
}
