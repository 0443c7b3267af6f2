using System.IO;
using System.Xml;

namespace xml.cfg.family
{
	/// <summary>
	/// Clan capital needed to challenge a boss of the given level.
	/// </summary>
	public class BossChallenge : XmlMarshaller
	{
		public int bosslevel = 0;

		/// <summary>
		/// Stays null when the element is absent, and that null is what Write receives.
		/// </summary>
		public xml.cfg.cmd.condition.FamilyMoney bossrequirecapital;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"bosslevel",this.bosslevel);
			XmlMarshaller.Write(_1,"bossrequirecapital",this.bossrequirecapital);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "bosslevel":
					this.bosslevel = XmlMarshaller.ReadInt(_2);
					break;
				case "bossrequirecapital":
					this.bossrequirecapital = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.FamilyMoney>(_2,"xml.cfg.cmd.condition.FamilyMoney");
					break;
				}
			}
		}
	}
}
