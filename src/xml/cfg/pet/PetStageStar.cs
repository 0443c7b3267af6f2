/*
 * Describes one stage row: an int level, a text, a float rate, a required pet level, a list of
 * item conditions and one XuNiBi condition. Read sets scalars directly and builds each requireitem
 * entry from one child element through ReadObject. Write emits the fields in declaration order.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetStageStar : XmlMarshaller {
		
		public int qualitylevel= 0;
		
		public string introduction= "";
		
		public float qualitymaturerate= 0.0f;
		
		public int requirepetlvl= 0;
		
		/// <summary>
		/// Readonly and only appended to, so one Read over a node with two requireitem elements
		/// merges both sets of items into this list.
		/// </summary>
		public readonly List<xml.cfg.cmd.condition.Item> requireitem= new List<xml.cfg.cmd.condition.Item>();
		
		public xml.cfg.cmd.condition.XuNiBi requirexunibi;


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "qualitylevel", qualitylevel);
			Write(_0_, "introduction", introduction);
			Write(_0_, "qualitymaturerate", qualitymaturerate);
			Write(_0_, "requirepetlvl", requirepetlvl);
			Write(_0_, "requireitem", requireitem);
			Write(_0_, "requirexunibi", requirexunibi);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "qualitylevel":
					qualitylevel = ReadInt(n);
					break;
				case "introduction":
					introduction = ReadString(n);
					break;
				case "qualitymaturerate":
					qualitymaturerate = ReadFloat(n);
					break;
				case "requirepetlvl":
					requirepetlvl = ReadInt(n);
					break;
				case "requireitem":
					GetChilds(n).ForEach( _=> requireitem.Add(ReadObject<xml.cfg.cmd.condition.Item>(_,"xml.cfg.cmd.condition.Item")));
					break;
				case "requirexunibi":
					requirexunibi = ReadObject<xml.cfg.cmd.condition.XuNiBi>(n,"xml.cfg.cmd.condition.XuNiBi");
					break;
				}
			}

		}
	}
}
