/*
 * Holds the arena settings read from XML: scalar limits, two VIP-dependent count limits, and five
 * lists of nested records for rank bonuses, awards, prestige steps, special awards and rank steps.
 * Read dispatches on each child element's name. For a list element it reads every grandchild as
 * one record of the named type and appends it. Write emits the scalars first, then the two limit
 * objects, then the lists, then introduction. Since Read matches by name, this order is not needed
 * to read the data back.
 */
namespace xml.cfg.arena {
  
  
  /// <summary>
  /// 竞技场配置
  /// </summary>
  public class ArenaConfig : XmlMarshaller {
    
    public int openlevel = 0;
    
    /// <summary>
    /// 声望刷新间隔
    /// </summary>
    public int shengwangrefreshinterval = 0;
    
    /// <summary>
    /// 最多保留战报数量
    /// </summary>
    public int maxreportnum = 0;
    
    /// <summary>
    /// The three title strings are constants, so they are never written or read and the XML cannot
    /// override them.
    /// </summary>
    public const string firsttitle = "天下第一";
    
    public const string secondtitle = "天下第二";
    
    public const string thirdtitle = "天下第三";
    
    public string arrowindex = "";
    
    public float arrowdistance = 0.0f;
    
    /// <summary>
    /// The lists are readonly references filled in place by Read. Read never clears them, so
    /// reading into an object that already holds entries appends to those entries.
    /// </summary>
    public readonly System.Collections.Generic.List<xml.cfg.bonus.RankBonusList> rankbonus = new System.Collections.Generic.List<xml.cfg.bonus.RankBonusList>();
    
    public readonly System.Collections.Generic.List<ArenaAward> awardlist = new System.Collections.Generic.List<ArenaAward>();
    
    /// <summary>
    /// 声望
    /// </summary>
    public readonly System.Collections.Generic.List<ArenaShengwang> shengwangsteplist = new System.Collections.Generic.List<ArenaShengwang>();
    
    /// <summary>
    /// 特别奖励
    /// </summary>
    public readonly System.Collections.Generic.List<ArenaSpecialAward> specialawardlist = new System.Collections.Generic.List<ArenaSpecialAward>();
    
    /// <summary>
    /// 排名分阶段
    /// </summary>
    public readonly System.Collections.Generic.List<ArenaRankStep> ranksteps = new System.Collections.Generic.List<ArenaRankStep>();

    /// <summary>
    /// 说明
    /// </summary>
    public string introduction = "";

    /// <summary>
    /// 挑战次数限制
    /// </summary>
    public xml.cfg.cmd.condition.VipLimits challengelimit;
    
    /// <summary>
    /// 刷新对手次数
    /// </summary>
    public xml.cfg.cmd.condition.VipLimits refreshopponentlimit;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "openlevel", this.openlevel);
      XmlMarshaller.Write(_1, "shengwangrefreshinterval", this.shengwangrefreshinterval);
      XmlMarshaller.Write(_1, "maxreportnum", this.maxreportnum);
      XmlMarshaller.Write(_1, "arrowindex", this.arrowindex);
      XmlMarshaller.Write(_1, "arrowdistance", this.arrowdistance);
      XmlMarshaller.Write(_1, "challengelimit", this.challengelimit);
      XmlMarshaller.Write(_1, "refreshopponentlimit", this.refreshopponentlimit);
      XmlMarshaller.Write<xml.cfg.bonus.RankBonusList>(_1, "rankbonus", this.rankbonus);
      XmlMarshaller.Write<ArenaAward>(_1, "awardlist", this.awardlist);
      XmlMarshaller.Write<ArenaShengwang>(_1, "shengwangsteplist", this.shengwangsteplist);
      XmlMarshaller.Write<ArenaSpecialAward>(_1, "specialawardlist", this.specialawardlist);
      XmlMarshaller.Write<ArenaRankStep>(_1, "ranksteps", this.ranksteps);
      XmlMarshaller.Write(_1, "introduction", this.introduction);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  // The string switch is case-sensitive. A child with any other name, or a different
	  // capitalisation, is skipped without error.
	  switch (_3.Name) {
	    case "openlevel":
	    this.openlevel = XmlMarshaller.ReadInt(_3);
	    break;
	    case "shengwangrefreshinterval":
	    this.shengwangrefreshinterval = XmlMarshaller.ReadInt(_3);
	    break;
	    case "maxreportnum":
	    this.maxreportnum = XmlMarshaller.ReadInt(_3);
	    break;
	    case "arrowindex":
	    this.arrowindex = XmlMarshaller.ReadString(_3);
	    break;
	    case "arrowdistance":
	    this.arrowdistance = XmlMarshaller.ReadFloat(_3);
	    break;
	    case "rankbonus":
	    // Each child of the rankbonus element becomes one RankBonusList, read with its full type
	    // name and appended in document order. An empty rankbonus element leaves the list as it
	    // was.
	    XmlMarshaller.GetChilds(_3).ForEach(new System.Action<System.Xml.XmlNode>((System.Xml.XmlNode _5) => this.rankbonus.Add(XmlMarshaller.ReadObject<xml.cfg.bonus.RankBonusList>(_5, "xml.cfg.bonus.RankBonusList"))));
	    break;
	    case "awardlist":
	    XmlMarshaller.GetChilds(_3).ForEach(new System.Action<System.Xml.XmlNode>((System.Xml.XmlNode _5) => this.awardlist.Add(XmlMarshaller.ReadObject<ArenaAward>(_5, "xml.cfg.arena.ArenaAward"))));
	    break;
	    case "shengwangsteplist":
	    XmlMarshaller.GetChilds(_3).ForEach(new System.Action<System.Xml.XmlNode>((System.Xml.XmlNode _5) => this.shengwangsteplist.Add(XmlMarshaller.ReadObject<ArenaShengwang>(_5, "xml.cfg.arena.ArenaShengwang"))));
	    break;
	    case "specialawardlist":
	    XmlMarshaller.GetChilds(_3).ForEach(new System.Action<System.Xml.XmlNode>((System.Xml.XmlNode _5) => this.specialawardlist.Add(XmlMarshaller.ReadObject<ArenaSpecialAward>(_5, "xml.cfg.arena.ArenaSpecialAward"))));
	    break;
	    case "ranksteps":
	    XmlMarshaller.GetChilds(_3).ForEach(new System.Action<System.Xml.XmlNode>((System.Xml.XmlNode _5) => this.ranksteps.Add(XmlMarshaller.ReadObject<ArenaRankStep>(_5, "xml.cfg.arena.ArenaRankStep"))));
	    break;
	    case "introduction":
	    this.introduction = XmlMarshaller.ReadString(_3);
	    break;
	    case "challengelimit":
	    // Both limits are read with a fixed full type name, unlike the award fields in ArenaAward,
	    // which pass only a namespace. Either limit stays null when its element is absent.
	    this.challengelimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimits>(_3, "xml.cfg.cmd.condition.VipLimits");
	    break;
	    case "refreshopponentlimit":
	    this.refreshopponentlimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimits>(_3, "xml.cfg.cmd.condition.VipLimits");
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public ArenaConfig() {
    }
  }
}
