using System.IO;
using System.Xml;

namespace xml.cfg.family
{
	/// <summary>
	/// Start and end of a market window as separate hour and minute fields, all defaulting to zero
	/// when absent.
	/// </summary>
	public class BlackMarketOpenTime : XmlMarshaller
	{
		public int starthour = 0;

		public int startminute = 0;

		public int endhour = 0;

		public int endminute = 0;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"starthour",this.starthour);
			XmlMarshaller.Write(_1,"startminute",this.startminute);
			XmlMarshaller.Write(_1,"endhour",this.endhour);
			XmlMarshaller.Write(_1,"endminute",this.endminute);
		}

		public override void Read(XmlNode _1)
		{
			// Unknown child elements are ignored and missing ones keep their zero default, so a
			// partial record still loads.
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "starthour":
					this.starthour = XmlMarshaller.ReadInt(_2);
					break;
				case "startminute":
					this.startminute = XmlMarshaller.ReadInt(_2);
					break;
				case "endhour":
					this.endhour = XmlMarshaller.ReadInt(_2);
					break;
				case "endminute":
					this.endminute = XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
