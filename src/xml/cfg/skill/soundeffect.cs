/*
 * Configures a sound step as an Action subclass with a probability, a volume range and a list of
 * path strings. Write emits Action's elements first, then these. Read runs Action.Read on the same
 * node and then fills the fields, appending each child of pathlist as one string in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class SoundEffect : Action
  {
    public float probability=0;
    /// <summary>
    /// volumemin and volumemax are read independently; no check keeps the minimum at or below the
    /// maximum.
    /// </summary>
    public float volumemin=0;
    public float volumemax=0;
    public readonly List<string> pathlist = new List<string> ();

    override public void Write(TextWriter _1)
    {
      base.Write(_1);
      XmlMarshaller.Write(_1, "probability", this.probability);
      XmlMarshaller.Write(_1, "volumemin", this.volumemin);
      XmlMarshaller.Write(_1, "volumemax", this.volumemax);
      XmlMarshaller.Write<string>(_1, "pathlist", this.pathlist);
    }

    override public void Read (XmlNode _1)
    {
      base.Read(_1);
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "probability":
          this.probability = XmlMarshaller.ReadFloat(node);
          break;
        case "volumemin":
          this.volumemin = XmlMarshaller.ReadFloat(node);
          break;
        case "volumemax":
          this.volumemax = XmlMarshaller.ReadFloat(node);
          break;
        case "pathlist":
          XmlMarshaller.GetChilds(node).ForEach(    _3 => this.pathlist.Add( XmlMarshaller.ReadString(_3))  );
          break;
        }
      }
    }
  }
}
