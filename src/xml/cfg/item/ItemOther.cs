/*
 * Item kind with no fields of its own: Write and Read do only the ItemBasic work, and the extra
 * switch matches no element.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;
using xml.cfg.cmd;

namespace xml.cfg.item
{
public  class ItemOther  : ItemBasic
{

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){
         }
      }
   }
}

}
