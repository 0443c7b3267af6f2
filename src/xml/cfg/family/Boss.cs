using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.family
{
	/// <summary>
	/// A boss with its display data and a list of per-stage entries read in file order.
	/// </summary>
	public class Boss : XmlMarshaller
	{
		public int bossid = 0;

		public string name = "";

		public string introduction = "";

		public int offsety = 0;

		public int scale = 0;

		public readonly List<xml.cfg.family.BossInfo> bossinfo = new List<xml.cfg.family.BossInfo>();

		/// <summary>
		/// Constant, so it is neither read from nor written to the XML.
		/// </summary>
		public const int picktimes = 3;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"bossid",this.bossid);
			XmlMarshaller.Write(_1,"name",this.name);
			XmlMarshaller.Write(_1,"introduction",this.introduction);
			XmlMarshaller.Write(_1,"offsety",this.offsety);
			XmlMarshaller.Write(_1,"scale",this.scale);
			// Written last, after the scalar fields; Read matches by element name, so the order
			// here does not affect loading.
			XmlMarshaller.Write(_1,"bossinfo",this.bossinfo);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "bossid":
					this.bossid = XmlMarshaller.ReadInt(_2);
					break;
				case "name":
					this.name = XmlMarshaller.ReadString(_2);
					break;
				case "introduction":
					this.introduction = XmlMarshaller.ReadString(_2);
					break;
				case "offsety":
					this.offsety = XmlMarshaller.ReadInt(_2);
					break;
				case "scale":
					this.scale = XmlMarshaller.ReadInt(_2);
					break;
				case "bossinfo":
					// Each child element becomes one BossInfo; an empty bossinfo element leaves
					// the list empty.
					GetChilds(_2).ForEach(_3 => this.bossinfo.Add(XmlMarshaller.ReadObject<xml.cfg.family.BossInfo>(_3,"xml.cfg.family.BossInfo")));
					break;
				}
			}
		}
	}
}
