/*
 * Describes novice-guide steps as XML-mapped records. A NoviceGuide holds flags, a delay, audio
 * ids and three polymorphic lists: GuideEffect subclasses (ClickOver, Display, DisplaySkill,
 * LockUI, NPC, Slider) and two Condition lists. NoviceGuideSet groups guide ids, and
 * NoviceGuideText pairs an id with a string. LockObject is a second abstract base, used by
 * ItemOfList, List, Normal and WidgetOfList. Every subclass of the two bases calls base.Write and
 * base.Read before handling its own elements, so base elements come before derived ones in the
 * output.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd;
namespace xml.cfg.guide
{
/// <summary>
/// Adds no fields, so a ClickOver is told apart from other GuideEffect entries only by its type,
/// and its Read loop matches nothing beyond the base.
/// </summary>
public class ClickOver : GuideEffect
{
    public override void Write(TextWriter _3)
    {
        base.Write(_3);
    }
    public override void Read(XmlNode _2)
    {
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
            }
        }
    }
}
public class Display : GuideEffect
{
    public bool istexture = false;

    public string icon = "";

    public string desc = "";

    public string desc1 = "";

    /// <summary>
    /// target starts as the literal string "NULL" rather than null, so when no target element was
    /// read, Write's enum check runs against that text.
    /// </summary>
    public string target = "NULL";

    public override void Write(TextWriter _3)
    {
        base.Write(_3);
        Write(_3, "istexture", istexture);
        Write(_3, "icon", icon);
        Write(_3, "desc", desc);
        Write(_3, "desc1", desc1);
        Write(_3, "target", target);
        // Validation happens only on write, and only after the element has been emitted. An
        // invalid target therefore throws with every earlier element already in the writer, while
        // Read stores whatever string it finds.
        if (!Enums.NoviceModuleList.Contains(target)) throw new Exception("NoviceModuleList.target=" + target + " isn't valid enum value");
    }
    public override void Read(XmlNode _2)
    {
        // Read walks the same children twice, once in base.Read and once here, and each pass
        // ignores the names the other handles.
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "istexture":
                    this.istexture = ReadBool(_3);
                    break;
                case "icon":
                    this.icon = ReadString(_3);
                    break;
                case "desc":
                    this.desc = ReadString(_3);
                    break;
                case "desc1":
                    this.desc1 = ReadString(_3);
                    break;
                case "target":
                    this.target = ReadString(_3);
                    break;
            }
        }
    }
}
public class DisplaySkill : GuideEffect
{
    /// <summary>
    /// Unlike Display.desc, this is a list of ints, filled from the children of the desc element.
    /// </summary>
    public readonly List<int> desc = new List<int>();

    public override void Write(TextWriter _3)
    {
        base.Write(_3);
        Write(_3, "desc", desc);
    }
    public override void Read(XmlNode _2)
    {
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "desc":
                    // Each child of desc becomes one int, appended in document order. The list is
                    // readonly and never cleared, so a repeated desc element, or a second Read on
                    // the same instance, extends it instead of replacing it.
                    GetChilds(_3).ForEach(item0 => this.desc.Add(ReadInt(item0)));
                    break;
            }
        }
    }
}
/// <summary>
/// Abstract base for every entry in NoviceGuide.guideeffect. It has no elements of its own, so its
/// Write is empty and its Read loop matches nothing, yet subclasses still call both first.
/// </summary>
public abstract class GuideEffect : XmlMarshaller
{
    public override void Write(TextWriter _3)
    {
    }
    public override void Read(XmlNode _2)
    {
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
            }
        }
    }
}
/// <summary>
/// A LockObject that adds a list of item ids, one int per child of the itemid element.
/// </summary>
public class ItemOfList : LockObject
{
    public readonly List<int> itemid = new List<int>();

    public override void Write(TextWriter _3)
    {
        base.Write(_3);
        Write(_3, "itemid", itemid);
    }
    public override void Read(XmlNode _2)
    {
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "itemid":
                    GetChilds(_3).ForEach(item0 => this.itemid.Add(ReadInt(item0)));
                    break;
            }
        }
    }
}
/// <summary>
/// This class does not hide the generic List&lt;T&gt; used throughout this namespace, because C#
/// resolves List&lt;int&gt; by arity and this class takes no type parameter. Giving it one would
/// redirect those references.
/// </summary>
public class List : LockObject
{
    public int index = 0;

    public override void Write(TextWriter _3)
    {
        base.Write(_3);
        Write(_3, "index", index);
    }
    public override void Read(XmlNode _2)
    {
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "index":
                    this.index = ReadInt(_3);
                    break;
            }
        }
    }
}
/// <summary>
/// Abstract base for the locked-UI records. It carries dialog and UI object names, hand, arrow and
/// border style strings that are checked against Enums on write, and float lists for scale, offset
/// and clip offset.
/// </summary>
public abstract class LockObject : XmlMarshaller
{
    /// <summary>
    /// Class-level constants; they are neither written nor read.
    /// </summary>
    public const int STRECHOPEN = 106;
    public const int STRECHCLOSE = 186;
    public const int JOYSTICK = 101;
    public const int TASK = 201;

    public int id = 0;

    public string controldlg = "";

    public string controluiobject = "";

    public string handtype = "NULL";

    public string arrowtype = "NULL";

    public string bordertype = "NULL";

    /// <summary>
    /// scale, offset and clipoffset hold as many floats as their element has children. No length is
    /// enforced here, so an empty or short list passes through unchanged.
    /// </summary>
    public readonly List<float> scale = new List<float>();

    public bool fixorbind = false;

    public readonly List<float> offset = new List<float>();

    public bool addcomponent = false;

    public bool needclip = false;

    public readonly List<float> clipoffset = new List<float>();

    public override void Write(TextWriter _3)
    {
        Write(_3, "id", id);
        Write(_3, "controldlg", controldlg);
        Write(_3, "controluiobject", controluiobject);
        Write(_3, "handtype", handtype);
        // handtype and arrowtype are both validated against Enums.Direction, and bordertype
        // against Enums.BorderType. Each check follows its own Write, so a failure leaves that
        // element and all earlier ones in the writer.
        if (!Enums.Direction.Contains(handtype)) throw new Exception("Direction.handtype=" + handtype + " isn't valid enum value");
        Write(_3, "arrowtype", arrowtype);
        if (!Enums.Direction.Contains(arrowtype)) throw new Exception("Direction.arrowtype=" + arrowtype + " isn't valid enum value");
        Write(_3, "bordertype", bordertype);
        if (!Enums.BorderType.Contains(bordertype)) throw new Exception("BorderType.bordertype=" + bordertype + " isn't valid enum value");
        Write(_3, "scale", scale);
        Write(_3, "fixorbind", fixorbind);
        Write(_3, "offset", offset);
        Write(_3, "addcomponent", addcomponent);
        Write(_3, "needclip", needclip);
        Write(_3, "clipoffset", clipoffset);
    }
    public override void Read(XmlNode _2)
    {
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "id":
                    this.id = ReadInt(_3);
                    break;
                case "controldlg":
                    this.controldlg = ReadString(_3);
                    break;
                case "controluiobject":
                    this.controluiobject = ReadString(_3);
                    break;
                case "handtype":
                    this.handtype = ReadString(_3);
                    break;
                case "arrowtype":
                    this.arrowtype = ReadString(_3);
                    break;
                case "bordertype":
                    this.bordertype = ReadString(_3);
                    break;
                case "scale":
                    GetChilds(_3).ForEach(item0 => this.scale.Add(ReadFloat(item0)));
                    break;
                case "fixorbind":
                    this.fixorbind = ReadBool(_3);
                    break;
                case "offset":
                    GetChilds(_3).ForEach(item0 => this.offset.Add(ReadFloat(item0)));
                    break;
                case "addcomponent":
                    this.addcomponent = ReadBool(_3);
                    break;
                case "needclip":
                    this.needclip = ReadBool(_3);
                    break;
                case "clipoffset":
                    GetChilds(_3).ForEach(item0 => this.clipoffset.Add(ReadFloat(item0)));
                    break;
            }
        }
    }
}
public class LockUI : GuideEffect
{
    public int controlobject = 0;

    public int controlboxcollider = 0;

    public override void Write(TextWriter _3)
    {
        base.Write(_3);
        Write(_3, "controlobject", controlobject);
        Write(_3, "controlboxcollider", controlboxcollider);
    }
    public override void Read(XmlNode _2)
    {
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "controlobject":
                    this.controlobject = ReadInt(_3);
                    break;
                case "controlboxcollider":
                    this.controlboxcollider = ReadInt(_3);
                    break;
            }
        }
    }
}
/// <summary>
/// A concrete LockObject with no fields of its own, so only the base elements are read and written.
/// </summary>
public class Normal : LockObject
{
    public override void Write(TextWriter _3)
    {
        base.Write(_3);
    }
    public override void Read(XmlNode _2)
    {
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
            }
        }
    }
}
/// <summary>
/// One guide step, made of scalar flags, a float delay, two audio ints and three lists filled from
/// child elements.
/// </summary>
public class NoviceGuide : XmlMarshaller
{
    /// <summary>
    /// Class-level constants; Write and Read below never touch them.
    /// </summary>
    public const int CONTROLLER = 2;
    public const int TOTALFINDOBJECTTIMES = 80;
    public const int TRIGGERNEXTGUIDETIME = 300;
    public const int FINDOBJINTERVAL = 1;
    public const int NONMANDOTORYTIME = 10;
    public const int OPENDISPLAYTIME = 3;
    public const int OPENFORCETIME = 2;
    public const int TARGETPANELDEPTH = 701;
    public const int TALISMANGUIDEID = 1210;

    public int id = 0;

    public bool isinectype = false;

    public bool issavepoint = false;

    public bool ismandatory = false;

    public bool isdisskipbutton = false;

    public bool ispause = false;

    public bool islocked = false;

    public float delaytime = 0;

    public int audio = 0;

    public int overaudio = 0;

    /// <summary>
    /// Typed by the abstract GuideEffect, so each stored element is an instance of one of its
    /// concrete subclasses.
    /// </summary>
    public readonly List<GuideEffect> guideeffect = new List<GuideEffect>();

    public readonly List<Condition> triggerconditions = new List<Condition>();

    public readonly List<Condition> completeconditions = new List<Condition>();

    public override void Write(TextWriter _3)
    {
        Write(_3, "id", id);
        Write(_3, "isinectype", isinectype);
        Write(_3, "issavepoint", issavepoint);
        Write(_3, "ismandatory", ismandatory);
        Write(_3, "isdisskipbutton", isdisskipbutton);
        Write(_3, "ispause", ispause);
        Write(_3, "islocked", islocked);
        Write(_3, "delaytime", delaytime);
        Write(_3, "audio", audio);
        Write(_3, "overaudio", overaudio);
        // The three lists are written after every scalar, matching their declaration order.
        Write(_3, "guideeffect", guideeffect);
        Write(_3, "triggerconditions", triggerconditions);
        Write(_3, "completeconditions", completeconditions);
    }
    public override void Read(XmlNode _2)
    {
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "id":
                    this.id = ReadInt(_3);
                    break;
                case "isinectype":
                    this.isinectype = ReadBool(_3);
                    break;
                case "issavepoint":
                    this.issavepoint = ReadBool(_3);
                    break;
                case "ismandatory":
                    this.ismandatory = ReadBool(_3);
                    break;
                case "isdisskipbutton":
                    this.isdisskipbutton = ReadBool(_3);
                    break;
                case "ispause":
                    this.ispause = ReadBool(_3);
                    break;
                case "islocked":
                    this.islocked = ReadBool(_3);
                    break;
                case "delaytime":
                    this.delaytime = ReadFloat(_3);
                    break;
                case "audio":
                    this.audio = ReadInt(_3);
                    break;
                case "overaudio":
                    this.overaudio = ReadInt(_3);
                    break;
                case "guideeffect":
                    // Each child is read through ReadDynamicObject given only a namespace, unlike
                    // the ReadObject calls elsewhere that name the exact type. The concrete class
                    // therefore comes from the child rather than from this code. Effects use
                    // xml.cfg.guide, and both condition lists use xml.cfg.cmd.condition.
                    GetChilds(_3).ForEach(item0 => this.guideeffect.Add(ReadDynamicObject<GuideEffect>(item0, "xml.cfg.guide")));
                    break;
                case "triggerconditions":
                    GetChilds(_3).ForEach(item0 => this.triggerconditions.Add(ReadDynamicObject<Condition>(item0, "xml.cfg.cmd.condition")));
                    break;
                case "completeconditions":
                    // completeconditions is parsed exactly like triggerconditions; only the
                    // element name tells them apart.
                    GetChilds(_3).ForEach(item0 => this.completeconditions.Add(ReadDynamicObject<Condition>(item0, "xml.cfg.cmd.condition")));
                    break;
            }
        }
    }
}
/// <summary>
/// Groups guide ids. subset takes one int per child of its element, in document order, with no
/// check for duplicates.
/// </summary>
public class NoviceGuideSet : XmlMarshaller
{
    public int id = 0;

    public readonly List<int> subset = new List<int>();

    public override void Write(TextWriter _3)
    {
        Write(_3, "id", id);
        Write(_3, "subset", subset);
    }
    public override void Read(XmlNode _2)
    {
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "id":
                    this.id = ReadInt(_3);
                    break;
                case "subset":
                    GetChilds(_3).ForEach(item0 => this.subset.Add(ReadInt(item0)));
                    break;
            }
        }
    }
}
/// <summary>
/// Pairs an id with a text string. Both fields keep their defaults, 0 and empty, when their
/// elements are absent.
/// </summary>
public class NoviceGuideText : XmlMarshaller
{
    public int id = 0;

    public string desc = "";

    public override void Write(TextWriter _3)
    {
        Write(_3, "id", id);
        Write(_3, "desc", desc);
    }
    public override void Read(XmlNode _2)
    {
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "id":
                    this.id = ReadInt(_3);
                    break;
                case "desc":
                    this.desc = ReadString(_3);
                    break;
            }
        }
    }
}
/// <summary>
/// dialogpos holds as many floats as its element has children; no count is fixed here.
/// </summary>
public class NPC : GuideEffect
{
    public int type = 0;

    public readonly List<float> dialogpos = new List<float>();

    public string text = "";

    public override void Write(TextWriter _3)
    {
        base.Write(_3);
        Write(_3, "type", type);
        Write(_3, "dialogpos", dialogpos);
        Write(_3, "text", text);
    }
    public override void Read(XmlNode _2)
    {
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "type":
                    this.type = ReadInt(_3);
                    break;
                case "dialogpos":
                    GetChilds(_3).ForEach(item0 => this.dialogpos.Add(ReadFloat(item0)));
                    break;
                case "text":
                    this.text = ReadString(_3);
                    break;
            }
        }
    }
}
/// <summary>
/// type and pos follow the same int and float-list pattern as NPC, with start and end rotation
/// floats added.
/// </summary>
public class Slider : GuideEffect
{
    public int type = 0;

    public readonly List<float> pos = new List<float>();

    public float fromRotation = 0;

    public float toRotation = 0;

    public override void Write(TextWriter _3)
    {
        base.Write(_3);
        Write(_3, "type", type);
        Write(_3, "pos", pos);
        Write(_3, "fromRotation", fromRotation);
        Write(_3, "toRotation", toRotation);
    }
    public override void Read(XmlNode _2)
    {
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "type":
                    this.type = ReadInt(_3);
                    break;
                case "pos":
                    GetChilds(_3).ForEach(item0 => this.pos.Add(ReadFloat(item0)));
                    break;
                case "fromRotation":
                    this.fromRotation = ReadFloat(_3);
                    break;
                case "toRotation":
                    this.toRotation = ReadFloat(_3);
                    break;
            }
        }
    }
}
/// <summary>
/// Adds index and widgetname, written after the base LockObject elements.
/// </summary>
public class WidgetOfList : LockObject
{
    public int index = 0;

    public string widgetname = "";

    public override void Write(TextWriter _3)
    {
        base.Write(_3);
        Write(_3, "index", index);
        Write(_3, "widgetname", widgetname);
    }
    public override void Read(XmlNode _2)
    {
        base.Read(_2);
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "index":
                    this.index = ReadInt(_3);
                    break;
                case "widgetname":
                    this.widgetname = ReadString(_3);
                    break;
            }
        }
    }
}
}
