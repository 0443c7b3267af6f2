/*
 * Item source holding one SourceInfo, source, written after the base id and name.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.item
{
public  class SingleSource  : ItemSource
{

   public SourceInfo source;

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      // source stays null until Read finds its element; the cast selects the nested-object Write
      // overload.
      XmlMarshaller.Write(writer,"source", (XmlMarshaller) source);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "source":
            source = XmlMarshaller.ReadObject<SourceInfo>(node,"xml.cfg.item.SourceInfo");
            break;
         }
      }
   }
}

}
