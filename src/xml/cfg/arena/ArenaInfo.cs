/*
 * A keyed text entry: Write emits index and content, and Read fills them from the matching child
 * elements.
 */
namespace xml.cfg.arena {
  
  
  public class ArenaInfo : XmlMarshaller {
    
    public string index = "";
    
    public string content = "";
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "index", this.index);
      XmlMarshaller.Write(_1, "content", this.content);
    }
    
    /// <summary>
    /// A missing element leaves its field as an empty string, and a repeated element overwrites the
    /// earlier value.
    /// </summary>
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "index":
	    this.index = XmlMarshaller.ReadString(_3);
	    break;
	    case "content":
	    this.content = XmlMarshaller.ReadString(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public ArenaInfo() {
    }
  }
}
