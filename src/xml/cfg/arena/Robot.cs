/*
 * Describes an arena robot entry (rank, name, gender, profession, levels and combat power), copied
 * to and from XML field by field. Write rejects gender and profession strings that are not in
 * their enum lists. Read stores whatever string the XML holds, so a bad value shows up only on the
 * next Write.
 */
namespace xml.cfg.arena {
  
  
  /// <summary>
  /// 竞技场机器人
  /// </summary>
  public class Robot : XmlMarshaller {
    
    public int rank = 0;
    
    public string name = "";
    
    /// <summary>
    /// gender and profession start as the string NULL and keep that value when the XML omits them.
    /// </summary>
    public string gender = "NULL";
    
    public string profession = "NULL";
    
    public int level = 0;
    
    public int viplevel = 0;
    
    public int combatpower = 0;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "rank", this.rank);
      XmlMarshaller.Write(_1, "name", this.name);
      XmlMarshaller.Write(_1, "gender", this.gender);
      // The check runs after the element is written. When it throws, the writer already holds the
      // gender element and every element written before it.
      if (!Enums.GenderType.Contains(this.gender)) throw new System.Exception("GenderType.gender=" + this.gender + " isn't valid enum value");
      XmlMarshaller.Write(_1, "profession", this.profession);
      if (!Enums.EProfessionType.Contains(this.profession)) throw new System.Exception("EProfessionType.profession=" + this.profession + " isn't valid enum value");
      XmlMarshaller.Write(_1, "level", this.level);
      XmlMarshaller.Write(_1, "viplevel", this.viplevel);
      XmlMarshaller.Write(_1, "combatpower", this.combatpower);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "rank":
	    this.rank = XmlMarshaller.ReadInt(_3);
	    break;
	    case "name":
	    this.name = XmlMarshaller.ReadString(_3);
	    break;
	    case "gender":
	    this.gender = XmlMarshaller.ReadString(_3);
	    break;
	    case "profession":
	    this.profession = XmlMarshaller.ReadString(_3);
	    break;
	    case "level":
	    this.level = XmlMarshaller.ReadInt(_3);
	    break;
	    case "viplevel":
	    this.viplevel = XmlMarshaller.ReadInt(_3);
	    break;
	    case "combatpower":
	    this.combatpower = XmlMarshaller.ReadInt(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public Robot() {
    }
  }
}
