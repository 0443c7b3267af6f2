/*
 * Holds one curve record of an int id and seven float parameters and converts it to and from XML.
 * Write emits the elements in declaration order. Read matches child names, skipping unknown ones
 * and leaving absent parameters at 0.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class TraceCurve : XmlMarshaller
  {
    public int id=0;
    public float velocity=0;
    public float angle=0;
    /// <summary>
    /// hacc, vacc, hbounceacc and vbounceacc are read and written under exactly these element
    /// names, so any renaming has to change both Write and Read.
    /// </summary>
    public float hacc=0;
    public float vacc=0;
    public float hbounceacc=0;
    public float vbounceacc=0;
    public float bouncecoe=0;

    override public void Write(TextWriter _1)
    {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "velocity", this.velocity);
      XmlMarshaller.Write(_1, "angle", this.angle);
      XmlMarshaller.Write(_1, "hacc", this.hacc);
      XmlMarshaller.Write(_1, "vacc", this.vacc);
      XmlMarshaller.Write(_1, "hbounceacc", this.hbounceacc);
      XmlMarshaller.Write(_1, "vbounceacc", this.vbounceacc);
      XmlMarshaller.Write(_1, "bouncecoe", this.bouncecoe);
    }

    override public void Read (XmlNode _1)
    {
      // Elements are accepted in any order because each is matched by name, and a repeated element
      // overwrites the earlier value.
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "id":
          this.id = XmlMarshaller.ReadInt(node);
          break;
        case "velocity":
          this.velocity = XmlMarshaller.ReadFloat(node);
          break;
        case "angle":
          this.angle = XmlMarshaller.ReadFloat(node);
          break;
        case "hacc":
          this.hacc = XmlMarshaller.ReadFloat(node);
          break;
        case "vacc":
          this.vacc = XmlMarshaller.ReadFloat(node);
          break;
        case "hbounceacc":
          this.hbounceacc = XmlMarshaller.ReadFloat(node);
          break;
        case "vbounceacc":
          this.vbounceacc = XmlMarshaller.ReadFloat(node);
          break;
        case "bouncecoe":
          this.bouncecoe = XmlMarshaller.ReadFloat(node);
          break;
        }
      }
    }
  }
}
