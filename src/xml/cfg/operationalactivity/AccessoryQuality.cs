/*
 * Holds an accessory activity condition made of a level, a qulity and a num. These are written
 * after the ActivityCondition fields and read by name in a second pass over the same child
 * elements.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.operationalactivity
{
	public class AccessoryQuality :ActivityCondition
	{
		public int level = 0;
		public string qulity = "NULL";
		public int num = 0;
		
		public override void Write(TextWriter _1)
		{
			base.Write(_1);
			XmlMarshaller.Write(_1,"level", level);
			XmlMarshaller.Write(_1,"qulity", qulity);
			// This check runs after qulity has been written and throws if the value is not in
			// Enums.EItemColor. Read does no check, so a bad value loads and fails only on the
			// next Write.
			if(!Enums.EItemColor.Contains(qulity)) throw new Exception("EItemColor.qulity=" + qulity + " isn't valid enum value");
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
					case "level": 
						level = XmlMarshaller.ReadInt(_1);
						break;
					
					case "qulity": 
						qulity = XmlMarshaller.ReadString(_1);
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
