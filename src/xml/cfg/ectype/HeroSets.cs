/*
 * Serializes the shared hero instance settings: a daily Limit, reset times, a list of YuanBao
 * change costs and the HeroEctypeMsg groups. Read dispatches each child by name and appends list
 * items, and Write emits the same names in order.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype
{
	public class HeroSets : XmlMarshaller
	{
		/// <summary>
		/// As a const, this value is neither written nor read; it is fixed at compile time at 5.
		/// </summary>
		public const int bonusrefreshtime = 5;
		public xml.cfg.cmd.condition.Limit dailylimit;
		public readonly List<int> resettime = new List<int>();
		public readonly List<xml.cfg.cmd.condition.YuanBao> changecost = new List<xml.cfg.cmd.condition.YuanBao>();
		public readonly List<HeroEctypeMsg> ectypemsg = new List<HeroEctypeMsg>();

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "dailylimit", dailylimit);
			Write<int>(_1, "resettime", resettime);
			Write<xml.cfg.cmd.condition.YuanBao>(_1, "changecost", changecost);
			Write<HeroEctypeMsg>(_1, "ectypemsg", ectypemsg);
		}

		public override void Read (XmlNode _1)
		{
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "dailylimit":
					this.dailylimit = ReadObject<xml.cfg.cmd.condition.Limit>(_2, "xml.cfg.cmd.condition.Limit");
					break;
				case "resettime":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.resettime.Add(ReadInt(_3));
					});
					break;
				case "changecost":
					// changecost entries keep document order, so index 0 is the first YuanBao
					// child.
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.changecost.Add(ReadObject<xml.cfg.cmd.condition.YuanBao>(_3, "xml.cfg.cmd.condition.YuanBao"));
					});
					break;
				case "ectypemsg":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.ectypemsg.Add(ReadObject<HeroEctypeMsg>(_3, "xml.cfg.ectype.HeroEctypeMsg"));
					});
					break;
				}
			}
		}
	}
}
