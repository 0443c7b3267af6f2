using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.common;

namespace xml.cfg.family
{
	/// <summary>
	/// Holds the clan market's opening windows; each child of the opentime element becomes one
	/// DayTimeRange in file order.
	/// </summary>
	public class BlackMarket : XmlMarshaller
	{
		public readonly List<DayTimeRange> opentime = new List<DayTimeRange>();

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"opentime",this.opentime);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "opentime":
					// Items are appended, so reading into an instance that already holds entries
					// keeps the old ones too.
					GetChilds(_2).ForEach(_3 => this.opentime.Add(XmlMarshaller.ReadObject<xml.cfg.common.DayTimeRange>(_3,"xml.cfg.common.DayTimeRange")));
					break;
				}
			}
		}
	}
}
