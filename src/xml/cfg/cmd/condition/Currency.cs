/*
 * Pairs a currency type string with an int amount. Write validates the type against
 * Enums.CurrencyType, while Read accepts any string.
 */
using System;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 货币检查
	public class Currency : Condition
	{
		// 货币Id
		public string currencytype = "NULL";

		// 数量
		public int amount = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "currencytype", currencytype);
			// The check sits between the two writes, so an unknown currencytype stops Write before
			// amount is emitted.
			if(!Enums.CurrencyType.Contains(currencytype)) throw new System.Exception("CurrencyType.currencytype=" + currencytype + " isn't valid enum value");
			Write(w, "amount", amount);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "currencytype":
					currencytype = ReadString(n);
					break;
				case "amount":
					amount = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // Currency
} // xml.cfg.cmd.condition
