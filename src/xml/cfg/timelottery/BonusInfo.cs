/*
 * Describes one lottery slot: a position, a shown bonus id, an amount, a weight and a MultiBonus
 * from the cmd.action namespace, marshalled to and from XML.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.action;

namespace xml.cfg.timelottery{
	//BonusInfo bonus配置
	public class BonusInfo : XmlMarshaller{
		public int pos = 0;
		public int showbonusid = 0;
		public int amount = 0;
		public int weight = 0;
		/// <summary>
		/// Null unless a bonus element is read; ReadObject is given the fully qualified MultiBonus
		/// name.
		/// </summary>
		public xml.cfg.cmd.action.MultiBonus bonus;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "pos",pos);
			XmlMarshaller.Write(_1, "showbonusid",showbonusid);
			XmlMarshaller.Write(_1, "amount",amount);
			XmlMarshaller.Write(_1, "weight",weight);
			XmlMarshaller.Write(_1,"bonus",bonus);
		}
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "pos":
						pos = XmlMarshaller.ReadInt(_2);
						break;
					case "showbonusid":
						showbonusid = XmlMarshaller.ReadInt(_2);
						break;
					case "amount":
						amount = XmlMarshaller.ReadInt(_2);
						break;
					case "weight":
						// weight is kept as an int with no check against negatives or zero.
						weight = XmlMarshaller.ReadInt(_2);
						break;
					case "bonus":
						bonus = XmlMarshaller.ReadObject<MultiBonus>(_2,"xml.cfg.cmd.action.MultiBonus");
						break;
				} 
			} 
		} 
	} 
}
