/*
 * Binds an item type string to a list of SourceInfo entries. Write emits type, checks it against
 * Enums.EItemType, then writes the list; Read fills type and appends one SourceInfo per child of
 * sourcelist.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.Linq;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.item
{
public  class EquipSource  : XmlMarshaller
{

   public string type = "NULL";

   public readonly List<SourceInfo> sourcelist = new List<SourceInfo>();

   public override void Write(TextWriter writer)
   {
      XmlMarshaller.Write(writer,"type", type);
      // The check runs after type is in writer, so a bad value throws with that element already
      // written; the default "NULL" passes only if EItemType contains it.
      if(!Enums.EItemType.Contains(type)) throw new Exception("EItemType." + "type" + "=" + type + " isn't valid enum value");
      XmlMarshaller.Write<SourceInfo>(writer,"sourcelist",sourcelist);
   }

   public override void Read(XmlNode root)
   {
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "type":
            type = XmlMarshaller.ReadString(node);
            break;
         case "sourcelist":
            // Appends without clearing, so entries already in the list are kept.
            XmlMarshaller.GetChilds(node).ForEach(_ => this.sourcelist.Add(XmlMarshaller.ReadObject<SourceInfo>(_,"xml.cfg.item.SourceInfo")));
            break;
         }
      }
   }
}

}
