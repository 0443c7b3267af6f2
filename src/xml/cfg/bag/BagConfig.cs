/*
 * Per-bag settings read from and written to XML: bag type, stacking, initial and maximum capacity,
 * the currency cost to unlock a slot, and a sort cooldown. Write checks bagtype against
 * Enums.BagType after emitting it, while Read accepts any string.
 */
namespace xml.cfg.bag {
  
  
  /// <summary>
  /// 背包基础信息配置
  /// </summary>
  public class BagConfig : XmlMarshaller {
    
    /// <summary>
    /// DEPOT_NPCID is a constant, so it is neither written nor read and the XML cannot change it.
    /// </summary>
    public const int DEPOT_NPCID = 23000455;
    
    /// <summary>
    /// 背包类型(参见BagType.xml)
    /// </summary>
    public string bagtype = "NULL";
    
    /// <summary>
    /// 物品是否可叠加
    /// </summary>
    public bool stackable = false;
    
    /// <summary>
    /// 初始容量
    /// </summary>
    public int initcapacity = 0;
    
    /// <summary>
    /// 最大容量
    /// </summary>
    public int maxcapacity = 0;
    
    /// <summary>
    /// 解锁格子需花费元宝数
    /// </summary>
    public xml.cfg.cmd.condition.FixCurrency unlockgridcost;
    
    /// <summary>
    /// 整理
    /// </summary>
    public xml.cfg.cmd.condition.CoolDown sortcd;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "bagtype", this.bagtype);
      if (!Enums.BagType.Contains(this.bagtype)) throw new System.Exception("BagType.bagtype=" + this.bagtype + " isn't valid enum value");
      XmlMarshaller.Write(_1, "stackable", this.stackable);
      XmlMarshaller.Write(_1, "initcapacity", this.initcapacity);
      XmlMarshaller.Write(_1, "maxcapacity", this.maxcapacity);
      XmlMarshaller.Write(_1, "unlockgridcost", this.unlockgridcost);
      XmlMarshaller.Write(_1, "sortcd", this.sortcd);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "bagtype":
	    this.bagtype = XmlMarshaller.ReadString(_3);
	    break;
	    case "stackable":
	    this.stackable = XmlMarshaller.ReadBool(_3);
	    break;
	    case "initcapacity":
	    this.initcapacity = XmlMarshaller.ReadInt(_3);
	    break;
	    // initcapacity and maxcapacity are independent ints. Nothing here checks that the initial
	    // capacity is within the maximum.
	    case "maxcapacity":
	    this.maxcapacity = XmlMarshaller.ReadInt(_3);
	    break;
	    case "unlockgridcost":
	    // unlockgridcost is read with only the condition namespace, while sortcd uses a full type
	    // name. Only the cost goes through ReadDynamicObject.
	    this.unlockgridcost = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.condition.FixCurrency>(_3, "xml.cfg.cmd.condition");
	    break;
	    case "sortcd":
	    this.sortcd = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.CoolDown>(_3, "xml.cfg.cmd.condition.CoolDown");
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public BagConfig() {
    }
  }
}
