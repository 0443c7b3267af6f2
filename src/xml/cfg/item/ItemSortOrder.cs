/*
 * Carries two constant comma-separated lists of three entries each. Neither is serialized: Write
 * emits nothing and Read ignores every child.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.item
{
public  class ItemSortOrder  : XmlMarshaller
{
   public const string ITEM_SORT_ORDER = "level,quality,number";

   public const string ITEM_SORT_RULE = "desc,desc,asc";

   public override void Write(TextWriter writer)
   {
   }

   public override void Read(XmlNode root)
   {
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){
         }
      }
   }
}

}
