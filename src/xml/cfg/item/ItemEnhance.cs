/*
 * Item kind adding one string, sprite, to ItemBasic. Write appends it after the base fields, and
 * Read picks it out after the base pass, leaving it empty when absent.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;
using xml.cfg.cmd;

namespace xml.cfg.item
{
public  class ItemEnhance  : ItemBasic
{

   public string sprite = "";

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      XmlMarshaller.Write(writer,"sprite", sprite);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "sprite":
            sprite = XmlMarshaller.ReadString(node);
            break;
         }
      }
   }
}

}
