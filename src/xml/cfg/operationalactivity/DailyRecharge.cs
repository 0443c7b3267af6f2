/*
 * Holds a recharge condition with an optional daily limit and a num. These are written after the
 * ActivityCondition fields and read by element name after base.Read.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.operationalactivity
{
	public class DailyRecharge :ActivityCondition
	{
		public cmd.condition.DayLimit daylimit = null;
		/// <summary>
		/// Stays 0 when no num element is present.
		/// </summary>
		public int num = 0;
		
		public override void Write(TextWriter _1)
		{
			base.Write(_1);
			
			XmlMarshaller.Write(_1,"daylimit", daylimit);
			XmlMarshaller.Write(_1,"num", num);
		}
		
		public override void Read(XmlNode _0)
		{
			base.Read(_0);
			
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "daylimit": 
						daylimit = XmlMarshaller.ReadObject<cmd.condition.DayLimit>(_1, "xml.cfg.cmd.condition.DayLimit");
						break;
					
					case "num": 
						num = XmlMarshaller.ReadInt(_1);
						break;
					
					default: break;
				}
			}
		}
	}
	
}
