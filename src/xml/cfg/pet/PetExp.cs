/*
 * Holds one level row: an int level, a long experience value and two float rates. The fields are
 * read from child elements by name and written back in the same order.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetExp : XmlMarshaller {
		
		public int level= 0;
		
		public long exp= 0L;
		
		public float levelmaturerate= 0.0f;
		
		public float enhancerate= 0.0f;


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "level", level);
			Write(_0_, "exp", exp);
			Write(_0_, "levelmaturerate", levelmaturerate);
			Write(_0_, "enhancerate", enhancerate);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "level":
					level = ReadInt(n);
					break;
				case "exp":
					// Read with ReadLong into a long field, so values beyond int range are kept.
					exp = ReadLong(n);
					break;
				case "levelmaturerate":
					levelmaturerate = ReadFloat(n);
					break;
				case "enhancerate":
					enhancerate = ReadFloat(n);
					break;
				}
			}

		}
	}
}
