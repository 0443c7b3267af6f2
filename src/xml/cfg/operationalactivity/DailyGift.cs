/*
 * Holds a gift condition bounded by a minimum VIP level and by daily and total limits, with
 * original and off YuanBao amounts. Write emits the base fields and then these five in order, and
 * Read fills them by element name.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.operationalactivity
{
	public class DailyGift :ActivityCondition
	{
		/// <summary>
		/// Every field starts null and stays null when its element is missing from the XML.
		/// </summary>
		public cmd.condition.MinVipLevel viplimit = null;
		public cmd.condition.DayLimit daylimit = null;
		public cmd.condition.Limit totallimit = null;
		public cmd.condition.YuanBao original = null;
		public cmd.condition.YuanBao off = null;
		
		public override void Write(TextWriter _1)
		{
			base.Write(_1);
			
			XmlMarshaller.Write(_1,"viplimit", viplimit);
			XmlMarshaller.Write(_1,"daylimit", daylimit);
			XmlMarshaller.Write(_1,"totallimit", totallimit);
			XmlMarshaller.Write(_1,"original", original);
			XmlMarshaller.Write(_1,"off", off);
		}
		
		public override void Read(XmlNode _0)
		{
			base.Read(_0);
			
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "viplimit": 
						viplimit = XmlMarshaller.ReadObject<cmd.condition.MinVipLevel>(_1, "xml.cfg.cmd.condition.MinVipLevel");
						break;
					
					case "daylimit": 
						daylimit = XmlMarshaller.ReadObject<cmd.condition.DayLimit>(_1, "xml.cfg.cmd.condition.DayLimit");
						break;
					
					case "totallimit": 
						totallimit = XmlMarshaller.ReadObject<cmd.condition.Limit>(_1, "xml.cfg.cmd.condition.Limit");
						break;
					
					case "original": 
						// original and off share the YuanBao type and differ only by element name,
						// so swapping those names in the XML swaps the two values.
						original = XmlMarshaller.ReadObject<cmd.condition.YuanBao>(_1, "xml.cfg.cmd.condition.YuanBao");
						break;
					
					case "off": 
						off = XmlMarshaller.ReadObject<cmd.condition.YuanBao>(_1, "xml.cfg.cmd.condition.YuanBao");
						break;
					
					default: break;
				}
			}
		}
	}
	
}
