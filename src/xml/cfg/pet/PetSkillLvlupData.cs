/*
 * Holds a required level and an int-to-long cost map. Each child of cost yields one key read as
 * int and one value read as long.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetSkillLvlupData : XmlMarshaller {
		
		public int requirepetlvl= 0;
		
		public readonly Dictionary<int,long> cost= new Dictionary<int,long>();


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "requirepetlvl", requirepetlvl);
			Write(_0_, "cost", cost);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "requirepetlvl":
					requirepetlvl = ReadInt(n);
					break;
				case "cost":
					// Dictionary.Add throws on a repeated key, so a duplicate key in the XML
					// aborts Read with the map partly filled.
					GetChilds(n).ForEach( _=> cost.Add(ReadInt(GetOnlyChild(_,"key")), ReadLong(GetOnlyChild(_,"value"))));
					break;
				}
			}

		}
	}
}
