/*
 * Abstract Action subclass holding an id, a spawn type and a life value. It cannot be instantiated
 * itself, so these fields are read and written through subclasses. Write and Read handle Action's
 * elements first, then these three.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public abstract class SpawnObject : Action
  {
    public const int SPAWNTYPE_FLYWEAPON = 0;
    public const int SPAWNTYPE_BOMB = 1;
    public const int SPAWNTYPE_OBJECT = 2;
    public int id=0;
    /// <summary>
    /// spawntype defaults to 0, which equals SPAWNTYPE_FLYWEAPON, so a node without a spawntype
    /// element reads as that kind. The value is not checked against the three constants.
    /// </summary>
    public int spawntype=0;
    public float life=0;

    override public void Write(TextWriter _1)
    {
      base.Write(_1);
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "spawntype", this.spawntype);
      XmlMarshaller.Write(_1, "life", this.life);
    }

    override public void Read (XmlNode _1)
    {
      base.Read(_1);
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "id":
          this.id = XmlMarshaller.ReadInt(node);
          break;
        case "spawntype":
          this.spawntype = XmlMarshaller.ReadInt(node);
          break;
        case "life":
          this.life = XmlMarshaller.ReadFloat(node);
          break;
        }
      }
    }
  }
}
