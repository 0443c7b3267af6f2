/*
 * A Charge variant for a month card with YuanBao and BindYuanBao grants, a day count and four
 * texts. Write appends these after the Charge fields in declaration order, and Read collects them
 * by name after base.Read has taken the shared ones.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pay
{
	public class MonthCard :Charge
	{
		/// <summary>
		/// Both grants start null and stay null when their element is missing.
		/// </summary>
		public cmd.action.YuanBao getyuanbao = null;
		public cmd.action.BindYuanBao getbindyuanbao = null;
		/// <summary>
		/// days is read with ReadInt and stays 0 when its element is absent.
		/// </summary>
		public int days = 0;
		public string describetext1 = "";
		public string describetext2 = "";
		public string notetext = "";
		public string backgourndimage = "";
		
		public override void Write(TextWriter _1)
		{
			base.Write(_1);
			
			XmlMarshaller.Write(_1,"getyuanbao", getyuanbao);
			XmlMarshaller.Write(_1,"getbindyuanbao", getbindyuanbao);
			XmlMarshaller.Write(_1,"days", days);
			XmlMarshaller.Write(_1,"describetext1", describetext1);
			XmlMarshaller.Write(_1,"describetext2", describetext2);
			XmlMarshaller.Write(_1,"notetext", notetext);
			XmlMarshaller.Write(_1,"backgourndimage", backgourndimage);
		}
		
		public override void Read(XmlNode _0)
		{
			// base.Read and the loop below walk the same child list, and each acts only on its own
			// element names.
			base.Read(_0);
			
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "getyuanbao": 
						getyuanbao = XmlMarshaller.ReadObject<cmd.action.YuanBao>(_1, "xml.cfg.cmd.action.YuanBao");
						break;
					
					case "getbindyuanbao": 
						getbindyuanbao = XmlMarshaller.ReadObject<cmd.action.BindYuanBao>(_1, "xml.cfg.cmd.action.BindYuanBao");
						break;
					
					case "days": 
						days = XmlMarshaller.ReadInt(_1);
						break;
					
					case "describetext1": 
						describetext1 = XmlMarshaller.ReadString(_1);
						break;
					
					case "describetext2": 
						describetext2 = XmlMarshaller.ReadString(_1);
						break;
					
					case "notetext": 
						notetext = XmlMarshaller.ReadString(_1);
						break;
					
					case "backgourndimage": 
						backgourndimage = XmlMarshaller.ReadString(_1);
						break;
					
					default: break;
				}
			}
		}
	}
	
}
