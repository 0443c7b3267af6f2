/*
 * A two-int row, requirelvl and cost, read from same-named child elements and written back in that
 * order. Missing elements leave zero.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetSkillCostInfo : XmlMarshaller {
		
		public int requirelvl= 0;
		
		public int cost= 0;


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "requirelvl", requirelvl);
			Write(_0_, "cost", cost);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "requirelvl":
					requirelvl = ReadInt(n);
					break;
				case "cost":
					cost = ReadInt(n);
					break;
				}
			}

		}
	}
}
