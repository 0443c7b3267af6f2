using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.family
{
	/// <summary>
	/// Boss event schedule, sign-up and battle lengths, and a map of integer pairs.
	/// </summary>
	public class BossConfig : XmlMarshaller
	{
		public readonly List<OpenTime> opentime = new List<OpenTime>();

		public int signtime = 0;

		public int battletime = 0;

		public readonly Dictionary<int, int> monsterinfo = new Dictionary<int, int>();

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"opentime",this.opentime);
			XmlMarshaller.Write(_1,"signtime",this.signtime);
			XmlMarshaller.Write(_1,"battletime",this.battletime);
			XmlMarshaller.Write(_1,"monsterinfo",this.monsterinfo);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "opentime":
					GetChilds(_2).ForEach(_3 => this.opentime.Add(XmlMarshaller.ReadObject<OpenTime>(_3,"xml.cfg.family.OpenTime")));
					break;
				case "signtime":
					this.signtime = XmlMarshaller.ReadInt(_2);
					break;
				case "battletime":
					this.battletime = XmlMarshaller.ReadInt(_2);
					break;
				case "monsterinfo":
					// Each entry needs exactly one key and one value child; Dictionary.Add throws
					// on a repeated key, so duplicate keys make the load fail.
					GetChilds(_2).ForEach(_3 => this.monsterinfo.Add(XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(_3,"key")),XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(_3,"value"))));
					break;
				}
			}
		}
	}
}
