/*
 * Configures a skill action on top of ModelActionBase, with timing floats, behavior flags, an int
 * relation code and three lists of nested objects. Write emits the inherited elements, then the
 * scalars in declaration order, then the three lists through the generic list Write. Read gives
 * the node to ModelActionBase.Read and then scans its children. For each list element, every child
 * is parsed with ReadObject into the named type and appended.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class SkillAction : ModelActionBase
  {
    /// <summary>
    /// Target codes run from 1 to 4. RELATE_SELF and RELATE_TARGET reuse 1 and 2, so the same int
    /// means different things depending on which set a field draws from.
    /// </summary>
    public const int TARGET_ENERMY = 1;
    public const int TARGET_TEAMMATE = 2;
    public const int TARGET_SELF = 3;
    public const int TARGET_ALL = 4;
    public const int RELATE_SELF = 1;
    public const int RELATE_TARGET = 2;
    public const float DEFAULT_NEXTSKILLEXPIRETIME = 1.0f;
    public float nextskillexpiretime=0;
    public float endattackingtime=0;
    public bool needtarget=false;
    public bool showprogress=false;
    public bool caninterrupt=false;
    public float attackrange=0;
    public bool showattackaera=false;
    public bool canrotate=false;
    public bool canmove=false;
    /// <summary>
    /// startmovetime and endmovetime are independent floats; no ordering between them is checked on
    /// read or write.
    /// </summary>
    public float startmovetime=0;
    public float endmovetime=0;
    public int relatetype=0;
    /// <summary>
    /// The lists are readonly references, so Read fills them in place rather than replacing them.
    /// They are never cleared, so reading into an instance that already holds entries appends to
    /// it.
    /// </summary>
    public readonly List<AttackList> attacklists = new List<AttackList> ();
    public readonly List<HitZone> hitzones = new List<HitZone> ();
    public readonly List<BeAttackEffect> beattackeffects = new List<BeAttackEffect> ();

    override public void Write(TextWriter _1)
    {
      base.Write(_1);
      XmlMarshaller.Write(_1, "nextskillexpiretime", this.nextskillexpiretime);
      XmlMarshaller.Write(_1, "endattackingtime", this.endattackingtime);
      XmlMarshaller.Write(_1, "needtarget", this.needtarget);
      XmlMarshaller.Write(_1, "showprogress", this.showprogress);
      XmlMarshaller.Write(_1, "caninterrupt", this.caninterrupt);
      XmlMarshaller.Write(_1, "attackrange", this.attackrange);
      XmlMarshaller.Write(_1, "showattackaera", this.showattackaera);
      XmlMarshaller.Write(_1, "canrotate", this.canrotate);
      XmlMarshaller.Write(_1, "canmove", this.canmove);
      XmlMarshaller.Write(_1, "startmovetime", this.startmovetime);
      XmlMarshaller.Write(_1, "endmovetime", this.endmovetime);
      XmlMarshaller.Write(_1, "relatetype", this.relatetype);
      XmlMarshaller.Write<AttackList>(_1, "attacklists", this.attacklists);
      XmlMarshaller.Write<HitZone>(_1, "hitzones", this.hitzones);
      XmlMarshaller.Write<BeAttackEffect>(_1, "beattackeffects", this.beattackeffects);
    }

    override public void Read (XmlNode _1)
    {
      // ModelActionBase.Read sees the same node first; this loop then rescans all children for its
      // own names.
      base.Read(_1);
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "nextskillexpiretime":
          this.nextskillexpiretime = XmlMarshaller.ReadFloat(node);
          break;
        case "endattackingtime":
          this.endattackingtime = XmlMarshaller.ReadFloat(node);
          break;
        case "needtarget":
          this.needtarget = XmlMarshaller.ReadBool(node);
          break;
        case "showprogress":
          this.showprogress = XmlMarshaller.ReadBool(node);
          break;
        case "caninterrupt":
          this.caninterrupt = XmlMarshaller.ReadBool(node);
          break;
        case "attackrange":
          this.attackrange = XmlMarshaller.ReadFloat(node);
          break;
        case "showattackaera":
          this.showattackaera = XmlMarshaller.ReadBool(node);
          break;
        case "canrotate":
          this.canrotate = XmlMarshaller.ReadBool(node);
          break;
        case "canmove":
          this.canmove = XmlMarshaller.ReadBool(node);
          break;
        case "startmovetime":
          this.startmovetime = XmlMarshaller.ReadFloat(node);
          break;
        case "endmovetime":
          this.endmovetime = XmlMarshaller.ReadFloat(node);
          break;
        case "relatetype":
          this.relatetype = XmlMarshaller.ReadInt(node);
          break;
        // Every child of the attacklists element becomes one AttackList, in document order. A
        // repeated attacklists element adds its items after the earlier ones instead of replacing
        // them.
        case "attacklists":
          XmlMarshaller.GetChilds(node).ForEach(    _3 => this.attacklists.Add( XmlMarshaller.ReadObject<AttackList>(_3,"xml.cfg.skill.AttackList"))  );
          break;
        // hitzones and beattackeffects follow the same append pattern, each passing its own full
        // type name to ReadObject.
        case "hitzones":
          XmlMarshaller.GetChilds(node).ForEach(    _3 => this.hitzones.Add( XmlMarshaller.ReadObject<HitZone>(_3,"xml.cfg.skill.HitZone"))  );
          break;
        case "beattackeffects":
          XmlMarshaller.GetChilds(node).ForEach(    _3 => this.beattackeffects.Add( XmlMarshaller.ReadObject<BeAttackEffect>(_3,"xml.cfg.skill.BeAttackEffect"))  );
          break;
        }
      }
    }
  }
}
