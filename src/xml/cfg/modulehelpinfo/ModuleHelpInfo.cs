/*
 * Maps string keys to HelpInfo entries for one module named by modulename, serialized as a
 * dictionary under "infos".
 */
namespace xml.cfg.modulehelpinfo
{
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;

	public class ModuleHelpInfo : XmlMarshaller
	{
		public string modulename = "";
		public readonly Dictionary<string, HelpInfo> infos = new Dictionary<string, HelpInfo>();

		public override void Write(TextWriter _1)
		{
			Write(_1, "modulename", modulename);
			Write<string, HelpInfo>(_1, "infos", infos);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "modulename":
					modulename = ReadString(_2);
					break;
				case "infos":
					// Each child of "infos" must carry a "key" element and a "value" element.
					// Dictionary.Add throws ArgumentException on a repeated key, so duplicate keys
					// in the XML abort the read, as does a key already present from an earlier
					// Read.
					GetChilds(_2).ForEach(_3=>infos.Add(ReadString(GetOnlyChild(_3, "key")), ReadObject<HelpInfo>(GetOnlyChild(_3, "value"), "xml.cfg.modulehelpinfo.HelpInfo")));
					break;
				}
			}
		}
	}
}
