/*
 * Configures one story ectype: identity and text, chapter and section, entry cost and level gate,
 * battle power, sweep rule, star conditions and bonuses, drops, displayed item ids, a daily limit
 * and display flags. Write emits every field in declaration order and validates sweepcondition
 * against Enums.SweepCondition. Read walks the children by name, so XML order is free and unknown
 * elements are skipped. Lists are filled by appending the children of one wrapper element.
 */
namespace xml.cfg.ectype {
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;

	public class StoryEctype : XmlMarshaller {
		public int id = 0;
		public string storyname = "";
		public string introduction = "";
		public int chapter = 0;
		public int section = 0;
		public xml.cfg.cmd.condition.TiLi costtili;
		public xml.cfg.cmd.condition.MinLevel openlevel;
		public int battlepower = 0;
		/// <summary>
		/// Defaults to NULL and is checked against Enums.SweepCondition only in Write; Read accepts
		/// any string.
		/// </summary>
		public string sweepcondition = "NULL";
		/// <summary>
		/// Readonly lists are never cleared, so reading into an instance that already holds data
		/// appends duplicates.
		/// </summary>
		public readonly List<StarConditionInfo> starcondition = new List<StarConditionInfo>();
		/// <summary>
		/// starbonus and ectypedrop share the MultiBonus type and are distinguished only by element
		/// name.
		/// </summary>
		public xml.cfg.cmd.action.MultiBonus starbonus;
		public xml.cfg.cmd.action.MultiBonus ectypedrop;
		/// <summary>
		/// Plain ints, each read with ReadInt from one child of the showitems element.
		/// </summary>
		public readonly List<int> showitems = new List<int>();
		public xml.cfg.cmd.condition.DayLimit daylimit;
		public string bgmpic = "";
		public bool ifend = false;
		public bool storybossicon = false;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "id", this.id);
			XmlMarshaller.Write(_1, "storyname", this.storyname);
			XmlMarshaller.Write(_1, "introduction", this.introduction);
			XmlMarshaller.Write(_1, "chapter", this.chapter);
			XmlMarshaller.Write(_1, "section", this.section);
			XmlMarshaller.Write(_1, "costtili", this.costtili);
			XmlMarshaller.Write(_1, "openlevel", this.openlevel);
			XmlMarshaller.Write(_1, "battlepower", this.battlepower);
			XmlMarshaller.Write(_1, "sweepcondition", this.sweepcondition);
			// The throw happens after sweepcondition has been written, so when the value isn't
			// valid the writer keeps the elements up to and including it.
			if (!Enums.SweepCondition.Contains(this.sweepcondition)) {
				throw new System.Exception("SweepCondition.sweepcondition=" + this.sweepcondition + " isn't valid enum value");
			}
			XmlMarshaller.Write<StarConditionInfo>(_1, "starcondition", this.starcondition);
			XmlMarshaller.Write(_1, "starbonus", this.starbonus);
			XmlMarshaller.Write(_1, "ectypedrop", this.ectypedrop);
			XmlMarshaller.Write<int>(_1, "showitems", this.showitems);
			XmlMarshaller.Write(_1, "daylimit", this.daylimit);
			XmlMarshaller.Write(_1, "bgmpic", this.bgmpic);
			XmlMarshaller.Write(_1, "ifend", this.ifend);
			XmlMarshaller.Write(_1, "storybossicon", this.storybossicon);
		}
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "id":
					this.id = XmlMarshaller.ReadInt(_2);
					continue;
				case "storyname":
					this.storyname = XmlMarshaller.ReadString(_2);
					continue;
				case "introduction":
					this.introduction = XmlMarshaller.ReadString(_2);
					continue;
				case "chapter":
					this.chapter = XmlMarshaller.ReadInt(_2);
					continue;
				case "section":
					this.section = XmlMarshaller.ReadInt(_2);
					continue;
				case "costtili":
					this.costtili = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.TiLi>(_2, "xml.cfg.cmd.condition.TiLi");
					continue;
				case "openlevel":
					this.openlevel = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(_2, "xml.cfg.cmd.condition.MinLevel");
					continue;
				case "battlepower":
					this.battlepower = XmlMarshaller.ReadInt(_2);
					continue;
				case "sweepcondition":
					this.sweepcondition = XmlMarshaller.ReadString(_2);
					continue;
				case "starcondition":
					// Each child is parsed as a StarConditionInfo; that type's own Write enforces
					// its condition enum, but this Read doesn't.
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						this.starcondition.Add (XmlMarshaller.ReadObject<StarConditionInfo>(_3, "xml.cfg.ectype.StarConditionInfo"));
					});
					continue;
				case "starbonus":
					this.starbonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
					continue;
				case "ectypedrop":
					this.ectypedrop = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
					continue;
				case "showitems":
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						// Example: a showitems element whose children hold 101 and 205 yields
						// showitems [101, 205] in that order.
						this.showitems.Add (XmlMarshaller.ReadInt(_3));
					});
					continue;
				case "daylimit":
					this.daylimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.DayLimit>(_2, "xml.cfg.cmd.condition.DayLimit");
					continue;
				case "bgmpic":
					this.bgmpic = XmlMarshaller.ReadString(_2);
					continue;
				case "ifend":
					// ifend and storybossicon stay false on a fresh instance if their elements are
					// absent.
					this.ifend = XmlMarshaller.ReadBool(_2);
					continue;
				case "storybossicon":
					this.storybossicon = XmlMarshaller.ReadBool(_2);
					continue;
				}
			}
		}
	}
}
