/*
 * Holds a desc string, a dlgname string and three integer tab indices. It serves as the entry type
 * for EquipSource, MultiSource and SingleSource. Write emits the five elements in declaration
 * order; Read sets each from a child of the same name and ignores any others.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.item
{
public  class SourceInfo  : XmlMarshaller
{

   public string desc = "";

   public string dlgname = "";

   /// <summary>
   /// tabindex1 to tabindex3 default to 0 and are written and read independently; nothing here
   /// links them or checks their range.
   /// </summary>
   public int tabindex1 = 0;

   public int tabindex2 = 0;

   public int tabindex3 = 0;

   public override void Write(TextWriter writer)
   {
      XmlMarshaller.Write(writer,"desc", desc);
      XmlMarshaller.Write(writer,"dlgname", dlgname);
      XmlMarshaller.Write(writer,"tabindex1", tabindex1);
      XmlMarshaller.Write(writer,"tabindex2", tabindex2);
      XmlMarshaller.Write(writer,"tabindex3", tabindex3);
   }

   public override void Read(XmlNode root)
   {
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "desc":
            desc = XmlMarshaller.ReadString(node);
            break;
         case "dlgname":
            dlgname = XmlMarshaller.ReadString(node);
            break;
         case "tabindex1":
            tabindex1 = XmlMarshaller.ReadInt(node);
            break;
         case "tabindex2":
            tabindex2 = XmlMarshaller.ReadInt(node);
            break;
         case "tabindex3":
            tabindex3 = XmlMarshaller.ReadInt(node);
            break;
         }
      }
   }
}

}
