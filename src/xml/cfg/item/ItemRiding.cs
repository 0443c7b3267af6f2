/*
 * Item kind adding two integers, ridingid and effectiveime, to ItemBasic; they are written after
 * the base fields and read after the base pass.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;
using xml.cfg.cmd;

namespace xml.cfg.item
{
public  class ItemRiding  : ItemBasic
{

   public int ridingid = 0;

   public int effectiveime = 0;

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      XmlMarshaller.Write(writer,"ridingid", ridingid);
      // Uses the same element spelling, "effectiveime", as ItemDress.
      XmlMarshaller.Write(writer,"effectiveime", effectiveime);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "ridingid":
            ridingid = XmlMarshaller.ReadInt(node);
            break;
         case "effectiveime":
            effectiveime = XmlMarshaller.ReadInt(node);
            break;
         }
      }
   }
}

}
