/*
 * Describes a particle-effect step as a subclass of Action, built from ints, bools, floats and
 * strings, and converts it to and from XML. Write first lets Action write its own elements, then
 * appends this class's 31 fields in declaration order. Read likewise hands the same node to
 * Action.Read before scanning the children itself, so both layers see every child element. This
 * class's switch acts only on the names it lists, so unknown names are ignored and absent ones
 * leave the field at its initializer.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class ParticleEffect : Action
  {
    /// <summary>
    /// id, type and the bind, trace and align codes are plain ints. The shown code attaches no
    /// named constants or range checks to them.
    /// </summary>
    public int id=0;
    public int type=0;
    public float fadeouttime=0;
    /// <summary>
    /// path and bonename start as empty strings rather than null, so a node without those elements
    /// still yields non-null strings.
    /// </summary>
    public string path="";
    public float life=0;
    public bool followdirection=false;
    public bool followbeattackeddirection=false;
    /// <summary>
    /// scale defaults to 0, as do the bonescale components below; nothing substitutes 1 when the
    /// element is absent.
    /// </summary>
    public float scale=0;
    public int casterbindtype=0;
    public bool followbonedirection=false;
    public int targetbindtype=0;
    public int instancetracetype=0;
    /// <summary>
    /// World offset and rotation are stored as separate x, y and z floats, each under its own
    /// element name. A partially specified vector therefore keeps 0 in the omitted axes.
    /// </summary>
    public float worldoffsetx=0;
    public float worldoffsety=0;
    public float worldoffsetz=0;
    public float worldrotx=0;
    public float worldroty=0;
    public float worldrotz=0;
    /// <summary>
    /// Bone position, rotation and scale follow the same per-axis pattern as the world fields, each
    /// axis read and written independently.
    /// </summary>
    public float boneposx=0;
    public float boneposy=0;
    public float boneposz=0;
    public float bonerotx=0;
    public float boneroty=0;
    public float bonerotz=0;
    public float bonescalex=0;
    public float bonescaley=0;
    public float bonescalez=0;
    public string bonename="";
    public float tracetime=0;
    public int aligntype=0;
    /// <summary>
    /// The element name is spelled ispooldestoryed in both Write and Read. Renaming either side
    /// alone would stop existing data from round-tripping.
    /// </summary>
    public bool ispooldestoryed=false;

    override public void Write(TextWriter _1)
    {
      // Base elements are emitted before this class's, so the output begins with whatever Action
      // writes.
      base.Write(_1);
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "type", this.type);
      XmlMarshaller.Write(_1, "fadeouttime", this.fadeouttime);
      XmlMarshaller.Write(_1, "path", this.path);
      XmlMarshaller.Write(_1, "life", this.life);
      XmlMarshaller.Write(_1, "followdirection", this.followdirection);
      XmlMarshaller.Write(_1, "followbeattackeddirection", this.followbeattackeddirection);
      XmlMarshaller.Write(_1, "scale", this.scale);
      XmlMarshaller.Write(_1, "casterbindtype", this.casterbindtype);
      XmlMarshaller.Write(_1, "followbonedirection", this.followbonedirection);
      XmlMarshaller.Write(_1, "targetbindtype", this.targetbindtype);
      XmlMarshaller.Write(_1, "instancetracetype", this.instancetracetype);
      XmlMarshaller.Write(_1, "worldoffsetx", this.worldoffsetx);
      XmlMarshaller.Write(_1, "worldoffsety", this.worldoffsety);
      XmlMarshaller.Write(_1, "worldoffsetz", this.worldoffsetz);
      XmlMarshaller.Write(_1, "worldrotx", this.worldrotx);
      XmlMarshaller.Write(_1, "worldroty", this.worldroty);
      XmlMarshaller.Write(_1, "worldrotz", this.worldrotz);
      XmlMarshaller.Write(_1, "boneposx", this.boneposx);
      XmlMarshaller.Write(_1, "boneposy", this.boneposy);
      XmlMarshaller.Write(_1, "boneposz", this.boneposz);
      XmlMarshaller.Write(_1, "bonerotx", this.bonerotx);
      XmlMarshaller.Write(_1, "boneroty", this.boneroty);
      XmlMarshaller.Write(_1, "bonerotz", this.bonerotz);
      XmlMarshaller.Write(_1, "bonescalex", this.bonescalex);
      XmlMarshaller.Write(_1, "bonescaley", this.bonescaley);
      XmlMarshaller.Write(_1, "bonescalez", this.bonescalez);
      XmlMarshaller.Write(_1, "bonename", this.bonename);
      XmlMarshaller.Write(_1, "tracetime", this.tracetime);
      XmlMarshaller.Write(_1, "aligntype", this.aligntype);
      XmlMarshaller.Write(_1, "ispooldestoryed", this.ispooldestoryed);
    }

    override public void Read (XmlNode _1)
    {
      // Action.Read gets the same node first; the loop below then rescans every child
      // independently for its own names.
      base.Read(_1);
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        // Ints go through ReadInt, floats through ReadFloat and the follow flags and pool flag
        // through ReadBool. Each element name is tied to exactly one of these readers, matching
        // the field's declared type.
        case "id":
          this.id = XmlMarshaller.ReadInt(node);
          break;
        case "type":
          this.type = XmlMarshaller.ReadInt(node);
          break;
        case "fadeouttime":
          this.fadeouttime = XmlMarshaller.ReadFloat(node);
          break;
        case "path":
          this.path = XmlMarshaller.ReadString(node);
          break;
        case "life":
          this.life = XmlMarshaller.ReadFloat(node);
          break;
        case "followdirection":
          this.followdirection = XmlMarshaller.ReadBool(node);
          break;
        case "followbeattackeddirection":
          this.followbeattackeddirection = XmlMarshaller.ReadBool(node);
          break;
        case "scale":
          this.scale = XmlMarshaller.ReadFloat(node);
          break;
        case "casterbindtype":
          this.casterbindtype = XmlMarshaller.ReadInt(node);
          break;
        case "followbonedirection":
          this.followbonedirection = XmlMarshaller.ReadBool(node);
          break;
        case "targetbindtype":
          this.targetbindtype = XmlMarshaller.ReadInt(node);
          break;
        case "instancetracetype":
          this.instancetracetype = XmlMarshaller.ReadInt(node);
          break;
        case "worldoffsetx":
          this.worldoffsetx = XmlMarshaller.ReadFloat(node);
          break;
        case "worldoffsety":
          this.worldoffsety = XmlMarshaller.ReadFloat(node);
          break;
        case "worldoffsetz":
          this.worldoffsetz = XmlMarshaller.ReadFloat(node);
          break;
        case "worldrotx":
          this.worldrotx = XmlMarshaller.ReadFloat(node);
          break;
        case "worldroty":
          this.worldroty = XmlMarshaller.ReadFloat(node);
          break;
        case "worldrotz":
          this.worldrotz = XmlMarshaller.ReadFloat(node);
          break;
        case "boneposx":
          this.boneposx = XmlMarshaller.ReadFloat(node);
          break;
        case "boneposy":
          this.boneposy = XmlMarshaller.ReadFloat(node);
          break;
        case "boneposz":
          this.boneposz = XmlMarshaller.ReadFloat(node);
          break;
        case "bonerotx":
          this.bonerotx = XmlMarshaller.ReadFloat(node);
          break;
        case "boneroty":
          this.boneroty = XmlMarshaller.ReadFloat(node);
          break;
        case "bonerotz":
          this.bonerotz = XmlMarshaller.ReadFloat(node);
          break;
        case "bonescalex":
          this.bonescalex = XmlMarshaller.ReadFloat(node);
          break;
        case "bonescaley":
          this.bonescaley = XmlMarshaller.ReadFloat(node);
          break;
        case "bonescalez":
          this.bonescalez = XmlMarshaller.ReadFloat(node);
          break;
        case "bonename":
          this.bonename = XmlMarshaller.ReadString(node);
          break;
        case "tracetime":
          this.tracetime = XmlMarshaller.ReadFloat(node);
          break;
        case "aligntype":
          this.aligntype = XmlMarshaller.ReadInt(node);
          break;
        case "ispooldestoryed":
          this.ispooldestoryed = XmlMarshaller.ReadBool(node);
          break;
        }
      }
    }
  }
}
