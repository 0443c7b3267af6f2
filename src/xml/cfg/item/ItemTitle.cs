/*
 * Item kind with no extra fields; Write and Read only run the ItemBasic logic, and the second pass
 * over the children matches nothing.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;
using xml.cfg.cmd;

namespace xml.cfg.item
{
public  class ItemTitle  : ItemBasic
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
