/*
 * Adds no fields to ItemSource: Write and Read do only the base id and name work, and the empty
 * switch in Read matches no element.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.item
{
public  class DirectBuy  : ItemSource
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
