/*
 * A Charge variant with texts, an optional YuanBao grant, first-time and regular BindYuanBao
 * grants, a daily limit, an extrabonus and a clientshowitem MultiBonus. Write appends these after
 * the Charge fields, and Read picks them out in a second scan of the same children.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pay
{
	public class ActiveCharge :Charge
	{
		public string firstdescribetext = "";
		public string describetext = "";
		public string notetext = "";
		public string backgourndimage = "";
		/// <summary>
		/// Fields initialized to null stay null when their element is missing. extrabonus and
		/// clientshowitem have no initializer and so also default to null.
		/// </summary>
		public cmd.action.YuanBao getyuanbao = null;
		public cmd.action.BindYuanBao firstgetbindyuanbao = null;
		public cmd.action.BindYuanBao getbindyuanbao = null;
		public cmd.condition.DayLimit daylimit = null;
		public cmd.action.MultiBonus extrabonus;
		public cmd.action.MultiBonus clientshowitem;
		
		public override void Write(TextWriter _1)
		{
			base.Write(_1);
			
			// Output puts the three grants before the text fields, which differs from declaration
			// order. Read matches by name, so the order does not affect reading back.
			XmlMarshaller.Write(_1,"getyuanbao", getyuanbao);
			XmlMarshaller.Write(_1,"firstgetbindyuanbao", firstgetbindyuanbao);
			XmlMarshaller.Write(_1,"getbindyuanbao", getbindyuanbao);
			XmlMarshaller.Write(_1,"firstdescribetext", firstdescribetext);
			XmlMarshaller.Write(_1,"describetext", describetext);
			XmlMarshaller.Write(_1,"notetext", notetext);
			XmlMarshaller.Write(_1,"backgourndimage", backgourndimage);
			XmlMarshaller.Write(_1,"daylimit", daylimit);
			XmlMarshaller.Write(_1,"extrabonus", extrabonus);
			XmlMarshaller.Write(_1,"clientshowitem", clientshowitem);
		}
		
		public override void Read(XmlNode _0)
		{
			// base.Read fills chargeid, displayorder, price and platform first; the loop below
			// skips those names through its default case.
			base.Read(_0);
			
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "getyuanbao": 
						getyuanbao = XmlMarshaller.ReadObject<cmd.action.YuanBao>(_1, "xml.cfg.cmd.action.YuanBao");
						break;
					
					case "firstgetbindyuanbao": 
						firstgetbindyuanbao = XmlMarshaller.ReadObject<cmd.action.BindYuanBao>(_1, "xml.cfg.cmd.action.BindYuanBao");
						break;
					
					case "getbindyuanbao": 
						getbindyuanbao = XmlMarshaller.ReadObject<cmd.action.BindYuanBao>(_1, "xml.cfg.cmd.action.BindYuanBao");
						break;
					
					case "firstdescribetext": 
						firstdescribetext = XmlMarshaller.ReadString(_1);
						break;
					
					case "describetext": 
						describetext = XmlMarshaller.ReadString(_1);
						break;
					
					case "notetext": 
						notetext = XmlMarshaller.ReadString(_1);
						break;
					
					case "backgourndimage": 
						backgourndimage = XmlMarshaller.ReadString(_1);
						break;
					
					case "daylimit": 
						daylimit = XmlMarshaller.ReadObject<cmd.condition.DayLimit>(_1, "xml.cfg.cmd.condition.DayLimit");
						break;
					
					case "extrabonus": 
						extrabonus = XmlMarshaller.ReadObject<cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
						break;
					
					case "clientshowitem": 
						clientshowitem = XmlMarshaller.ReadObject<cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
						break;
					
					default: break;
				}
			}
		}
	}
	
}
