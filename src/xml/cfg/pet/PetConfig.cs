/*
 * Holds one record of pet-wide settings: int and float values, two condition objects, two lists of
 * nested records and a string-to-string map. Read walks the node's child elements by name: it sets
 * scalars, appends list items and adds map entries. Write emits every field in declaration order
 * and, unlike PetBasicStatus, checks none of them against an enum set. Each PetFollow and
 * AwakeBackgroundTexture item is parsed through ReadObject from one child element of its list
 * element.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetConfig : XmlMarshaller {
		
		/// <summary>
		/// Each child element of petslotopenlevel becomes one int, appended in document order. The
		/// list is readonly, so repeated reads accumulate.
		/// </summary>
		public readonly List<int> petslotopenlevel= new List<int>();
		
		public xml.cfg.cmd.condition.CoolDown equipcd;
		
		public int deadcd= 0;
		
		public float attackcd= 0.0f;
		
		public float follownearradius= 0.0f;
		
		public float followfarradius= 0.0f;
		
		public float guardradius= 0.0f;
		
		public float followcheckinterval= 0.0f;
		
		public float attackspace= 0.0f;
		
		public float idlespace= 0.0f;
		
		public readonly List<PetFollow> follow= new List<PetFollow>();
		
		public readonly List<AwakeBackgroundTexture> awaketexture= new List<AwakeBackgroundTexture>();
		
		/// <summary>
		/// Filled with Dictionary.Add, so two entries with the same key make Read throw
		/// ArgumentException partway through, leaving the fields read before it already set.
		/// </summary>
		public readonly Dictionary<string,string> qualitycolor= new Dictionary<string,string>();
		
		public xml.cfg.cmd.condition.MinLevel washopenlevel;
		
		public float transferrate1= 0.0f;
		
		public float transferrate2= 0.0f;
		
		public int notskilltimeafterrevive= 0;


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "petslotopenlevel", petslotopenlevel);
			Write(_0_, "equipcd", equipcd);
			Write(_0_, "deadcd", deadcd);
			Write(_0_, "attackcd", attackcd);
			Write(_0_, "follownearradius", follownearradius);
			Write(_0_, "followfarradius", followfarradius);
			Write(_0_, "guardradius", guardradius);
			Write(_0_, "followcheckinterval", followcheckinterval);
			Write(_0_, "attackspace", attackspace);
			Write(_0_, "idlespace", idlespace);
			Write(_0_, "follow", follow);
			Write(_0_, "awaketexture", awaketexture);
			Write(_0_, "qualitycolor", qualitycolor);
			Write(_0_, "washopenlevel", washopenlevel);
			Write(_0_, "transferrate1", transferrate1);
			Write(_0_, "transferrate2", transferrate2);
			Write(_0_, "notskilltimeafterrevive", notskilltimeafterrevive);
		}

		public override void Read(XmlNode _0_) {
			
			// Unlisted element names are ignored, and missing ones keep their zero defaults.
			// equipcd and washopenlevel stay null if their elements are absent.
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "petslotopenlevel":
					GetChilds(n).ForEach( _=> petslotopenlevel.Add(ReadInt(_)));
					break;
				case "equipcd":
					equipcd = ReadObject<xml.cfg.cmd.condition.CoolDown>(n,"xml.cfg.cmd.condition.CoolDown");
					break;
				case "deadcd":
					deadcd = ReadInt(n);
					break;
				case "attackcd":
					attackcd = ReadFloat(n);
					break;
				case "follownearradius":
					follownearradius = ReadFloat(n);
					break;
				case "followfarradius":
					followfarradius = ReadFloat(n);
					break;
				case "guardradius":
					guardradius = ReadFloat(n);
					break;
				case "followcheckinterval":
					followcheckinterval = ReadFloat(n);
					break;
				case "attackspace":
					attackspace = ReadFloat(n);
					break;
				case "idlespace":
					idlespace = ReadFloat(n);
					break;
				case "follow":
					GetChilds(n).ForEach( _=> follow.Add(ReadObject<PetFollow>(_,"xml.cfg.pet.PetFollow")));
					break;
				case "awaketexture":
					GetChilds(n).ForEach( _=> awaketexture.Add(ReadObject<AwakeBackgroundTexture>(_,"xml.cfg.pet.AwakeBackgroundTexture")));
					break;
				case "qualitycolor":
					// For each entry node, the key and value children are fetched with
					// GetOnlyChild and read as strings.
					GetChilds(n).ForEach( _=> qualitycolor.Add(ReadString(GetOnlyChild(_,"key")), ReadString(GetOnlyChild(_,"value"))));
					break;
				case "washopenlevel":
					washopenlevel = ReadObject<xml.cfg.cmd.condition.MinLevel>(n,"xml.cfg.cmd.condition.MinLevel");
					break;
				case "transferrate1":
					transferrate1 = ReadFloat(n);
					break;
				case "transferrate2":
					transferrate2 = ReadFloat(n);
					break;
				case "notskilltimeafterrevive":
					notskilltimeafterrevive = ReadInt(n);
					break;
				}
			}

		}
	}
}
