/*
 * Describes the level-up cost table of one skill: the skill id, an owner string, the next skill
 * id, a required awake level and an ordered list of per-level SkillLvlupData rows. Write emits the
 * scalars and then the list. Read fills the scalars from matching children and turns each child of
 * skilllvlupdata into a SkillLvlupData appended in document order.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class SkillLvlupCost : XmlMarshaller
  {
    public int skillid=0;
    public string owner="";
    public int nextskillid=0;
    public int requireawakelvl=0;
    /// <summary>
    /// Rows keep document order and are not sorted by requirelvl. Read appends without clearing the
    /// list.
    /// </summary>
    public readonly List<SkillLvlupData> skilllvlupdata = new List<SkillLvlupData> ();

    override public void Write(TextWriter _1)
    {
      XmlMarshaller.Write(_1, "skillid", this.skillid);
      XmlMarshaller.Write(_1, "owner", this.owner);
      XmlMarshaller.Write(_1, "nextskillid", this.nextskillid);
      XmlMarshaller.Write(_1, "requireawakelvl", this.requireawakelvl);
      XmlMarshaller.Write<SkillLvlupData>(_1, "skilllvlupdata", this.skilllvlupdata);
    }

    override public void Read (XmlNode _1)
    {
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "skillid":
          this.skillid = XmlMarshaller.ReadInt(node);
          break;
        case "owner":
          this.owner = XmlMarshaller.ReadString(node);
          break;
        case "nextskillid":
          this.nextskillid = XmlMarshaller.ReadInt(node);
          break;
        case "requireawakelvl":
          this.requireawakelvl = XmlMarshaller.ReadInt(node);
          break;
        case "skilllvlupdata":
          XmlMarshaller.GetChilds(node).ForEach(    _3 => this.skilllvlupdata.Add( XmlMarshaller.ReadObject<SkillLvlupData>(_3,"xml.cfg.skill.SkillLvlupData"))  );
          break;
        }
      }
    }
  }
}
