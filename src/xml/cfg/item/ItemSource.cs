/*
 * Abstract base for item sources, holding an integer id and a name. Subclasses call base.Write
 * first, so id and name lead their output. base.Read skips the elements it doesn't know, leaving
 * them to the subclass.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.item
{
public abstract class ItemSource  : XmlMarshaller
{

   public int id = 0;

   public string name = "";

   public override void Write(TextWriter writer)
   {
      XmlMarshaller.Write(writer,"id", id);
      XmlMarshaller.Write(writer,"name", name);
   }

   public override void Read(XmlNode root)
   {
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "id":
            id = XmlMarshaller.ReadInt(node);
            break;
         case "name":
            name = XmlMarshaller.ReadString(node);
            break;
         }
      }
   }
}

}
