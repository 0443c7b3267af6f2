/*
 * Holds one pet's basic record and moves it between XML and a text writer. Read fills the fields
 * from the child elements of one node, and Write emits them back in a fixed order through the
 * inherited Write helpers. Three string fields hold enum names, and these are checked only on the
 * way out, against Enums.EItemBindType, EItemColor and PetType. A bad name therefore loads without
 * error and only fails when the record is written. Nested objects are built by ReadObject, and
 * list fields take one item per child element.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetBasicStatus : XmlMarshaller {
		
		public int id= 0;
		
		public string name= "";
		
		public string introduction= "";
		
		public int displayorder= 0;
		
		public string icon= "";
		
		public int ai= 0;
		
		public string modelname= "";
		
		/// <summary>
		/// The list is readonly, so Read appends to it instead of replacing it. A second Read, or a
		/// repeated fashionpath element, adds to what is already there; battletalk and featurelist
		/// behave the same way.
		/// </summary>
		public readonly List<int> fashionpath= new List<int>();

		/**
		* 默认无绑定
		*/		
		
		public string bindtype= "NULL";
		
		public bool canwish= false;

		/**
		* 默认白色
		*/		
		
		public string basiccolor= "NULL";

		/**
		* 转化为碎片的id
		*/		
		
		public int fragmentid= 0;
		
		public readonly List<string> battletalk= new List<string>();

		/**
		* 宠物类型 默认无配置
		*/		
		
		public string pettype= "NULL";
		
		public string feature= "";
		
		public readonly List<int> featurelist= new List<int>();
		
		/// <summary>
		/// Stays null when the matureratelist element is absent; attr below behaves the same way.
		/// </summary>
		public Maturerate matureratelist;
		
		public xml.cfg.fight.Attr attr;

		// 													zh: 宠物兑换成碎片的百分比, en:
		public const float TURN_PET_INTO_FRAGMENT_RATE= 0.7f;

		// 													zh: 第一次进入默认给这么内丹, en:
		public const float INITIALIZE_RETURN_RATE= 200.0f;


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "id", id);
			Write(_0_, "name", name);
			Write(_0_, "introduction", introduction);
			Write(_0_, "displayorder", displayorder);
			Write(_0_, "icon", icon);
			Write(_0_, "ai", ai);
			Write(_0_, "modelname", modelname);
			Write(_0_, "fashionpath", fashionpath);
			Write(_0_, "bindtype", bindtype);
			// The check runs after bindtype is already written, so when it throws, the writer
			// holds every field up to and including bindtype.
			if (!Enums.EItemBindType.Contains(bindtype)) throw new Exception("EItemBindType.bindtype=" + bindtype + " isn't valid enum value");
			Write(_0_, "canwish", canwish);
			Write(_0_, "basiccolor", basiccolor);
			if (!Enums.EItemColor.Contains(basiccolor)) throw new Exception("EItemColor.basiccolor=" + basiccolor + " isn't valid enum value");
			Write(_0_, "fragmentid", fragmentid);
			Write(_0_, "battletalk", battletalk);
			Write(_0_, "pettype", pettype);
			if (!Enums.PetType.Contains(pettype)) throw new Exception("PetType.pettype=" + pettype + " isn't valid enum value");
			Write(_0_, "feature", feature);
			Write(_0_, "featurelist", featurelist);
			Write(_0_, "matureratelist", matureratelist);
			Write(_0_, "attr", attr);
		}

		public override void Read(XmlNode _0_) {
			
			// Fields are matched by element name, so child order in the XML does not matter. Names
			// not in the switch are skipped, and absent elements leave their field at its
			// initializer.
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "id":
					id = ReadInt(n);
					break;
				case "name":
					name = ReadString(n);
					break;
				case "introduction":
					introduction = ReadString(n);
					break;
				case "displayorder":
					displayorder = ReadInt(n);
					break;
				case "icon":
					icon = ReadString(n);
					break;
				case "ai":
					ai = ReadInt(n);
					break;
				case "modelname":
					modelname = ReadString(n);
					break;
				case "fashionpath":
					GetChilds(n).ForEach( _=> fashionpath.Add(ReadInt(_)));
					break;
				case "bindtype":
					bindtype = ReadString(n);
					break;
				case "canwish":
					canwish = ReadBool(n);
					break;
				case "basiccolor":
					basiccolor = ReadString(n);
					break;
				case "fragmentid":
					fragmentid = ReadInt(n);
					break;
				case "battletalk":
					GetChilds(n).ForEach( _=> battletalk.Add(ReadString(_)));
					break;
				case "pettype":
					pettype = ReadString(n);
					break;
				case "feature":
					feature = ReadString(n);
					break;
				case "featurelist":
					GetChilds(n).ForEach( _=> featurelist.Add(ReadInt(_)));
					break;
				case "matureratelist":
					matureratelist = ReadObject<Maturerate>(n,"xml.cfg.pet.Maturerate");
					break;
				case "attr":
					attr = ReadObject<xml.cfg.fight.Attr>(n,"xml.cfg.fight.Attr");
					break;
				}
			}

		}
	}
}
