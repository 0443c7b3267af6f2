/*
 * VIP hall configuration. Each VipBonus describes one VIP level with its required charge, display
 * lines, granted items, purchase limit and price. Each Wish pairs a wished item id with a bonus
 * item. Both types serialise their fields as child elements and read them back by name, ignoring
 * unknown ones.
 */
namespace xml.cfg.bonus {
  
  
  public class VipBonus : XmlMarshaller {
    
    public int viplevel = 0;
    
    public int needcharge = 0;
    
    /// <summary>
    /// Read fills bonustext with one ReadString per child of the bonustext element, in document
    /// order, and does not clear it first.
    /// </summary>
    public readonly System.Collections.Generic.List<string> bonustext = new System.Collections.Generic.List<string>();
    
    /// <summary>
    /// gainbonus, buylimit and price are read with full type names and stay null when their
    /// elements are absent.
    /// </summary>
    public xml.cfg.cmd.action.Items gainbonus;
    
    public xml.cfg.cmd.condition.Limit buylimit;
    
    /// <summary>
    /// price and showprice are separate values. price is a YuanBao object read with a fixed type,
    /// showprice is a plain int, and nothing here links the two.
    /// </summary>
    public xml.cfg.cmd.condition.YuanBao price;
    
    public int showprice = 0;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "viplevel", this.viplevel);
      XmlMarshaller.Write(_1, "needcharge", this.needcharge);
      XmlMarshaller.Write<string>(_1, "bonustext", this.bonustext);
      XmlMarshaller.Write(_1, "gainbonus", this.gainbonus);
      XmlMarshaller.Write(_1, "buylimit", this.buylimit);
      XmlMarshaller.Write(_1, "price", this.price);
      XmlMarshaller.Write(_1, "showprice", this.showprice);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "viplevel":
	    this.viplevel = XmlMarshaller.ReadInt(_3);
	    break;
	    case "needcharge":
	    this.needcharge = XmlMarshaller.ReadInt(_3);
	    break;
	    case "bonustext":
	    XmlMarshaller.GetChilds(_3).ForEach(new System.Action<System.Xml.XmlNode>((System.Xml.XmlNode _5) => this.bonustext.Add(XmlMarshaller.ReadString(_5))));
	    break;
	    case "gainbonus":
	    this.gainbonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.Items>(_3, "xml.cfg.cmd.action.Items");
	    break;
	    case "buylimit":
	    this.buylimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Limit>(_3, "xml.cfg.cmd.condition.Limit");
	    break;
	    case "price":
	    this.price = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.YuanBao>(_3, "xml.cfg.cmd.condition.YuanBao");
	    break;
	    case "showprice":
	    this.showprice = XmlMarshaller.ReadInt(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public VipBonus() {
    }
  }
  
  public class Wish : XmlMarshaller {
    
    /// <summary>
    /// wishitem is an int id that defaults to 0, and bonus stays null if the bonus element is
    /// missing.
    /// </summary>
    public int wishitem = 0;
    
    public xml.cfg.cmd.action.Item bonus;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "wishitem", this.wishitem);
      XmlMarshaller.Write(_1, "bonus", this.bonus);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "wishitem":
	    this.wishitem = XmlMarshaller.ReadInt(_3);
	    break;
	    case "bonus":
	    this.bonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.Item>(_3, "xml.cfg.cmd.action.Item");
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public Wish() {
    }
  }
}
