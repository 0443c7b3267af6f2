/*
 * Audio configuration records: a general sound with playback ranges, dialog sounds for tasks and
 * story scenes with one audio id per voice variant, and groups of sound ids keyed by a sound type.
 * Every type follows one pattern: Write emits an element per field, and Read assigns fields by
 * element name and ignores the rest. Audio and SoundEffects check their type string against an
 * enum list only when writing, and Read accepts any string. SoundEffects also carries a list of
 * ints read from the grandchildren of its soundlist element.
 */
namespace xml.cfg.audio {
  
  
  public class Audio : XmlMarshaller {
    
    public int id = 0;
    
    /// <summary>
    /// type is a string, not a C# enum, and is checked against Enums.AudioLogicalType only in
    /// Write. The literal NULL stays as its value when the XML has no type element.
    /// </summary>
    public string type = "NULL";
    
    public int priority = 0;
    
    /// <summary>
    /// cliplist is kept as one string, and neither Read nor Write splits or checks it.
    /// </summary>
    public string cliplist = "";
    
    /// <summary>
    /// The min and max pairs for idle time and volume are read independently, so nothing stops min
    /// from exceeding max. For example, minvolume 0.8 with maxvolume 0.5 is read and written back
    /// unchanged.
    /// </summary>
    public int minidletime = 0;
    
    public int maxidletime = 0;
    
    public float minvolume = 0.0f;
    
    public float maxvolume = 0.0f;
    
    /// <summary>
    /// probability is a float with no range check, so values outside 0 to 1 pass through both
    /// paths.
    /// </summary>
    public float probability = 0.0f;
    
    public bool isloop = false;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "type", this.type);
      // Because the check follows the write, an invalid type throws only after its element is
      // already on the writer.
      if (!Enums.AudioLogicalType.Contains(this.type)) throw new System.Exception("AudioLogicalType.type=" + this.type + " isn't valid enum value");
      XmlMarshaller.Write(_1, "priority", this.priority);
      XmlMarshaller.Write(_1, "cliplist", this.cliplist);
      XmlMarshaller.Write(_1, "minidletime", this.minidletime);
      XmlMarshaller.Write(_1, "maxidletime", this.maxidletime);
      XmlMarshaller.Write(_1, "minvolume", this.minvolume);
      XmlMarshaller.Write(_1, "maxvolume", this.maxvolume);
      XmlMarshaller.Write(_1, "probability", this.probability);
      XmlMarshaller.Write(_1, "isloop", this.isloop);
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
	    case "type":
	    this.type = XmlMarshaller.ReadString(_3);
	    break;
	    case "priority":
	    this.priority = XmlMarshaller.ReadInt(_3);
	    break;
	    case "cliplist":
	    this.cliplist = XmlMarshaller.ReadString(_3);
	    break;
	    case "minidletime":
	    this.minidletime = XmlMarshaller.ReadInt(_3);
	    break;
	    case "maxidletime":
	    this.maxidletime = XmlMarshaller.ReadInt(_3);
	    break;
	    case "minvolume":
	    this.minvolume = XmlMarshaller.ReadFloat(_3);
	    break;
	    case "maxvolume":
	    this.maxvolume = XmlMarshaller.ReadFloat(_3);
	    break;
	    case "probability":
	    this.probability = XmlMarshaller.ReadFloat(_3);
	    break;
	    case "isloop":
	    this.isloop = XmlMarshaller.ReadBool(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public Audio() {
    }
  }


  /// <summary>
  /// 任务对话音效
  /// </summary>
  public class DialogSound : XmlMarshaller {
    
    public int id = 0;
    
    public string task = "";
    
    /// <summary>
    /// isplayer sits next to the five audio ids. Read and Write treat all of these fields alike and
    /// apply no rule that links them.
    /// </summary>
    public bool isplayer = false;
    
    /// <summary>
    /// Each audio field holds an int id that is 0 when its element is absent. The five variants are
    /// independent, so any subset can be set.
    /// </summary>
    public int maleaudio = 0;
    
    public int femaleaudio = 0;
    
    public int boyaudio = 0;
    
    public int girlaudio = 0;
    
    public int npcaudio = 0;
    
    public string dialogtext = "";
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "task", this.task);
      XmlMarshaller.Write(_1, "isplayer", this.isplayer);
      XmlMarshaller.Write(_1, "maleaudio", this.maleaudio);
      XmlMarshaller.Write(_1, "femaleaudio", this.femaleaudio);
      XmlMarshaller.Write(_1, "boyaudio", this.boyaudio);
      XmlMarshaller.Write(_1, "girlaudio", this.girlaudio);
      XmlMarshaller.Write(_1, "npcaudio", this.npcaudio);
      XmlMarshaller.Write(_1, "dialogtext", this.dialogtext);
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
	    case "task":
	    this.task = XmlMarshaller.ReadString(_3);
	    break;
	    case "isplayer":
	    this.isplayer = XmlMarshaller.ReadBool(_3);
	    break;
	    case "maleaudio":
	    this.maleaudio = XmlMarshaller.ReadInt(_3);
	    break;
	    case "femaleaudio":
	    this.femaleaudio = XmlMarshaller.ReadInt(_3);
	    break;
	    case "boyaudio":
	    this.boyaudio = XmlMarshaller.ReadInt(_3);
	    break;
	    case "girlaudio":
	    this.girlaudio = XmlMarshaller.ReadInt(_3);
	    break;
	    case "npcaudio":
	    this.npcaudio = XmlMarshaller.ReadInt(_3);
	    break;
	    case "dialogtext":
	    this.dialogtext = XmlMarshaller.ReadString(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public DialogSound() {
    }
  }
  
  public class SoundEffects : XmlMarshaller {
    
    public string soundtype = "NULL";
    
    /// <summary>
    /// Read fills soundlist in place, calling ReadInt once per child of the soundlist element, in
    /// document order. It is never cleared, so a second soundlist element appends after the first.
    /// </summary>
    public readonly System.Collections.Generic.List<int> soundlist = new System.Collections.Generic.List<int>();
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "soundtype", this.soundtype);
      // soundtype is checked between writing it and writing soundlist, so an invalid type stops
      // Write before the list is emitted.
      if (!Enums.SoundTypes.Contains(this.soundtype)) throw new System.Exception("SoundTypes.soundtype=" + this.soundtype + " isn't valid enum value");
      XmlMarshaller.Write<int>(_1, "soundlist", this.soundlist);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "soundtype":
	    this.soundtype = XmlMarshaller.ReadString(_3);
	    break;
	    case "soundlist":
	    XmlMarshaller.GetChilds(_3).ForEach(new System.Action<System.Xml.XmlNode>((System.Xml.XmlNode _5) => this.soundlist.Add(XmlMarshaller.ReadInt(_5))));
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public SoundEffects() {
    }
  }

  /// <summary>
  /// 剧情对话音效
  /// </summary>
  public class StoryDialogSound : XmlMarshaller {
    
    /// <summary>
    /// Mirrors DialogSound, but carries a name and content in place of a task and a player flag.
    /// </summary>
    public int id = 0;
    
    public string name = "";
    
    public int maleaudio = 0;
    
    public int femaleaudio = 0;
    
    public int boyaudio = 0;
    
    public int girlaudio = 0;
    
    public int npcaudio = 0;
    
    public string content = "";
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "name", this.name);
      XmlMarshaller.Write(_1, "maleaudio", this.maleaudio);
      XmlMarshaller.Write(_1, "femaleaudio", this.femaleaudio);
      XmlMarshaller.Write(_1, "boyaudio", this.boyaudio);
      XmlMarshaller.Write(_1, "girlaudio", this.girlaudio);
      XmlMarshaller.Write(_1, "npcaudio", this.npcaudio);
      XmlMarshaller.Write(_1, "content", this.content);
    }
    
    /// <summary>
    /// A missing element leaves its field at the initial value: 0 for each audio id and an empty
    /// string for name and content.
    /// </summary>
    public override void Read(System.Xml.XmlNode _1) {
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "id":
	    this.id = XmlMarshaller.ReadInt(_3);
	    break;
	    case "name":
	    this.name = XmlMarshaller.ReadString(_3);
	    break;
	    case "maleaudio":
	    this.maleaudio = XmlMarshaller.ReadInt(_3);
	    break;
	    case "femaleaudio":
	    this.femaleaudio = XmlMarshaller.ReadInt(_3);
	    break;
	    case "boyaudio":
	    this.boyaudio = XmlMarshaller.ReadInt(_3);
	    break;
	    case "girlaudio":
	    this.girlaudio = XmlMarshaller.ReadInt(_3);
	    break;
	    case "npcaudio":
	    this.npcaudio = XmlMarshaller.ReadInt(_3);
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
    
    public StoryDialogSound() {
    }
  }
}
