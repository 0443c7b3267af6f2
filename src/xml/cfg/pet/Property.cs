/*
 * Extends AwakeEffect with a list of EquipPropertyData. Write emits the base fields first and then
 * gainability. Read lets the base parse the node, then walks the same children again for
 * gainability.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class Property : AwakeEffect {
		
		public readonly List<xml.cfg.equip.EquipPropertyData> gainability= new List<xml.cfg.equip.EquipPropertyData>();


		public override void Write( TextWriter _0_ ) {
			base.Write(_0_);

			Write(_0_, "gainability", gainability);
		}

		public override void Read(XmlNode _0_) {
			base.Read(_0_);
			// This second pass sees every child again, and its switch skips any name other than
			// gainability.
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "gainability":
					GetChilds(n).ForEach( _=> gainability.Add(ReadObject<xml.cfg.equip.EquipPropertyData>(_,"xml.cfg.equip.EquipPropertyData")));
					break;
				}
			}

		}
	}
}
