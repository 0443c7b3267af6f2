/*
 * Configures one timed lottery wheel: id and description, a DateTimeRange, VIP free entries, a
 * figure display, costs, bonus slots, a scorebonus and score exchange tiers. Nested objects are
 * built through XmlMarshaller.ReadObject with each type's qualified name. The three lists are
 * filled from the children of their wrapper elements. Both methods hand every field to
 * XmlMarshaller.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.common;
using xml.cfg.cmd.condition;

namespace xml.cfg.timelottery{
	/**
	 *限时巡回转盘表配置
	 */
	public class Timelottery : XmlMarshaller{
		public int id = 0;
		public string desc = "";
		/// <summary>
		/// datetime, figureshow and costs stay null when their elements are missing.
		/// </summary>
		public DateTimeRange datetime;
		/// <summary>
		/// These lists are readonly and Read appends to them, so a second Read on the same instance
		/// adds duplicate entries.
		/// </summary>
		public readonly List<VipFree> vipfree = new List<VipFree>();
		public FigureShow figureshow;
		public Currencys costs;
		public readonly List<BonusInfo> bonus = new List<BonusInfo>();
		public int scorebonus = 0;
		public readonly List<ScoreExchange> scoreexchange = new List<ScoreExchange>();
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1,"id",id);
			XmlMarshaller.Write(_1,"desc",desc);
			XmlMarshaller.Write(_1,"datetime", datetime);
			// Write emits figureshow before vipfree, unlike the field order. Read loops over
			// children in document order, so it accepts either order.
			XmlMarshaller.Write(_1,"figureshow", figureshow);
			XmlMarshaller.Write<VipFree>(_1,"vipfree", vipfree);
			XmlMarshaller.Write(_1,"costs", costs);
			XmlMarshaller.Write<BonusInfo>(_1,"bonus", bonus);
			XmlMarshaller.Write(_1,"scorebonus",scorebonus);
			XmlMarshaller.Write<ScoreExchange>(_1,"scoreexchange", scoreexchange);
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "id":
						id = XmlMarshaller.ReadInt(_2);
						break;
					case "desc":
						desc = XmlMarshaller.ReadString(_2);
						break;
					case "datetime":
						datetime = XmlMarshaller.ReadObject<DateTimeRange>(_2,"xml.cfg.common.DateTimeRange");
						break;
					case "figureshow":
						figureshow = XmlMarshaller.ReadObject<FigureShow>(_2,"xml.cfg.timelottery.FigureShow");
						break;
					case "vipfree":
						XmlMarshaller.GetChilds(_2).ForEach(_3 => vipfree.Add(XmlMarshaller.ReadObject<VipFree>(_3,"xml.cfg.timelottery.VipFree")));
						break;
					case "costs":
						costs = XmlMarshaller.ReadObject<Currencys>(_2,"xml.cfg.cmd.condition.Currencys");
						break;
					case "bonus":
						XmlMarshaller.GetChilds(_2).ForEach(_3 => bonus.Add(XmlMarshaller.ReadObject<BonusInfo>(_3,"xml.cfg.timelottery.BonusInfo")));
						break;
					case "scorebonus":
						scorebonus = XmlMarshaller.ReadInt(_2);
						break;
					case "scoreexchange":
						XmlMarshaller.GetChilds(_2).ForEach(_3 => scoreexchange.Add(XmlMarshaller.ReadObject<ScoreExchange>(_3,"xml.cfg.timelottery.ScoreExchange")));
						break;
				} 
			} 
		} 
	} 
}
