/*
 * Configuration types for AI settings and boolean expressions, each copying its public fields to
 * and from XML. Write emits one element per field through XmlMarshaller. Read walks the children
 * of a node and assigns fields by element name, so element order does not matter and unknown names
 * are skipped. Subclasses call base first in both directions, so AI's id and Expression's fields
 * are handled before their own. And holds two BoolExpr operands, which are read polymorphically.
 */
namespace xml.cfg.ai {
  
  
  public abstract class AI : XmlMarshaller {
    
    /// <summary>
    /// Constants are not part of Write or Read, so they keep these values whatever the XML holds.
    /// </summary>
    public const int IDLE_TIME = 10;
    
    public int id = 0;
    
    public const int DEFAULT_UPDATE_INTERVAL = 400;
    
    public override void Write(System.IO.TextWriter _1) {
      XmlMarshaller.Write(_1, "id", this.id);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      // If an id element appears twice the last one wins. If it is absent, id keeps its current
      // value, which is 0 on a fresh object.
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "id":
	    this.id = XmlMarshaller.ReadInt(_3);
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    protected AI() {
    }
  }
  
  public abstract class BoolExpr : Expression {
    
    public override void Write(System.IO.TextWriter _1) {
      base.Write(_1);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      // base.Read scans the same children for Expression's fields. The empty switch here then
      // ignores every child, since BoolExpr adds no fields of its own.
      base.Read(_1);
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    protected BoolExpr() {
    }
  }
  
  public class And : BoolExpr {
    
    public BoolExpr condition1;
    
    public BoolExpr condition2;
    
    public override void Write(System.IO.TextWriter _1) {
      base.Write(_1);
      // An operand left null because its element was missing on Read is passed to Write as it is.
      XmlMarshaller.Write(_1, "condition1", this.condition1);
      XmlMarshaller.Write(_1, "condition2", this.condition2);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      base.Read(_1);
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	    case "condition1":
	    // ReadDynamicObject is given only a namespace, not a type name. Because BoolExpr is
	    // abstract, the object it returns must be a concrete subclass, so an operand can itself be
	    // an And and expressions can nest.
	    this.condition1 = XmlMarshaller.ReadDynamicObject<BoolExpr>(_3, "xml.cfg.ai");
	    break;
	    case "condition2":
	    this.condition2 = XmlMarshaller.ReadDynamicObject<BoolExpr>(_3, "xml.cfg.ai");
	    break;
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public And() {
    }
  }
  
  public class ArenaAI : AI {
    
    public override void Write(System.IO.TextWriter _1) {
      base.Write(_1);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      // ArenaAI and BossAI add no fields. Their Read delegates to AI for id and ignores every
      // other child.
      base.Read(_1);
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public ArenaAI() {
    }
  }
  
  public class BossAI : AI {
    
    public override void Write(System.IO.TextWriter _1) {
      base.Write(_1);
    }
    
    public override void Read(System.Xml.XmlNode _1) {
      base.Read(_1);
      System.Collections.Generic.IEnumerator<System.Xml.XmlNode> _2 = XmlMarshaller.GetChilds(_1).GetEnumerator();
      try {
	for (; _2.MoveNext(); ) {
	  System.Xml.XmlNode _3 = _2.Current;
	  switch (_3.Name) {
	  }
	}
      }
      finally {
	_2.Dispose();
      }
    }
    
    public BossAI() {
    }
  }
}
