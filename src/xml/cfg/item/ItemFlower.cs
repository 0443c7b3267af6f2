/*
 * Item kind adding a flower type, two integer degrees and an image name to ItemBasic. Write
 * appends them after the base fields and validates flowertype against Enums.FlowerType. Read takes
 * them in a second pass over the same children.
 */
using System.Xml;
using System;
using System.Linq;
using System.IO;
using xml;
using xml.cfg;
using xml.cfg.cmd;

namespace xml.cfg.item
{
public  class ItemFlower  : ItemBasic
{

   public string flowertype = "NULL";

   public int frienddegree = 0;

   public int charmdegree = 0;

   public string image = "";

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      XmlMarshaller.Write(writer,"flowertype", flowertype);
      // Throws once flowertype is already written after the base fields; the default "NULL" passes
      // only if FlowerType contains it.
      if(!Enums.FlowerType.Contains(flowertype)) throw new Exception("FlowerType." + "flowertype" + "=" + flowertype + " isn't valid enum value");
      XmlMarshaller.Write(writer,"frienddegree", frienddegree);
      XmlMarshaller.Write(writer,"charmdegree", charmdegree);
      XmlMarshaller.Write(writer,"image", image);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "flowertype":
            flowertype = XmlMarshaller.ReadString(node);
            break;
         case "frienddegree":
            // frienddegree and charmdegree are plain integers with no range check here.
            frienddegree = XmlMarshaller.ReadInt(node);
            break;
         case "charmdegree":
            charmdegree = XmlMarshaller.ReadInt(node);
            break;
         case "image":
            image = XmlMarshaller.ReadString(node);
            break;
         }
      }
   }
}

}
