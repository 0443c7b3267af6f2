/*
 * Item kind whose extra content is one MultiBonus action, itempacklist. It is written after the
 * base fields and read through ReadObject with its full type name.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;
using xml.cfg.cmd;

namespace xml.cfg.item
{
public  class ItemGiftPack  : ItemBasic
{

   public cfg.cmd.action.MultiBonus itempacklist;

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      // The cast picks the nested-object Write overload; itempacklist stays null until Read finds
      // its element.
      XmlMarshaller.Write(writer,"itempacklist", (XmlMarshaller) itempacklist);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "itempacklist":
            itempacklist = XmlMarshaller.ReadObject<cfg.cmd.action.MultiBonus>(node,"xml.cfg.cmd.action.MultiBonus");
            break;
         }
      }
   }
}

}
