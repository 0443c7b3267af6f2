/*
 * Holds no fields of its own: Write and Read delegate to SimpleCondition, and the local loop
 * matches no element.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.operationalactivity
{
	public class EquipPerfuseTotal : SimpleCondition
	{
		public override void Write(TextWriter _1)
		{
			base.Write(_1);
		}
		
		public override void Read(XmlNode _0)
		{
			base.Read(_0);
			
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					default: break;
				}
			}
		}
	}
	
}
