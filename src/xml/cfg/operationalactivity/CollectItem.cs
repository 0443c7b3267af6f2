/*
 * Holds an item-collection activity condition with optional daily and total limits. Its fields are
 * written after the ActivityCondition fields and read in a second pass over the same children.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.operationalactivity
{
	public class CollectItem :ActivityCondition
	{
		public cmd.condition.DayLimit daylimit = null;
		public cmd.condition.Limit totallimit = null;
		public cmd.condition.Items items;
		
		public override void Write(TextWriter _1)
		{
			base.Write(_1);
			
			XmlMarshaller.Write(_1,"daylimit", daylimit);
			XmlMarshaller.Write(_1,"totallimit", totallimit);
			XmlMarshaller.Write(_1,"items", items);
		}
		
		public override void Read(XmlNode _0)
		{
			// The base fields are read first from the same child list; this loop then picks out
			// daylimit, totallimit and items, and any that are absent stay null.
			base.Read(_0);
			
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "daylimit": 
						daylimit = XmlMarshaller.ReadObject<cmd.condition.DayLimit>(_1, "xml.cfg.cmd.condition.DayLimit");
						break;
					
					case "totallimit": 
						totallimit = XmlMarshaller.ReadObject<cmd.condition.Limit>(_1, "xml.cfg.cmd.condition.Limit");
						break;
					
					case "items": 
						items = XmlMarshaller.ReadObject<cmd.condition.Items>(_1, "xml.cfg.cmd.condition.Items");
						break;
					
					default: break;
				}
			}
		}
	}
	
}
