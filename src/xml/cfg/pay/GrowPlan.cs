/*
 * A Charge variant for a grow plan with a type, a starting day index, a total day count and a
 * note. Its fields follow the Charge fields on write and are read in a second pass after
 * base.Read.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.pay
{
	public class GrowPlan :Charge
	{
		public string growplantype = "NULL";
		public int startdayindex = 0;
		public int totalday = 0;
		public string notetext = "";
		
		public override void Write(TextWriter _1)
		{
			base.Write(_1);
			XmlMarshaller.Write(_1,"growplantype", growplantype);
			// Write throws when growplantype is not in Enums.GrowPlanType, after the value has
			// been emitted; Read stores the string unchecked.
			if(!Enums.GrowPlanType.Contains(growplantype)) throw new Exception("GrowPlanType.growplantype=" + growplantype + " isn't valid enum value");
			XmlMarshaller.Write(_1,"startdayindex", startdayindex);
			XmlMarshaller.Write(_1,"totalday", totalday);
			XmlMarshaller.Write(_1,"notetext", notetext);
		}
		
		public override void Read(XmlNode _0)
		{
			base.Read(_0);
			
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "growplantype": 
						growplantype = XmlMarshaller.ReadString(_1);
						break;
					
					case "startdayindex": 
						startdayindex = XmlMarshaller.ReadInt(_1);
						break;
					
					case "totalday": 
						totalday = XmlMarshaller.ReadInt(_1);
						break;
					
					case "notetext": 
						notetext = XmlMarshaller.ReadString(_1);
						break;
					
					default: break;
				}
			}
		}
	}
	
}
