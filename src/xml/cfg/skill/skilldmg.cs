/*
 * Holds a skill entry of ids, names, an action type string, cost and cooldown floats, and a list
 * of hit points. Write emits the fields in declaration order and checks actiontype against
 * Enums.ActionType right after writing it. Read loads the same elements without that check, so an
 * unlisted value is only rejected on the next Write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class Skilldmg : XmlMarshaller
  {
    public int id=0;
    public string name="";
    public int nextskillid=0;
    public string actionname="";
    /// <summary>
    /// Defaults to the literal string NULL rather than an empty string, so a node without an
    /// actiontype element still yields a non-empty value.
    /// </summary>
    public string actiontype="NULL";
    public string icon="";
    public string introduction="";
    public bool isnormal=false;
    public float cd=0;
    public float cost=0;
    public float costperlvl=0;
    /// <summary>
    /// Entries are typed as HitPointAction but are created by Read through ReadDynamicObject rather
    /// than ReadObject.
    /// </summary>
    public readonly List<HitPointAction> hitpoints = new List<HitPointAction> ();

    override public void Write(TextWriter _1)
    {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "name", this.name);
      XmlMarshaller.Write(_1, "nextskillid", this.nextskillid);
      XmlMarshaller.Write(_1, "actionname", this.actionname);
      XmlMarshaller.Write(_1, "actiontype", this.actiontype);
      // The check runs after actiontype has been written. When it throws, the elements up to
      // actiontype have already reached _1 and the rest have not.
      if ( !Enums.ActionType.Contains(this.actiontype) )
        throw new Exception("ActionType.actiontype="+this.actiontype+" isn't valid enum value");
      XmlMarshaller.Write(_1, "icon", this.icon);
      XmlMarshaller.Write(_1, "introduction", this.introduction);
      XmlMarshaller.Write(_1, "isnormal", this.isnormal);
      XmlMarshaller.Write(_1, "cd", this.cd);
      XmlMarshaller.Write(_1, "cost", this.cost);
      XmlMarshaller.Write(_1, "costperlvl", this.costperlvl);
      XmlMarshaller.Write<HitPointAction>(_1, "hitpoints", this.hitpoints);
    }

    override public void Read (XmlNode _1)
    {
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "id":
          this.id = XmlMarshaller.ReadInt(node);
          break;
        case "name":
          this.name = XmlMarshaller.ReadString(node);
          break;
        case "nextskillid":
          this.nextskillid = XmlMarshaller.ReadInt(node);
          break;
        case "actionname":
          this.actionname = XmlMarshaller.ReadString(node);
          break;
        case "actiontype":
          this.actiontype = XmlMarshaller.ReadString(node);
          break;
        case "icon":
          this.icon = XmlMarshaller.ReadString(node);
          break;
        case "introduction":
          this.introduction = XmlMarshaller.ReadString(node);
          break;
        case "isnormal":
          this.isnormal = XmlMarshaller.ReadBool(node);
          break;
        case "cd":
          this.cd = XmlMarshaller.ReadFloat(node);
          break;
        case "cost":
          this.cost = XmlMarshaller.ReadFloat(node);
          break;
        case "costperlvl":
          this.costperlvl = XmlMarshaller.ReadFloat(node);
          break;
        case "hitpoints":
          // ReadDynamicObject receives the namespace xml.cfg.skill instead of the full class name
          // that the other list readers pass. Each resulting entry is appended in document order.
          XmlMarshaller.GetChilds(node).ForEach(    _3 => this.hitpoints.Add( XmlMarshaller.ReadDynamicObject<HitPointAction>(_3,"xml.cfg.skill"))  );
          break;
        }
      }
    }
  }
}
