using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.map;

namespace xml.cfg.family
{
	/// <summary>
	/// Clan party settings: two sets of start and end time lists, buff ids, bonus box and effect
	/// placement.
	/// </summary>
	public class FamilyParty : XmlMarshaller
	{
		/// <summary>
		/// The time lists are read independently, so nothing enforces that starttime and endtime,
		/// or starttime2 and endtime2, have matching lengths.
		/// </summary>
		public readonly List<int> starttime = new List<int>();

		public readonly List<int> endtime = new List<int>();

		public readonly List<int> starttime2 = new List<int>();

		public readonly List<int> endtime2 = new List<int>();

		public int duration = 0;

		public int smallexpitem = 0;

		public int bigexpitem = 0;

		public int atkbuffid = 0;

		public int spdbuffid = 0;

		public int hpbuffid = 0;

		public int defbuffid = 0;

		/// <summary>
		/// bonusbox, showitem and both Vector3 fields stay null when their elements are missing.
		/// </summary>
		public xml.cfg.cmd.action.RandomBonus bonusbox;

		public int maxbonustimes = 0;

		public int familyectypeid = 0;

		public int upperbound = 0;

		public xml.cfg.cmd.action.MultiBonus showitem;

		/// <summary>
		/// Vector3 comes from the map namespace and is read by its full type name.
		/// </summary>
		public Vector3 effectposition;

		public Vector3 effectzoomin;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"starttime",this.starttime);
			XmlMarshaller.Write(_1,"endtime",this.endtime);
			XmlMarshaller.Write(_1,"starttime2",this.starttime2);
			XmlMarshaller.Write(_1,"endtime2",this.endtime2);
			XmlMarshaller.Write(_1,"duration",this.duration);
			XmlMarshaller.Write(_1,"smallexpitem",this.smallexpitem);
			XmlMarshaller.Write(_1,"bigexpitem",this.bigexpitem);
			XmlMarshaller.Write(_1,"atkbuffid",this.atkbuffid);
			XmlMarshaller.Write(_1,"spdbuffid",this.spdbuffid);
			XmlMarshaller.Write(_1,"hpbuffid",this.hpbuffid);
			XmlMarshaller.Write(_1,"defbuffid",this.defbuffid);
			XmlMarshaller.Write(_1,"bonusbox",this.bonusbox);
			XmlMarshaller.Write(_1,"maxbonustimes",this.maxbonustimes);
			XmlMarshaller.Write(_1,"familyectypeid",this.familyectypeid);
			XmlMarshaller.Write(_1,"upperbound",this.upperbound);
			XmlMarshaller.Write(_1,"showitem",this.showitem);
			XmlMarshaller.Write(_1,"effectposition",this.effectposition);
			XmlMarshaller.Write(_1,"effectzoomin",this.effectzoomin);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "starttime":
					// Values are appended in file order; pairing a start with an end relies on
					// both lists keeping the same order.
					GetChilds(_2).ForEach(_3 => this.starttime.Add(XmlMarshaller.ReadInt(_3)));
					break;
				case "endtime":
					GetChilds(_2).ForEach(_3 => this.endtime.Add(XmlMarshaller.ReadInt(_3)));
					break;
				case "starttime2":
					GetChilds(_2).ForEach(_3 => this.starttime2.Add(XmlMarshaller.ReadInt(_3)));
					break;
				case "endtime2":
					GetChilds(_2).ForEach(_3 => this.endtime2.Add(XmlMarshaller.ReadInt(_3)));
					break;
				case "duration":
					this.duration = XmlMarshaller.ReadInt(_2);
					break;
				case "smallexpitem":
					this.smallexpitem = XmlMarshaller.ReadInt(_2);
					break;
				case "bigexpitem":
					this.bigexpitem = XmlMarshaller.ReadInt(_2);
					break;
				case "atkbuffid":
					this.atkbuffid = XmlMarshaller.ReadInt(_2);
					break;
				case "spdbuffid":
					this.spdbuffid = XmlMarshaller.ReadInt(_2);
					break;
				case "hpbuffid":
					this.hpbuffid = XmlMarshaller.ReadInt(_2);
					break;
				case "defbuffid":
					this.defbuffid = XmlMarshaller.ReadInt(_2);
					break;
				case "bonusbox":
					this.bonusbox = XmlMarshaller.ReadObject<xml.cfg.cmd.action.RandomBonus>(_2,"xml.cfg.cmd.action.RandomBonus");
					break;
				case "maxbonustimes":
					this.maxbonustimes = XmlMarshaller.ReadInt(_2);
					break;
				case "familyectypeid":
					this.familyectypeid = XmlMarshaller.ReadInt(_2);
					break;
				case "upperbound":
					this.upperbound = XmlMarshaller.ReadInt(_2);
					break;
				case "showitem":
					this.showitem = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_2,"xml.cfg.cmd.action.MultiBonus");
					break;
				case "effectposition":
					// Both Vector3 fields are read with the same type name; only the element name
					// tells them apart.
					this.effectposition = XmlMarshaller.ReadObject<xml.cfg.map.Vector3>(_2,"xml.cfg.map.Vector3");
					break;
				case "effectzoomin":
					this.effectzoomin = XmlMarshaller.ReadObject<xml.cfg.map.Vector3>(_2,"xml.cfg.map.Vector3");
					break;
				}
			}
		}
	}
}
