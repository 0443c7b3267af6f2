/*
 * Pairs a VIP level with a DayLimit from cmd.condition and marshals both as XML. limit stays null
 * when no limit element is read, and Write then passes null on.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;

namespace xml.cfg.timelottery{
	//VipFree vipfree配置
	public class VipFree : XmlMarshaller{
		public int level = 0;
		public DayLimit limit;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "level",level);
			XmlMarshaller.Write(_1,"limit",limit);
		}
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "level":
						level = XmlMarshaller.ReadInt(_2);
						break;
					case "limit":
						limit = XmlMarshaller.ReadObject<DayLimit>(_2,"xml.cfg.cmd.condition.DayLimit");
						break;
				} 
			} 
		} 
	} 
}
