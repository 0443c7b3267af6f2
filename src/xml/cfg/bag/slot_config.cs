/*
 * Describes the conditions for unlocking bag slots. SlotBagConfig holds a list of SlotCondition
 * records, each naming a bag type, a slot index and a condition object. Read builds the list from
 * the children of the condtioninfo element, and Write emits it under that same spelling, so the
 * element name must stay as it is.
 */
namespace xml.cfg.bag {
  
  
  /// <summary>
  /// 背包格子信息配置
  /// </summary>
  public class SlotBagConfig : XmlMarshaller {
    
    /// <summary>
    /// 格子信息
    /// </summary>
    public readonly System.Collections.Generic.List<SlotCondition> condtioninfo = new System.Collections.Generic.List<SlotCondition>();
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write<SlotCondition>(_1, "condtioninfo", this.condtioninfo);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "condtioninfo":
	    // The list is filled in place and not cleared first, so entries from a second condtioninfo
	    // element are appended after the first set.
	    XmlMarshaller.GetChilds(_3).ForEach(new System.Action<System.Xml.XmlNode>((System.Xml.XmlNode _5) => this.condtioninfo.Add(XmlMarshaller.ReadObject<SlotCondition>(_5, "xml.cfg.bag.SlotCondition"))));
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public SlotBagConfig() {
    }
  }
  
  /// <summary>
  /// 格子开启信息
  /// </summary>
  public class SlotCondition : XmlMarshaller {
    
    public string bagtype = "NULL";
    
    /// <summary>
    /// slotindex is not checked against the bag's capacity, nor for duplicates within one bag type.
    /// </summary>
    public int slotindex = 0;
    
    public xml.cfg.cmd.condition.Condition condition;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "bagtype", this.bagtype);
      if (!Enums.BagType.Contains(this.bagtype)) throw new System.Exception("BagType.bagtype=" + this.bagtype + " isn't valid enum value");
      XmlMarshaller.Write(_1, "slotindex", this.slotindex);
      XmlMarshaller.Write(_1, "condition", this.condition);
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
	    case "slotindex":
	    this.slotindex = XmlMarshaller.ReadInt(_3);
	    break;
	    case "condition":
	    // condition is declared as the base Condition type and read with only the namespace. It
	    // stays null when the element is missing.
	    this.condition = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.condition.Condition>(_3, "xml.cfg.cmd.condition");
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public SlotCondition() {
    }
  }
}
