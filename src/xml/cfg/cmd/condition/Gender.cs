/*
 * Stores a gender string. Write emits it and then checks it against Enums.GenderType, throwing if
 * it is absent, while Read copies any string unchecked.
 */
using System;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 性别检查
	public class Gender : Condition
	{
		// 性别Id
		public string gender = "NULL";

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "gender", gender);
			// The field has already been written by the time this throws.
			if(!Enums.GenderType.Contains(gender)) throw new System.Exception("GenderType.gender=" + gender + " isn't valid enum value");
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "gender":
					gender = ReadString(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // Gender
} // xml.cfg.cmd.condition
