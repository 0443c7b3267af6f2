/*
 * Item kind that adds a currency type, an amount and a sprite to the ItemBasic fields. Write
 * writes the base fields, then these three, checking currencytype against Enums.CurrencyType. Read
 * lets the base take the shared elements before picking out its own.
 */
using System.Xml;
using System;
using System.Linq;
using System.IO;
using xml;
using xml.cfg;
using xml.cfg.cmd;

namespace xml.cfg.item
{
public  class ItemCurrency  : ItemBasic
{

   public string currencytype = "NULL";

   public int amount = 0;

   public string sprite = "";

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      XmlMarshaller.Write(writer,"currencytype", currencytype);
      // Thrown after the base fields and currencytype are in writer, so amount and sprite are not
      // written.
      if(!Enums.CurrencyType.Contains(currencytype)) throw new Exception("CurrencyType." + "currencytype" + "=" + currencytype + " isn't valid enum value");
      XmlMarshaller.Write(writer,"amount", amount);
      XmlMarshaller.Write(writer,"sprite", sprite);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "currencytype":
            currencytype = XmlMarshaller.ReadString(node);
            break;
         case "amount":
            amount = XmlMarshaller.ReadInt(node);
            break;
         case "sprite":
            sprite = XmlMarshaller.ReadString(node);
            break;
         }
      }
   }
}

}
