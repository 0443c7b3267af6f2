/*
 * Configures a screen-shake step as an Action subclass. It holds a string type, an int frequency
 * and floats for timing, attenuation, amplitude, life and a min/max range. Write emits the Action
 * elements first and then these nine. Read passes the node to Action.Read and then fills the
 * fields it recognizes from the same children.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class ShakeScreen : Action
  {
    /// <summary>
    /// type is a free string here. Skilldmg.actiontype, by contrast, is checked against
    /// Enums.ActionType on Write.
    /// </summary>
    public string type="";
    /// <summary>
    /// frequency is the only int among these parameters and is read with ReadInt, while the rest
    /// use ReadFloat.
    /// </summary>
    public int frequency=0;
    public float frequencykeepduration=0;
    public float frequencyattenuation=0;
    public float amplitude=0;
    public float amplitudeattenuation=0;
    public float life=0;
    /// <summary>
    /// minrange and maxrange are read independently and both default to 0. Nothing in this class
    /// enforces minrange &lt;= maxrange.
    /// </summary>
    public float minrange=0;
    public float maxrange=0;

    override public void Write(TextWriter _1)
    {
      base.Write(_1);
      XmlMarshaller.Write(_1, "type", this.type);
      XmlMarshaller.Write(_1, "frequency", this.frequency);
      XmlMarshaller.Write(_1, "frequencykeepduration", this.frequencykeepduration);
      XmlMarshaller.Write(_1, "frequencyattenuation", this.frequencyattenuation);
      XmlMarshaller.Write(_1, "amplitude", this.amplitude);
      XmlMarshaller.Write(_1, "amplitudeattenuation", this.amplitudeattenuation);
      XmlMarshaller.Write(_1, "life", this.life);
      XmlMarshaller.Write(_1, "minrange", this.minrange);
      XmlMarshaller.Write(_1, "maxrange", this.maxrange);
    }

    override public void Read (XmlNode _1)
    {
      // Calling the base first mirrors the order in Write, so inherited elements are handled
      // before this class's own in both directions.
      base.Read(_1);
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "type":
          this.type = XmlMarshaller.ReadString(node);
          break;
        case "frequency":
          this.frequency = XmlMarshaller.ReadInt(node);
          break;
        case "frequencykeepduration":
          this.frequencykeepduration = XmlMarshaller.ReadFloat(node);
          break;
        case "frequencyattenuation":
          this.frequencyattenuation = XmlMarshaller.ReadFloat(node);
          break;
        case "amplitude":
          this.amplitude = XmlMarshaller.ReadFloat(node);
          break;
        case "amplitudeattenuation":
          this.amplitudeattenuation = XmlMarshaller.ReadFloat(node);
          break;
        case "life":
          this.life = XmlMarshaller.ReadFloat(node);
          break;
        case "minrange":
          this.minrange = XmlMarshaller.ReadFloat(node);
          break;
        case "maxrange":
          this.maxrange = XmlMarshaller.ReadFloat(node);
          break;
        }
      }
    }
  }
}
