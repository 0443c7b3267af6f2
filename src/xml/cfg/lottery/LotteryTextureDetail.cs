/*
 * Holds one set of lottery display settings: three flags, a description, two type strings and a
 * showdesc switch. Write emits the seven fields in declaration order and checks both freetype and
 * type against Enums.HighLotteryType. Read sets each field from a matching child element, using
 * ReadBool for the four flags.
 */
using System.Xml;
using System;
using System.Linq;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.lottery
{
public  class LotteryTextureDetail  : XmlMarshaller
{

   public bool showdesc = false;

   public string desc = "";

   public string freetype = "NULL";

   public string type = "NULL";

   public bool iscooldown = false;

   public bool isdaylimit = false;

   public bool canuseitem = false;

   public override void Write(TextWriter writer)
   {
      XmlMarshaller.Write(writer,"showdesc", showdesc);
      XmlMarshaller.Write(writer,"desc", desc);
      XmlMarshaller.Write(writer,"freetype", freetype);
      // freetype is validated before type is written, so a bad freetype stops Write with only
      // showdesc, desc and freetype in writer.
      if(!Enums.HighLotteryType.Contains(freetype)) throw new Exception("HighLotteryType." + "freetype" + "=" + freetype + " isn't valid enum value");
      XmlMarshaller.Write(writer,"type", type);
      // type is checked against the same HighLotteryType set as freetype; a failure here leaves
      // the three trailing flags unwritten.
      if(!Enums.HighLotteryType.Contains(type)) throw new Exception("HighLotteryType." + "type" + "=" + type + " isn't valid enum value");
      XmlMarshaller.Write(writer,"iscooldown", iscooldown);
      XmlMarshaller.Write(writer,"isdaylimit", isdaylimit);
      XmlMarshaller.Write(writer,"canuseitem", canuseitem);
   }

   public override void Read(XmlNode root)
   {
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "showdesc":
            // The flags default to false, so a missing element leaves them false.
            showdesc = XmlMarshaller.ReadBool(node);
            break;
         case "desc":
            desc = XmlMarshaller.ReadString(node);
            break;
         case "freetype":
            freetype = XmlMarshaller.ReadString(node);
            break;
         case "type":
            type = XmlMarshaller.ReadString(node);
            break;
         case "iscooldown":
            iscooldown = XmlMarshaller.ReadBool(node);
            break;
         case "isdaylimit":
            isdaylimit = XmlMarshaller.ReadBool(node);
            break;
         case "canuseitem":
            canuseitem = XmlMarshaller.ReadBool(node);
            break;
         }
      }
   }
}

}
