/*
 * Holds one skin record: display strings, a YuanBao price object, a quality name and a pet id.
 * Read accepts any quality string. Write checks quality against Enums.EItemColor only after
 * writing it, and throws if it is absent. price remains null when its element is missing.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetSkin : XmlMarshaller {
		
		public int id= 0;
		
		public string name= "";
		
		public string icon= "";
		
		public int displayorder= 0;
		
		public string gain= "";
		
		public string detail= "";
		
		public xml.cfg.cmd.condition.YuanBao price;

		/**
		* 默认白色
		*/		
		
		public string quality= "NULL";

		/**
		* 对应宠物id
		*/		
		
		public int petid= 0;
		
		public string modelname= "";


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "id", id);
			Write(_0_, "name", name);
			Write(_0_, "icon", icon);
			Write(_0_, "displayorder", displayorder);
			Write(_0_, "gain", gain);
			Write(_0_, "detail", detail);
			Write(_0_, "price", price);
			Write(_0_, "quality", quality);
			// Because the check follows the write, a failing record leaves id through quality in
			// the writer. petid and modelname are then never written.
			if (!Enums.EItemColor.Contains(quality)) throw new Exception("EItemColor.quality=" + quality + " isn't valid enum value");
			Write(_0_, "petid", petid);
			Write(_0_, "modelname", modelname);
		}

		public override void Read(XmlNode _0_) {
			
			// Elements may come in any order; unknown names are ignored.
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
				case "displayorder":
					displayorder = ReadInt(n);
					break;
				case "gain":
					gain = ReadString(n);
					break;
				case "detail":
					detail = ReadString(n);
					break;
				case "price":
					price = ReadObject<xml.cfg.cmd.condition.YuanBao>(n,"xml.cfg.cmd.condition.YuanBao");
					break;
				case "quality":
					quality = ReadString(n);
					break;
				case "petid":
					petid = ReadInt(n);
					break;
				case "modelname":
					modelname = ReadString(n);
					break;
				}
			}

		}
	}
}
