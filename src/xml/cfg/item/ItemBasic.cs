/*
 * Abstract base holding the fields every item kind shares, serialized as named child elements.
 * Each subclass here calls base.Write before writing its own elements, so the shared fields come
 * first in its output. Each also calls base.Read, then scans the same children again for its own
 * names. Plain values go through ReadInt, ReadString and ReadBool, nested condition and action
 * objects through ReadObject. Write checks itemtype against Enums.EItemType and quality against
 * Enums.EItemColor.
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
public abstract class ItemBasic  : XmlMarshaller
{

   public int id = 0;

   public string name = "";

   public string owner = "";

   public string itemtype = "NULL";

   public string displayitemtype = "";

   public string icon = "";

   public int level = 0;

   public string quality = "NULL";

   public int prize = 0;

   /// <summary>
   /// The object-valued fields start null and are set only when Read meets their element.
   /// </summary>
   public cfg.cmd.condition.Gender gender;

   public cfg.cmd.condition.ProfessionLimit professionlimit;

   public cfg.cmd.action.BindType bindtype;

   public string introduction = "";

   public cfg.cmd.condition.MinMaxLevel levellimit;

   public int maxpile = 0;

   public bool batch = false;

   public bool cansell = false;

   public cfg.cmd.condition.DayLimit daylimit;

   public override void Write(TextWriter writer)
   {
      XmlMarshaller.Write(writer,"id", id);
      XmlMarshaller.Write(writer,"name", name);
      XmlMarshaller.Write(writer,"owner", owner);
      XmlMarshaller.Write(writer,"itemtype", itemtype);
      // Throws after itemtype is already written, leaving a partial record in writer. The default
      // "NULL" passes only if EItemType contains it.
      if(!Enums.EItemType.Contains(itemtype)) throw new Exception("EItemType." + "itemtype" + "=" + itemtype + " isn't valid enum value");
      XmlMarshaller.Write(writer,"displayitemtype", displayitemtype);
      XmlMarshaller.Write(writer,"icon", icon);
      XmlMarshaller.Write(writer,"level", level);
      XmlMarshaller.Write(writer,"quality", quality);
      // Same check for quality, against EItemColor rather than EItemType.
      if(!Enums.EItemColor.Contains(quality)) throw new Exception("EItemColor." + "quality" + "=" + quality + " isn't valid enum value");
      XmlMarshaller.Write(writer,"prize", prize);
      // The cast picks the Write overload for nested XmlMarshaller objects; the other object
      // fields below are written the same way.
      XmlMarshaller.Write(writer,"gender", (XmlMarshaller) gender);
      XmlMarshaller.Write(writer,"professionlimit", (XmlMarshaller) professionlimit);
      XmlMarshaller.Write(writer,"bindtype", (XmlMarshaller) bindtype);
      XmlMarshaller.Write(writer,"introduction", introduction);
      XmlMarshaller.Write(writer,"levellimit", (XmlMarshaller) levellimit);
      XmlMarshaller.Write(writer,"maxpile", maxpile);
      XmlMarshaller.Write(writer,"batch", batch);
      XmlMarshaller.Write(writer,"cansell", cansell);
      XmlMarshaller.Write(writer,"daylimit", (XmlMarshaller) daylimit);
   }

   public override void Read(XmlNode root)
   {
      // Each child is matched by exact element name. Names this switch doesn't know, including
      // subclass field names, are skipped, which leaves them for the subclass's own pass over the
      // same children.
      foreach(XmlNode node in XmlMarshaller.GetChilds(root)){
         switch (node.Name){

         case "id":
            id = XmlMarshaller.ReadInt(node);
            break;
         case "name":
            name = XmlMarshaller.ReadString(node);
            break;
         case "owner":
            owner = XmlMarshaller.ReadString(node);
            break;
         case "itemtype":
            itemtype = XmlMarshaller.ReadString(node);
            break;
         case "displayitemtype":
            displayitemtype = XmlMarshaller.ReadString(node);
            break;
         case "icon":
            icon = XmlMarshaller.ReadString(node);
            break;
         case "level":
            level = XmlMarshaller.ReadInt(node);
            break;
         case "quality":
            quality = XmlMarshaller.ReadString(node);
            break;
         case "prize":
            prize = XmlMarshaller.ReadInt(node);
            break;
         case "gender":
            // Each nested read passes the generic type and, as a string, the same full type name.
            gender = XmlMarshaller.ReadObject<cfg.cmd.condition.Gender>(node,"xml.cfg.cmd.condition.Gender");
            break;
         case "professionlimit":
            professionlimit = XmlMarshaller.ReadObject<cfg.cmd.condition.ProfessionLimit>(node,"xml.cfg.cmd.condition.ProfessionLimit");
            break;
         case "bindtype":
            bindtype = XmlMarshaller.ReadObject<cfg.cmd.action.BindType>(node,"xml.cfg.cmd.action.BindType");
            break;
         case "introduction":
            introduction = XmlMarshaller.ReadString(node);
            break;
         case "levellimit":
            levellimit = XmlMarshaller.ReadObject<cfg.cmd.condition.MinMaxLevel>(node,"xml.cfg.cmd.condition.MinMaxLevel");
            break;
         case "maxpile":
            maxpile = XmlMarshaller.ReadInt(node);
            break;
         case "batch":
            // batch and cansell are read with ReadBool; when their elements are absent they stay
            // false.
            batch = XmlMarshaller.ReadBool(node);
            break;
         case "cansell":
            cansell = XmlMarshaller.ReadBool(node);
            break;
         case "daylimit":
            daylimit = XmlMarshaller.ReadObject<cfg.cmd.condition.DayLimit>(node,"xml.cfg.cmd.condition.DayLimit");
            break;
         }
      }
   }
}

}
