using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.family
{
	/// <summary>
	/// One boss stage: entry requirements, the monster to spawn and its rewards.
	/// </summary>
	public class BossInfo : XmlMarshaller
	{
		public int requireexp = 0;

		/// <summary>
		/// The element name is spelled requipreplayerlvl; Read and Write must use the same spelling
		/// or this field stops loading.
		/// </summary>
		public xml.cfg.cmd.condition.MinLevel requipreplayerlvl;

		public xml.cfg.cmd.condition.MinFamilyLevel requirefamilylvl;

		public int monsterid = 0;

		/// <summary>
		/// Kept in file order, one integer per child element; nothing here ties its length to any
		/// other field.
		/// </summary>
		public readonly List<int> dropamount = new List<int>();

		public xml.cfg.cmd.condition.FamilyMoney requirefamilycapital;

		public xml.cfg.cmd.action.OneItem dropitem;

		public xml.cfg.cmd.action.OneItem luckybonus;

		public xml.cfg.cmd.action.OneItem lasthitbonus;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"requireexp",this.requireexp);
			XmlMarshaller.Write(_1,"requipreplayerlvl",this.requipreplayerlvl);
			XmlMarshaller.Write(_1,"requirefamilylvl",this.requirefamilylvl);
			XmlMarshaller.Write(_1,"monsterid",this.monsterid);
			// Write order differs from field order (dropamount after dropitem); Read matches by
			// name, so either order loads.
			XmlMarshaller.Write(_1,"requirefamilycapital",this.requirefamilycapital);
			XmlMarshaller.Write(_1,"dropitem",this.dropitem);
			XmlMarshaller.Write(_1,"dropamount",this.dropamount);
			XmlMarshaller.Write(_1,"luckybonus",this.luckybonus);
			XmlMarshaller.Write(_1,"lasthitbonus",this.lasthitbonus);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "requireexp":
					this.requireexp = XmlMarshaller.ReadInt(_2);
					break;
				case "requipreplayerlvl":
					this.requipreplayerlvl = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(_2,"xml.cfg.cmd.condition.MinLevel");
					break;
				case "requirefamilylvl":
					this.requirefamilylvl = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinFamilyLevel>(_2,"xml.cfg.cmd.condition.MinFamilyLevel");
					break;
				case "monsterid":
					this.monsterid = XmlMarshaller.ReadInt(_2);
					break;
				case "requirefamilycapital":
					this.requirefamilycapital = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.FamilyMoney>(_2,"xml.cfg.cmd.condition.FamilyMoney");
					break;
				case "dropitem":
					this.dropitem = XmlMarshaller.ReadObject<xml.cfg.cmd.action.OneItem>(_2,"xml.cfg.cmd.action.OneItem");
					break;
				case "dropamount":
					// Appended, so loading twice into one instance doubles the list.
					GetChilds(_2).ForEach(_3 => this.dropamount.Add(XmlMarshaller.ReadInt(_3)));
					break;
				case "luckybonus":
					this.luckybonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.OneItem>(_2,"xml.cfg.cmd.action.OneItem");
					break;
				case "lasthitbonus":
					this.lasthitbonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.OneItem>(_2,"xml.cfg.cmd.action.OneItem");
					break;
				}
			}
		}
	}
}
