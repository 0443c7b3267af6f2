using System.IO;
using System.Xml;

namespace xml.cfg.family
{
	/// <summary>
	/// Clan capital needed for a given shop level.
	/// </summary>
	public class FamilyShop : XmlMarshaller
	{
		public int shoplevel = 0;

		public xml.cfg.cmd.condition.FamilyMoney shoprequirecapital;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"shoplevel",this.shoplevel);
			// A null shoprequirecapital is passed to Write as is when its element was absent on
			// load.
			XmlMarshaller.Write(_1,"shoprequirecapital",this.shoprequirecapital);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "shoplevel":
					this.shoplevel = XmlMarshaller.ReadInt(_2);
					break;
				case "shoprequirecapital":
					this.shoprequirecapital = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.FamilyMoney>(_2,"xml.cfg.cmd.condition.FamilyMoney");
					break;
				}
			}
		}
	}
}
