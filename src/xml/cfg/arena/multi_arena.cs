/*
 * Two small arena records serialised to XML: a list entry with id, label and tab name, and a PvP
 * bonus that pairs an id with a score. Each Read scans the child elements by name. Missing
 * elements leave the defaults (0 or an empty string) and unknown ones are skipped.
 */
namespace xml.cfg.arena {
  
  public class ArenaMultiList : XmlMarshaller {
    
    /// <summary>
    /// id is not checked for uniqueness here, so entries with the same id are read as separate
    /// objects.
    /// </summary>
    public int id = 0;

    public string label = "";

    public string tabname = "";
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "label", this.label);
      XmlMarshaller.Write(_1, "tabname", this.tabname);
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
	    case "label":
	    this.label = XmlMarshaller.ReadString(_3);
	    break;
	    case "tabname":
	    this.tabname = XmlMarshaller.ReadString(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }

    public ArenaMultiList() {
    }
  }

  /// <summary>
  /// 玩家间信誉分挑战奖励
  /// </summary>
  public class ArenaMultiPvPBonus : XmlMarshaller {
    
    public int id = 0;
    
    /// <summary>
    /// score has no range check on either path. Zero or negative values are written and read
    /// unchanged.
    /// </summary>
    public int score = 0;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "score", this.score);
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
	    case "score":
	    this.score = XmlMarshaller.ReadInt(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public ArenaMultiPvPBonus() {
    }
  }
}
