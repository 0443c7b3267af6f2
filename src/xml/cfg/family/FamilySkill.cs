using System.IO;
using System.Xml;

namespace xml.cfg.family
{
	/// <summary>
	/// Capital and clan level needed for one skill level.
	/// </summary>
	public class FamilySkill : XmlMarshaller
	{
		public int skilllvl = 0;

		/// <summary>
		/// Both conditions stay null when their elements are absent from the XML.
		/// </summary>
		public xml.cfg.cmd.condition.FamilyMoney requirefamilycapital;

		public xml.cfg.cmd.condition.MinFamilyLevel requirefamilylvl;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"skilllvl",this.skilllvl);
			XmlMarshaller.Write(_1,"requirefamilycapital",this.requirefamilycapital);
			XmlMarshaller.Write(_1,"requirefamilylvl",this.requirefamilylvl);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "skilllvl":
					this.skilllvl = XmlMarshaller.ReadInt(_2);
					break;
				case "requirefamilycapital":
					this.requirefamilycapital = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.FamilyMoney>(_2,"xml.cfg.cmd.condition.FamilyMoney");
					break;
				case "requirefamilylvl":
					this.requirefamilylvl = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinFamilyLevel>(_2,"xml.cfg.cmd.condition.MinFamilyLevel");
					break;
				}
			}
		}
	}
}
