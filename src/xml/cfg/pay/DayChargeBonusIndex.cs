/*
 * Wraps a list of ints under an index element. Each child of index is parsed with ReadInt and
 * appended in document order.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pay
{
	public class DayChargeBonusIndex : XmlMarshaller
	{
		/// <summary>
		/// Read appends without clearing the list first.
		/// </summary>
		public readonly List<int> index = new List<int>();
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"index", index);
		}
		
		public override void Read(XmlNode _0)
		{
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "index": XmlMarshaller.GetChilds(_1).ForEach(_2 => 
						index.Add(XmlMarshaller.ReadInt(_2)));
						break;
					
					default: break;
				}
			}
		}
	}
	
}
