/*
 * Pairs a limit type string with an int num. Write rejects a type missing from Enums.LimitType,
 * but Read stores any string.
 */
using System;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 限制数量
	public class Limit : Condition
	{
		// 类型名
		public string type = "NULL";

		// 限制数量
		public int num = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "type", type);
			// Validation comes between the two writes, so a bad type stops Write before num is
			// emitted.
			if(!Enums.LimitType.Contains(type)) throw new System.Exception("LimitType.type=" + type + " isn't valid enum value");
			Write(w, "num", num);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "type":
					type = ReadString(n);
					break;
				case "num":
					num = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // Limit
} // xml.cfg.cmd.condition
