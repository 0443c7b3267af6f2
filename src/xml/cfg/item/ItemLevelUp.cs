/*
 * Item kind adding a level-up type string and an integer lvl to ItemBasic. Write checks
 * leveluptype against Enums.LevelUpType after writing it, and Read picks both up in a pass after
 * the base one.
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
public  class ItemLevelUp  : ItemBasic
{

   public string leveluptype = "NULL";

   public int lvl = 0;

   public override void Write(TextWriter writer)
   {
      base.Write(writer);
      XmlMarshaller.Write(writer,"leveluptype", leveluptype);
      // On failure the base fields and leveluptype are already in writer, and lvl is not written.
      if(!Enums.LevelUpType.Contains(leveluptype)) throw new Exception("LevelUpType." + "leveluptype" + "=" + leveluptype + " isn't valid enum value");
      XmlMarshaller.Write(writer,"lvl", lvl);
   }

   public override void Read(XmlNode root)
   {
      base.Read(root);
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "leveluptype":
            leveluptype = XmlMarshaller.ReadString(node);
            break;
         case "lvl":
            lvl = XmlMarshaller.ReadInt(node);
            break;
         }
      }
   }
}

}
