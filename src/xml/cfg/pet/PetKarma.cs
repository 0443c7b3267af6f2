/*
 * Groups a list of Karma records under an int id and a name string. Read builds each Karma from
 * one child of petkarmas, and Write writes all three fields back.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetKarma : XmlMarshaller {
		
		public int id= 0;

		/**
		* 只为界面显示做的
		*/		
		
		public string petname= "";
		
		/// <summary>
		/// Readonly and only appended to, so items keep document order and accumulate across reads.
		/// </summary>
		public readonly List<Karma> petkarmas= new List<Karma>();


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "id", id);
			Write(_0_, "petname", petname);
			Write(_0_, "petkarmas", petkarmas);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "id":
					id = ReadInt(n);
					break;
				case "petname":
					petname = ReadString(n);
					break;
				case "petkarmas":
					GetChilds(n).ForEach( _=> petkarmas.Add(ReadObject<Karma>(_,"xml.cfg.pet.Karma")));
					break;
				}
			}

		}
	}
}
