/*
 * Pairs an int count with a list of FollowInfo records. Read builds each FollowInfo from one child
 * of followlist, and Write emits both fields.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetFollow : XmlMarshaller {
		
		/// <summary>
		/// Read separately from followlist and never compared with its number of entries.
		/// </summary>
		public int petamount= 0;
		
		public readonly List<FollowInfo> followlist= new List<FollowInfo>();


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "petamount", petamount);
			Write(_0_, "followlist", followlist);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "petamount":
					petamount = ReadInt(n);
					break;
				case "followlist":
					GetChilds(n).ForEach( _=> followlist.Add(ReadObject<FollowInfo>(_,"xml.cfg.pet.FollowInfo")));
					break;
				}
			}

		}
	}
}
