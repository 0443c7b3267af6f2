/*
 * Holds an id and a model name, read and written as XML child elements. The four const strings
 * belong to the type and are neither written nor read.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pathfly
{
	public class Areocraft : XmlMarshaller
	{
		public const string defaultmodelname = "空瑞";
		
		public const string startanimname = "voyage";
		
		public const string loopanimname = "stand";
		
		public const string endanimname = "voyaged";
		public int id = 0;
		/// <summary>
		/// Stays empty when no modelname element is present; defaultmodelname is not applied here.
		/// </summary>
		public string modelname = "";
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"id", id);
			XmlMarshaller.Write(_1,"modelname", modelname);
		}
		
		public override void Read(XmlNode _0)
		{
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "id": 
						id = XmlMarshaller.ReadInt(_1);
						break;
					
					case "modelname": 
						modelname = XmlMarshaller.ReadString(_1);
						break;
					
					default: break;
				}
			}
		}
	}
	
}
