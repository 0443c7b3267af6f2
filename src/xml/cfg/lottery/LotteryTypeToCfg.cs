/*
 * Maps an integer lottery type to an integer cfgid. Both are written in that order and read by
 * element name, staying 0 when absent.
 */
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.lottery
{
public  class LotteryTypeToCfg  : XmlMarshaller
{

   public int type = 0;

   public int cfgid = 0;

   public override void Write(TextWriter writer)
   {
      XmlMarshaller.Write(writer,"type", type);
      XmlMarshaller.Write(writer,"cfgid", cfgid);
   }

   public override void Read(XmlNode root)
   {
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "type":
            type = XmlMarshaller.ReadInt(node);
            break;
         case "cfgid":
            cfgid = XmlMarshaller.ReadInt(node);
            break;
         }
      }
   }
}

}
