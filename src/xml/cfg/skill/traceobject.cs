/*
 * Carries the fields a traced spawn object adds to SpawnObject and moves them to and from XML
 * through XmlMarshaller. Write lets the base class write its fields first and then emits each
 * field here as an element named after it. Read lets the base class read the same node first, then
 * scans its children and assigns fields by element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  /// <summary>
  /// Base of the traced spawn objects (FlyWeapon, Bomb): the fields of cfg.skill.TraceObject.
  /// </summary>
  public abstract class TraceObject : SpawnObject
  {
    /// <summary>
    /// Named values for tracetype and for the two bind-type fields; Read stores whatever integer
    /// the XML holds.
    /// </summary>
    public const int TRACETYPE_FLY = 0;
    public const int TRACETYPE_FIXED = 1;
    public const int BINDTYPE_BODY = 0;
    public const int BINDTYPE_HEAD = 1;
    public const int BINDTYPE_FOOT = 2;
    /// <summary>
    /// These defaults stay for any element the XML leaves out, since Read assigns a field only when
    /// it meets a matching name.
    /// </summary>
    public int effectid=0;
    public bool totarget=false;
    public int tracecurveid=0;
    public float offsetx=0;
    public float offsety=0;
    public float offsetz=0;
    public int tracetype=0;
    public int casterbindtype=0;
    public int targetbindtype=0;

    override public void Write(TextWriter _1)
    {
      base.Write(_1);
      XmlMarshaller.Write(_1, "effectid", this.effectid);
      XmlMarshaller.Write(_1, "totarget", this.totarget);
      XmlMarshaller.Write(_1, "tracecurveid", this.tracecurveid);
      XmlMarshaller.Write(_1, "offsetx", this.offsetx);
      XmlMarshaller.Write(_1, "offsety", this.offsety);
      XmlMarshaller.Write(_1, "offsetz", this.offsetz);
      XmlMarshaller.Write(_1, "tracetype", this.tracetype);
      XmlMarshaller.Write(_1, "casterbindtype", this.casterbindtype);
      XmlMarshaller.Write(_1, "targetbindtype", this.targetbindtype);
    }

    override public void Read (XmlNode _1)
    {
      base.Read(_1);
      // Unknown element names fall through the switch untouched, and a repeated name leaves the
      // value of its last occurrence.
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "effectid": this.effectid = XmlMarshaller.ReadInt(node); break;
        case "totarget": this.totarget = XmlMarshaller.ReadBool(node); break;
        case "tracecurveid": this.tracecurveid = XmlMarshaller.ReadInt(node); break;
        case "offsetx": this.offsetx = XmlMarshaller.ReadFloat(node); break;
        case "offsety": this.offsety = XmlMarshaller.ReadFloat(node); break;
        case "offsetz": this.offsetz = XmlMarshaller.ReadFloat(node); break;
        case "tracetype": this.tracetype = XmlMarshaller.ReadInt(node); break;
        case "casterbindtype": this.casterbindtype = XmlMarshaller.ReadInt(node); break;
        case "targetbindtype": this.targetbindtype = XmlMarshaller.ReadInt(node); break;
        }
      }
    }
  }
}
