/*
 * Stores two int lists, skilllist and awakeskill, for one pet id. Each list is read one int per
 * child element and kept in document order. Write emits petid, name and then both lists.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetSkill : XmlMarshaller {
		
		public int petid= 0;
		
		public string name= "";

		/**
		* 宠物固有技能
		*/		
		
		public readonly List<int> skilllist= new List<int>();

		/**
		* 宠物觉醒技能
		*/		
		
		public readonly List<int> awakeskill= new List<int>();


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "petid", petid);
			Write(_0_, "name", name);
			Write(_0_, "skilllist", skilllist);
			Write(_0_, "awakeskill", awakeskill);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "petid":
					petid = ReadInt(n);
					break;
				case "name":
					name = ReadString(n);
					break;
				case "skilllist":
					// Both lists only append, so reading the same node twice duplicates every id.
					GetChilds(n).ForEach( _=> skilllist.Add(ReadInt(_)));
					break;
				case "awakeskill":
					GetChilds(n).ForEach( _=> awakeskill.Add(ReadInt(_)));
					break;
				}
			}

		}
	}
}
