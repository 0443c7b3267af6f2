/*
 * Holds one configuration entry and moves it to and from XML through XmlMarshaller. The entry
 * pairs an int count with a cost object, a payout object, two floats and a minimum-level object.
 * Write emits the six fields as named elements in declaration order. Read walks the child elements
 * of the given node and fills whichever fields its switch names, so unknown elements are skipped
 * and missing ones leave the initial 0 or null.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using YuanBao = xml.cfg.cmd.condition.YuanBao;

namespace xml.cfg.shakemoneytree
{
  public class ShakeDetail : XmlMarshaller
  {
    public int shaketimes=0;
    public YuanBao cost = null;
    /// <summary>
    /// Fully qualified to the action namespace. SkillLvlupData's ReadObject call names
    /// xml.cfg.cmd.condition.XuNiBi instead, so the two XuNiBi references are distinct types.
    /// </summary>
    public xml.cfg.cmd.action.XuNiBi getmoney = null;
    public float criticalrate=0;
    public float criticalvalue=0;
    public MinVipLevel limit = null;

    override public void Write(TextWriter _1)
    {
      XmlMarshaller.Write(_1, "shaketimes", this.shaketimes);
      XmlMarshaller.Write(_1, "cost", cost);
      XmlMarshaller.Write(_1, "getmoney", getmoney);
      XmlMarshaller.Write(_1, "criticalrate", this.criticalrate);
      XmlMarshaller.Write(_1, "criticalvalue", this.criticalvalue);
      XmlMarshaller.Write(_1, "limit", limit);
    }

    override public void Read (XmlNode _1)
    {
      // Each recognized element overwrites its field, so if a name appears twice the last
      // occurrence wins.
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "shaketimes":
          this.shaketimes = XmlMarshaller.ReadInt(node);
          break;
        case "cost":
          this.cost = XmlMarshaller.ReadObject<YuanBao>(node, "xml.cfg.cmd.condition.YuanBao");
          break;
        case "getmoney":
          this.getmoney = XmlMarshaller.ReadObject<xml.cfg.cmd.action.XuNiBi>(node, "xml.cfg.cmd.action.XuNiBi");
          break;
        case "criticalrate":
          this.criticalrate = XmlMarshaller.ReadFloat(node);
          break;
        case "criticalvalue":
          this.criticalvalue = XmlMarshaller.ReadFloat(node);
          break;
        case "limit":
          this.limit = XmlMarshaller.ReadObject<MinVipLevel>(node, "xml.cfg.cmd.condition.MinVipLevel");
          break;
        }
      }
    }
  }
}
