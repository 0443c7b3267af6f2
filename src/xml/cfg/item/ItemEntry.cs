/*
 * Pairs an item id with a count, number, and maps both to integer XML elements. Read sets only the
 * elements it finds, so a missing one stays 0 on a new object.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.item
{
public  class ItemEntry  : XmlMarshaller
{

   public int itemid = 0;

   public int number = 0;

   public override void Write(TextWriter writer)
   {
      XmlMarshaller.Write(writer,"itemid", itemid);
      XmlMarshaller.Write(writer,"number", number);
   }

   public override void Read(XmlNode root)
   {
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "itemid":
            itemid = XmlMarshaller.ReadInt(node);
            break;
         case "number":
            number = XmlMarshaller.ReadInt(node);
            break;
         }
      }
   }
}

}
