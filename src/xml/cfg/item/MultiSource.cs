/*
 * Item source holding a list of SourceInfo entries, written after the base id and name.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.item
{
public  class MultiSource  : ItemSource
{

   public readonly List<SourceInfo> sourcelist = new List<SourceInfo>();

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      XmlMarshaller.Write<SourceInfo>(writer,"sourcelist",sourcelist);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "sourcelist":
            // Each child of sourcelist becomes one SourceInfo appended to the list. The list isn't
            // cleared first, so a second Read on the same object adds to it.
            XmlMarshaller.GetChilds(node).ForEach(_ => this.sourcelist.Add(XmlMarshaller.ReadObject<SourceInfo>(_,"xml.cfg.item.SourceInfo")));
            break;
         }
      }
   }
}

}
