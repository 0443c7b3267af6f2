/*
 * Wraps one string-to-string map read from qualitytexture, one key and value pair per child
 * element, and writes it back under the same name.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class QualityTexture : XmlMarshaller {
		
		public readonly Dictionary<string,string> qualitytexture= new Dictionary<string,string>();


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "qualitytexture", qualitytexture);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "qualitytexture":
					// Add throws on a repeated key, ending Read with the map partly filled.
					GetChilds(n).ForEach( _=> qualitytexture.Add(ReadString(GetOnlyChild(_,"key")), ReadString(GetOnlyChild(_,"value"))));
					break;
				}
			}

		}
	}
}
