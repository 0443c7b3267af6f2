using System.IO;
using System.Xml;

namespace xml.cfg.family
{
	/// <summary>
	/// One feeding option: its limit, the exp it gives and the clan rewards it grants.
	/// </summary>
	public class BossFeed : XmlMarshaller
	{
		public int feedid = 0;

		/// <summary>
		/// The three object fields stay null when their elements are missing from the XML.
		/// </summary>
		public xml.cfg.cmd.condition.VipLimits feedlimit;

		public int exp = 0;

		public xml.cfg.cmd.action.AddFamilyMoneyBuild buildrate;

		public xml.cfg.cmd.action.BangGong familycontribution;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"feedid",this.feedid);
			XmlMarshaller.Write(_1,"feedlimit",this.feedlimit);
			XmlMarshaller.Write(_1,"exp",this.exp);
			XmlMarshaller.Write(_1,"buildrate",this.buildrate);
			XmlMarshaller.Write(_1,"familycontribution",this.familycontribution);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "feedid":
					this.feedid = XmlMarshaller.ReadInt(_2);
					break;
				case "feedlimit":
					this.feedlimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimits>(_2,"xml.cfg.cmd.condition.VipLimits");
					break;
				case "exp":
					this.exp = XmlMarshaller.ReadInt(_2);
					break;
				case "buildrate":
					this.buildrate = XmlMarshaller.ReadObject<xml.cfg.cmd.action.AddFamilyMoneyBuild>(_2,"xml.cfg.cmd.action.AddFamilyMoneyBuild");
					break;
				case "familycontribution":
					this.familycontribution = XmlMarshaller.ReadObject<xml.cfg.cmd.action.BangGong>(_2,"xml.cfg.cmd.action.BangGong");
					break;
				}
			}
		}
	}
}
