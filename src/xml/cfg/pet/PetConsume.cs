/*
 * Wraps a single int list read from the consumeitem element, one value per child, and writes it
 * back under the same name.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetConsume : XmlMarshaller {
		
		public readonly List<int> consumeitem= new List<int>();


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "consumeitem", consumeitem);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "consumeitem":
					// Appends, so the list grows if the element appears twice.
					GetChilds(n).ForEach( _=> consumeitem.Add(ReadInt(_)));
					break;
				}
			}

		}
	}
}
