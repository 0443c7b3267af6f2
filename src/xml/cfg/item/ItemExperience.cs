/*
 * Item kind carrying an AddExperience action, effect, on top of the ItemBasic fields.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;
using xml.cfg.cmd;

namespace xml.cfg.item
{
public  class ItemExperience  : ItemBasic
{

   public cfg.cmd.action.AddExperience effect;

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      XmlMarshaller.Write(writer,"effect", (XmlMarshaller) effect);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "effect":
            // Unlike the other nested reads, this uses ReadDynamicObject and passes the namespace
            // "xml.cfg.cmd.action" instead of a full type name.
            effect = XmlMarshaller.ReadDynamicObject<cfg.cmd.action.AddExperience>(node,"xml.cfg.cmd.action");
            break;
         }
      }
   }
}

}
