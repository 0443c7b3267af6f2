/*
 * Holds one fragment item record: display fields, a quality name, limits, stack and sell settings,
 * a pet id and a count. Read fills the fields by element name without checks. Write emits them in
 * declaration order and throws if quality is not found in Enums.EItemColor. professionlimit and
 * bindtype are objects built by ReadObject, and they remain null when their elements are missing.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetFragment : XmlMarshaller {
		
		public int id= 0;
		
		public string name= "";
		
		public string icon= "";
		
		public int level= 0;

		/**
		* 默认白色
		*/		
		
		public string quality= "NULL";
		
		public int prize= 0;
		
		public xml.cfg.cmd.condition.ProfessionLimit professionlimit;
		
		/// <summary>
		/// Unlike PetBasicStatus, where bindtype is an enum name string, here it is a nested object
		/// read with ReadObject.
		/// </summary>
		public xml.cfg.cmd.action.BindType bindtype;
		
		public string introduction= "";
		
		public int maxpile= 0;
		
		public bool cansell= false;

		/**
		* 碎片类型
		*/		
		
		public int petID= 0;

		/**
		* 合成碎片所需数量
		*/		
		
		public int number= 0;


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "id", id);
			Write(_0_, "name", name);
			Write(_0_, "icon", icon);
			Write(_0_, "level", level);
			Write(_0_, "quality", quality);
			// Thrown after quality is already written, so the writer keeps id through quality. The
			// fields after it are not written.
			if (!Enums.EItemColor.Contains(quality)) throw new Exception("EItemColor.quality=" + quality + " isn't valid enum value");
			Write(_0_, "prize", prize);
			Write(_0_, "professionlimit", professionlimit);
			Write(_0_, "bindtype", bindtype);
			Write(_0_, "introduction", introduction);
			Write(_0_, "maxpile", maxpile);
			Write(_0_, "cansell", cansell);
			Write(_0_, "petID", petID);
			Write(_0_, "number", number);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "id":
					id = ReadInt(n);
					break;
				case "name":
					name = ReadString(n);
					break;
				case "icon":
					icon = ReadString(n);
					break;
				case "level":
					level = ReadInt(n);
					break;
				case "quality":
					quality = ReadString(n);
					break;
				case "prize":
					prize = ReadInt(n);
					break;
				case "professionlimit":
					professionlimit = ReadObject<xml.cfg.cmd.condition.ProfessionLimit>(n,"xml.cfg.cmd.condition.ProfessionLimit");
					break;
				case "bindtype":
					bindtype = ReadObject<xml.cfg.cmd.action.BindType>(n,"xml.cfg.cmd.action.BindType");
					break;
				case "introduction":
					introduction = ReadString(n);
					break;
				case "maxpile":
					maxpile = ReadInt(n);
					break;
				case "cansell":
					cansell = ReadBool(n);
					break;
				case "petID":
					petID = ReadInt(n);
					break;
				case "number":
					number = ReadInt(n);
					break;
				}
			}

		}
	}
}
