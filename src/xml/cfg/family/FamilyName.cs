using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.family
{
	/// <summary>
	/// Name parts kept as two independent string lists in file order.
	/// </summary>
	public class FamilyName : XmlMarshaller
	{
		public readonly List<string> firstname = new List<string>();

		public readonly List<string> lastname = new List<string>();

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"firstname",this.firstname);
			XmlMarshaller.Write(_1,"lastname",this.lastname);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "firstname":
					// Duplicates are kept; nothing checks that both lists are non-empty.
					GetChilds(_2).ForEach(_3 => this.firstname.Add(XmlMarshaller.ReadString(_3)));
					break;
				case "lastname":
					GetChilds(_2).ForEach(_3 => this.lastname.Add(XmlMarshaller.ReadString(_3)));
					break;
				}
			}
		}
	}
}
