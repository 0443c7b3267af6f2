/*
 * Serializes an ExeCondition that compares an HP percent for id using op, after the base
 * ExeCondition fields.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
	public class HPPercent : ExeCondition
	{
		public int id = 0;
		public string op = "";
		public float percent = 0f;

		public override void Write (System.IO.TextWriter _1)
		{
			base.Write(_1);
			Write(_1, "id", id);
			// Unlike HPCheck, op is written without any enum check and defaults to an empty
			// string.
			Write(_1, "op", op);
			Write(_1, "percent", percent);
		}

		public override void Read (XmlNode _1)
		{
			base.Read(_1);
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "id":
					this.id = ReadInt(_2);
					break;
				case "op":
					this.op = ReadString(_2);
					break;
				case "percent":
					this.percent = ReadFloat(_2);
					break;
				}
			}
		}
	}
}
