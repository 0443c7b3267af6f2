/*
 * Pairs a pickcardtimes string with a dictionary from string keys to LotteryTextureDetail entries,
 * serialized as key/value child pairs.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml;
using xml.cfg;

namespace xml.cfg.lottery
{
public  class LotteryTextureLevel  : XmlMarshaller
{

   /// <summary>
   /// Kept as a string; nothing here parses it as a number.
   /// </summary>
   public string pickcardtimes = "";

   public readonly Dictionary<string, LotteryTextureDetail> texturedetail = new Dictionary<string, LotteryTextureDetail>();

   public override void Write(TextWriter writer)
   {
      XmlMarshaller.Write(writer,"pickcardtimes", pickcardtimes);
      XmlMarshaller.Write<string,LotteryTextureDetail>(writer,"texturedetail",texturedetail);
   }

   public override void Read(XmlNode root)
   {
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "pickcardtimes":
            pickcardtimes = XmlMarshaller.ReadString(node);
            break;
         case "texturedetail":
            // Each child of texturedetail must hold a key element and a value element, fetched
            // with GetOnlyChild. Dictionary.Add throws on a repeated key, whether the repeat is
            // within the XML or against an entry present before Read.
            XmlMarshaller.GetChilds(node).ForEach(_ => this.texturedetail.Add(XmlMarshaller.ReadString(XmlMarshaller.GetOnlyChild(_, "key")),XmlMarshaller.ReadObject<LotteryTextureDetail>(XmlMarshaller.GetOnlyChild(_, "value"),"xml.cfg.lottery.LotteryTextureDetail")));
            break;
         }
      }
   }
}

}
