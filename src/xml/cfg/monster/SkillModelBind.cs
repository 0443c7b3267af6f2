/*
 * Binds a model name to an attack range and a list of integer skill ids. Write emits the list
 * under "skills", and Read rebuilds each field from its named child.
 */
namespace xml.cfg.monster
{
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;

	public class SkillModelBind : XmlMarshaller
	{
		public string modelname = "";
		public float attackrange = 0;
		public readonly List<int> skills = new List<int>();

		public override void Write(TextWriter _1)
		{
			Write(_1, "modelname", modelname);
			Write(_1, "attackrange", attackrange);
			Write<int>(_1, "skills", skills);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "modelname":
					modelname = ReadString(_2);
					break;
				case "attackrange":
					attackrange = ReadFloat(_2);
					break;
				case "skills":
					// Each child of "skills" is read as an int and appended in XML order. Since
					// the list is readonly and never cleared, calling Read again adds to it.
					GetChilds(_2).ForEach(_3=>skills.Add(ReadInt(_3)));
					break;
				}
			}
		}
	}
}
