/*
 * Holds one wash row: an id, a name, seven int lists and a MultiCondition cost. It also has three
 * constants that are neither read nor written. Read fills each list with one int per child
 * element. Write emits cost right after name and before the lists, which differs from declaration
 * order. Read matches by element name, so it accepts the elements in any order.
 */
#pragma warning disable 1591

namespace xml.cfg.pet {
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Windows;
	
	
	public class PetWash : XmlMarshaller {

		/**
		* 默认普通洗点符id
		*/		
		public const int COST_ITEM_ID= 10400013;

		/**
		* 1代表虚拟币
		*/		
		public const int WASH_XUNIBI_KEY= 1;

		/**
		* 2代表元宝
		*/		
		public const int WASH_YUANBAO_KEY= 2;
		
		public int feedid= 0;
		
		public string name= "";
		
		/// <summary>
		/// The seven lists are filled independently, and nothing ties their lengths together. Code
		/// that indexes them in parallel has to check each length.
		/// </summary>
		public readonly List<int> hp= new List<int>();
		
		public readonly List<int> mp= new List<int>();
		
		public readonly List<int> minatk= new List<int>();
		
		public readonly List<int> maxatk= new List<int>();
		
		public readonly List<int> defence= new List<int>();
		
		public readonly List<int> hitrate= new List<int>();
		
		public readonly List<int> hitresist= new List<int>();
		
		/// <summary>
		/// Stays null when no cost element is present.
		/// </summary>
		public xml.cfg.cmd.condition.MultiCondition cost;


		public override void Write( TextWriter _0_ ) {

			Write(_0_, "feedid", feedid);
			Write(_0_, "name", name);
			Write(_0_, "cost", cost);
			Write(_0_, "hp", hp);
			Write(_0_, "mp", mp);
			Write(_0_, "minatk", minatk);
			Write(_0_, "maxatk", maxatk);
			Write(_0_, "defence", defence);
			Write(_0_, "hitrate", hitrate);
			Write(_0_, "hitresist", hitresist);
		}

		public override void Read(XmlNode _0_) {
			
			foreach (XmlNode n in GetChilds(_0_)) {
				switch (n.Name) {
				case "feedid":
					feedid = ReadInt(n);
					break;
				case "name":
					name = ReadString(n);
					break;
				case "cost":
					cost = ReadObject<xml.cfg.cmd.condition.MultiCondition>(n,"xml.cfg.cmd.condition.MultiCondition");
					break;
				case "hp":
					GetChilds(n).ForEach( _=> hp.Add(ReadInt(_)));
					break;
				case "mp":
					GetChilds(n).ForEach( _=> mp.Add(ReadInt(_)));
					break;
				case "minatk":
					GetChilds(n).ForEach( _=> minatk.Add(ReadInt(_)));
					break;
				case "maxatk":
					GetChilds(n).ForEach( _=> maxatk.Add(ReadInt(_)));
					break;
				case "defence":
					GetChilds(n).ForEach( _=> defence.Add(ReadInt(_)));
					break;
				case "hitrate":
					GetChilds(n).ForEach( _=> hitrate.Add(ReadInt(_)));
					break;
				case "hitresist":
					GetChilds(n).ForEach( _=> hitresist.Add(ReadInt(_)));
					break;
				}
			}

		}
	}
}
