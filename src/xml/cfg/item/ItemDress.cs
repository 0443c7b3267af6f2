/*
 * Item kind adding two integers, dressid and effectiveime, to ItemBasic; both are written after
 * the base fields and read in a second pass.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;
using xml.cfg.cmd;

namespace xml.cfg.item
{
public  class ItemDress  : ItemBasic
{

   public int dressid = 0;

   public int effectiveime = 0;

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      XmlMarshaller.Write(writer,"dressid", dressid);
      // The element name is spelled "effectiveime", as in ItemRiding, and the XML must match it
      // exactly.
      XmlMarshaller.Write(writer,"effectiveime", effectiveime);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "dressid":
            dressid = XmlMarshaller.ReadInt(node);
            break;
         case "effectiveime":
            effectiveime = XmlMarshaller.ReadInt(node);
            break;
         }
      }
   }
}

}
