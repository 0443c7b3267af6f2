/*
 * Serializes an Action subclass that adds an HP threshold check (id, comparison operator, percent)
 * plus slow-motion and auto-fight settings; the base Action fields are written and read first.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
	public class HPCheck : Action
	{
		public int id = 0;
		public string op = "NULL";
		public float percent = 0f;
		public bool slowmotion = false;
		public string motionid = "";
		public bool autofight = false;

		public override void Write (System.IO.TextWriter _1)
		{
			base.Write(_1);
			Write(_1, "id", id);
			Write(_1, "op", op);
			// Only Write validates op against Enums.CompareOperator, throwing if it is absent;
			// Read accepts any string, so a bad value surfaces on the next Write, after id and op
			// have already been written.
			if (!Enums.CompareOperator.Contains(op)) throw new Exception("CompareOperator.op="+op+" isn't valid enum value");
			Write(_1, "percent", percent);
			Write(_1, "slowmotion", slowmotion);
			Write(_1, "motionid", motionid);
			Write(_1, "autofight", autofight);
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
				case "slowmotion":
					this.slowmotion = ReadBool(_2);
					break;
				case "motionid":
					this.motionid = ReadString(_2);
					break;
				case "autofight":
					this.autofight = ReadBool(_2);
					break;
				}
			}
		}
	}
}
