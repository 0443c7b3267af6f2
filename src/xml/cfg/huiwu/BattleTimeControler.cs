/*
 * Holds four integer timing values, round, wait, battle and relax, and copies them to and from
 * XML. Write emits one element per field in declaration order. Read matches child elements by
 * name, so they may come in any order.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.huiwu
{
public  class BattleTimeControler  : XmlMarshaller
{

   public int round = 0;

   public int wait = 0;

   public int battle = 0;

   public int relax = 0;

   public override void Write(TextWriter writer)
   {
      XmlMarshaller.Write(writer,"round", round);
      XmlMarshaller.Write(writer,"wait", wait);
      XmlMarshaller.Write(writer,"battle", battle);
      XmlMarshaller.Write(writer,"relax", relax);
   }

   public override void Read(XmlNode root)
   {
      // Names outside the four cases are skipped, and a missing element leaves its field
      // unchanged, which is 0 on a new object.
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "round":
            round = XmlMarshaller.ReadInt(node);
            break;
         case "wait":
            wait = XmlMarshaller.ReadInt(node);
            break;
         case "battle":
            battle = XmlMarshaller.ReadInt(node);
            break;
         case "relax":
            relax = XmlMarshaller.ReadInt(node);
            break;
         }
      }
   }
}

}
