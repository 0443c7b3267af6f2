/*
 * Item kind adding a buff id, hp and mp amounts, a GroupCoolDown condition, a medicine type and a
 * round icon to ItemBasic. Write emits them after the base fields in declaration order and checks
 * medicinetype against Enums.MedicineType. Read fills them in a second pass over the same
 * children, leaving absent integers at 0 and absent strings at their defaults.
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
public  class ItemMedicine  : ItemBasic
{

   public int buffid = 0;

   public int hp = 0;

   public int mp = 0;

   /// <summary>
   /// Null until Read meets a cdgroup element, which is read with ReadObject and the full
   /// GroupCoolDown type name.
   /// </summary>
   public cfg.cmd.condition.GroupCoolDown cdgroup;

   public string medicinetype = "NULL";

   public string roundicon = "";

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      XmlMarshaller.Write(writer,"buffid", buffid);
      XmlMarshaller.Write(writer,"hp", hp);
      XmlMarshaller.Write(writer,"mp", mp);
      XmlMarshaller.Write(writer,"cdgroup", (XmlMarshaller) cdgroup);
      XmlMarshaller.Write(writer,"medicinetype", medicinetype);
      // The check follows the writing of cdgroup and medicinetype. A bad value therefore throws
      // with those and the base fields in writer, and roundicon unwritten.
      if(!Enums.MedicineType.Contains(medicinetype)) throw new Exception("MedicineType." + "medicinetype" + "=" + medicinetype + " isn't valid enum value");
      XmlMarshaller.Write(writer,"roundicon", roundicon);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "buffid":
            buffid = XmlMarshaller.ReadInt(node);
            break;
         case "hp":
            hp = XmlMarshaller.ReadInt(node);
            break;
         case "mp":
            mp = XmlMarshaller.ReadInt(node);
            break;
         case "cdgroup":
            cdgroup = XmlMarshaller.ReadObject<cfg.cmd.condition.GroupCoolDown>(node,"xml.cfg.cmd.condition.GroupCoolDown");
            break;
         case "medicinetype":
            medicinetype = XmlMarshaller.ReadString(node);
            break;
         case "roundicon":
            roundicon = XmlMarshaller.ReadString(node);
            break;
         }
      }
   }
}

}
