/*
 * Pairs an int rmbtojifen with a bonus whose concrete cmd.action.Bonus subtype is left to
 * ReadDynamicObject, given only the namespace. Write emits bonus before rmbtojifen.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pay
{
	public class FirstCharge : XmlMarshaller
	{
		public int rmbtojifen = 0;
		public cmd.action.Bonus bonus;
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"bonus", bonus);
			XmlMarshaller.Write(_1,"rmbtojifen", rmbtojifen);
		}
		
		public override void Read(XmlNode _0)
		{
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "bonus": 
						bonus = XmlMarshaller.ReadDynamicObject<cmd.action.Bonus>(_1, "xml.cfg.cmd.action");
						break;
					
					case "rmbtojifen": 
						// Stays 0 when rmbtojifen is missing.
						rmbtojifen = XmlMarshaller.ReadInt(_1);
						break;
					
					default: break;
				}
			}
		}
	}
	
}
