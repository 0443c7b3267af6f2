/*
 * Pairs a skill id and name with an ordered list of description strings and converts them to and
 * from XML. Each child of the description element is read as one string and appended, keeping
 * document order.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class SkillDescribe : XmlMarshaller
  {
    public int skillid=0;
    public string name="";
    /// <summary>
    /// readonly fixes only the list reference; Read appends to the list and never clears it, so
    /// entries accumulate across repeated reads.
    /// </summary>
    public readonly List<string> description = new List<string> ();

    override public void Write(TextWriter _1)
    {
      XmlMarshaller.Write(_1, "skillid", this.skillid);
      XmlMarshaller.Write(_1, "name", this.name);
      XmlMarshaller.Write<string>(_1, "description", this.description);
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
        case "name":
          this.name = XmlMarshaller.ReadString(node);
          break;
        case "description":
          XmlMarshaller.GetChilds(node).ForEach(    _3 => this.description.Add( XmlMarshaller.ReadString(_3))  );
          break;
        }
      }
    }
  }
}
