/*
 * Record types nested inside the arena configuration: rank steps with their rival ranges,
 * per-level win and loss awards, prestige by rank, and awards tied to a count. Each type pairs a
 * Write that emits one element per field with a Read that assigns fields by child element name.
 * ArenaRankStep owns a list of ArenaRivalBound, and each grandchild of its rivalbounds element is
 * read as one bound. Award fields are read with ReadDynamicObject given only the action namespace,
 * whereas the list entries are read with ReadObject and a full type name.
 */
namespace xml.cfg.arena {
  
  
  public class ArenaRankStep : XmlMarshaller {
    
    /// <summary>
    /// upbound and the low and up pairs are plain ints. Neither Read nor Write checks that low is
    /// at most up or that the steps are in order.
    /// </summary>
    public int upbound = 0;
    
    public readonly System.Collections.Generic.List<ArenaRivalBound> rivalbounds = new System.Collections.Generic.List<ArenaRivalBound>();
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "upbound", this.upbound);
      XmlMarshaller.Write<ArenaRivalBound>(_1, "rivalbounds", this.rivalbounds);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "upbound":
	    this.upbound = XmlMarshaller.ReadInt(_3);
	    break;
	    case "rivalbounds":
	    // Appends one ArenaRivalBound per child of rivalbounds, in document order. The list is not
	    // cleared first, so a second rivalbounds element adds more bounds after the first set.
	    XmlMarshaller.GetChilds(_3).ForEach(new System.Action<System.Xml.XmlNode>((System.Xml.XmlNode _5) => this.rivalbounds.Add(XmlMarshaller.ReadObject<ArenaRivalBound>(_5, "xml.cfg.arena.ArenaRivalBound"))));
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public ArenaRankStep() {
    }
  }

  
  
  public class ArenaRivalBound : XmlMarshaller {
    
    public int low = 0;
    
    public int up = 0;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "low", this.low);
      XmlMarshaller.Write(_1, "up", this.up);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "low":
	    this.low = XmlMarshaller.ReadInt(_3);
	    break;
	    case "up":
	    this.up = XmlMarshaller.ReadInt(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public ArenaRivalBound() {
    }
  }

  
  /// <summary>
  /// 排名对应奖励
  /// </summary>
  public class ArenaAward : XmlMarshaller {
    
    /// <summary>
    /// maxlvl, like the other numeric fields here, stays 0 when its element is absent.
    /// </summary>
    public int maxlvl = 0;
    
    public xml.cfg.cmd.action.Bonus winaward;
    
    public xml.cfg.cmd.action.Bonus loseaward;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "maxlvl", this.maxlvl);
      XmlMarshaller.Write(_1, "winaward", this.winaward);
      XmlMarshaller.Write(_1, "loseaward", this.loseaward);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "maxlvl":
	    this.maxlvl = XmlMarshaller.ReadInt(_3);
	    break;
	    case "winaward":
	    // winaward and loseaward stay null when their elements are missing, and Write is then
	    // handed null.
	    this.winaward = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.action.Bonus>(_3, "xml.cfg.cmd.action");
	    break;
	    case "loseaward":
	    this.loseaward = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.action.Bonus>(_3, "xml.cfg.cmd.action");
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public ArenaAward() {
    }
  }
  
  /// <summary>
  /// 声望：排名对应声望
  /// </summary>
  public class ArenaShengwang : XmlMarshaller {
    
    /// <summary>
    /// A rank-to-prestige row. All three ints default to 0, so a row without a minrank element
    /// reads as minrank 0.
    /// </summary>
    public int id = 0;
    
    public int minrank = 0;
    
    public int addshengwang = 0;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "minrank", this.minrank);
      XmlMarshaller.Write(_1, "addshengwang", this.addshengwang);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "id":
	    this.id = XmlMarshaller.ReadInt(_3);
	    break;
	    case "minrank":
	    this.minrank = XmlMarshaller.ReadInt(_3);
	    break;
	    case "addshengwang":
	    this.addshengwang = XmlMarshaller.ReadInt(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public ArenaShengwang() {
    }
  }
  
  /// <summary>
  /// 特别奖励：挑战特定次数的奖励
  /// </summary>
  public class ArenaSpecialAward : XmlMarshaller {
    
    /// <summary>
    /// 战胜特定额度
    /// </summary>
    public int times = 0;
    
    public xml.cfg.cmd.action.Bonus award;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "times", this.times);
      XmlMarshaller.Write(_1, "award", this.award);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "times":
	    this.times = XmlMarshaller.ReadInt(_3);
	    break;
	    case "award":
	    // award is read the same way as winaward, with only the action namespace.
	    this.award = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.action.Bonus>(_3, "xml.cfg.cmd.action");
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public ArenaSpecialAward() {
    }
  }
}
