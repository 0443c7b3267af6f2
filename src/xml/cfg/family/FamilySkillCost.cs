using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.family
{
	/// <summary>
	/// A clan skill with its name and icon and its per-level costs in file order.
	/// </summary>
	public class FamilySkillCost : XmlMarshaller
	{
		public int skillid = 0;

		public string name = "";

		public string icon = "";

		public readonly List<xml.cfg.family.SkillInfo> skillinfo = new List<xml.cfg.family.SkillInfo>();

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"skillid",this.skillid);
			XmlMarshaller.Write(_1,"name",this.name);
			XmlMarshaller.Write(_1,"icon",this.icon);
			XmlMarshaller.Write(_1,"skillinfo",this.skillinfo);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "skillid":
					this.skillid = XmlMarshaller.ReadInt(_2);
					break;
				case "name":
					this.name = XmlMarshaller.ReadString(_2);
					break;
				case "icon":
					this.icon = XmlMarshaller.ReadString(_2);
					break;
				case "skillinfo":
					// Each child becomes one SkillInfo; entries are appended, not replaced.
					GetChilds(_2).ForEach(_3 => this.skillinfo.Add(XmlMarshaller.ReadObject<xml.cfg.family.SkillInfo>(_3,"xml.cfg.family.SkillInfo")));
					break;
				}
			}
		}
	}
}
