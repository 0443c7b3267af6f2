/*
 * Abstract base of the payment entries, holding a charge id, a display order, a price and an
 * int-to-int platform map. Subclasses call Write and Read here before handling their own fields.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pay
{
	public abstract class Charge : XmlMarshaller
	{
		public int chargeid = 0;
		public int displayorder = 0;
		/// <summary>
		/// Read adds to this map, so a duplicate key inside platform, or a second Read into the
		/// same instance, makes Dictionary.Add throw ArgumentException.
		/// </summary>
		public readonly Dictionary<int, int> platform= new Dictionary<int, int>();
		public int price = 0;
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"chargeid", chargeid);
			XmlMarshaller.Write(_1,"displayorder", displayorder);
			XmlMarshaller.Write(_1,"price", price);
			XmlMarshaller.Write(_1,"platform", platform);
		}
		
		public override void Read(XmlNode _0)
		{
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "chargeid": 
						chargeid = XmlMarshaller.ReadInt(_1);
						break;
					
					case "displayorder": 
						displayorder = XmlMarshaller.ReadInt(_1);
						break;
					
					case "price": 
						price = XmlMarshaller.ReadInt(_1);
						break;
					
					case "platform": XmlMarshaller.GetChilds(_1).ForEach(_2 => 
						platform.Add(XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(_2, "key")), XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(_2, "value"))));
						break;
					
					default: break;
				}
			}
		}
	}
	
}
