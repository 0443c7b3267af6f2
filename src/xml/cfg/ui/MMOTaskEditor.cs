/*
 * Defines configuration records, each a subclass of XmlMarshaller that round-trips its public
 * fields through XML. Write passes every field to the TextWriter under a key equal to the field
 * name, in declaration order. Read walks the child nodes of the given XmlNode and fills whichever
 * field matches each child's name. Nested records and lists of records go through ReadObject with
 * a type-name string, so records compose into trees. String fields that hold enum names are
 * checked against Enums sets only during Write, which throws on a mismatch. Read accepts any
 * string, and its lists are only ever appended to.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace xml.cfg.ui
{
/// <summary>
/// Holds an index plus two mode-and-list pairs, one for showing and one for hiding; both mode
/// strings must belong to Enums.DlgLimitMode when written.
/// </summary>
public class DlgShowMode : XmlMarshaller
{
	public string index = "";
	/// <summary>
	/// The "NULL" default passes Write only if Enums.DlgLimitMode contains the string "NULL"; Read
	/// leaves this default in place when the node has no showlimitmode child.
	/// </summary>
	public string showlimitmode = "NULL";
	/// <summary>
	/// readonly fixes only the list reference; Read appends to it and never clears it, so reading
	/// twice into one instance keeps the first read's entries and adds the second's after them.
	/// </summary>
	public readonly List<string> showlimitdlgs = new List<string>();
	public string hidelimitmode = "NULL";
	public readonly List<string> hidelimitdlgs = new List<string>();

	public override void Write(TextWriter tw)
	{
		Write(tw, "index", index);
		Write(tw, "showlimitmode", showlimitmode);
		// The check runs after showlimitmode has already gone to tw, so index and showlimitmode
		// are written before the exception and showlimitdlgs never is; for example "ABC" throws
		// "DlgLimitMode.showlimitmode=ABC isn't valid enum value".
		if (!Enums.DlgLimitMode.Contains(showlimitmode)) throw new Exception("DlgLimitMode.showlimitmode=" + showlimitmode + " isn't valid enum value");
		Write(tw, "showlimitdlgs", showlimitdlgs);
		Write(tw, "hidelimitmode", hidelimitmode);
		if (!Enums.DlgLimitMode.Contains(hidelimitmode)) throw new Exception("DlgLimitMode.hidelimitmode=" + hidelimitmode + " isn't valid enum value");
		Write(tw, "hidelimitdlgs", hidelimitdlgs);
	}

	public override void Read(XmlNode node)
	{
		// Children are matched by element name, and names without a case are skipped; missing
		// children leave fields at their initializers, so an empty node yields index "" and both
		// modes "NULL", while a repeated scalar child overwrites so the last one wins.
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "index":
				index = ReadString(n);
				break;
			case "showlimitmode":
				showlimitmode = ReadString(n);
				break;
			case "showlimitdlgs":
				// Every child of showlimitdlgs becomes one string in document order, whatever its
				// own element name.
				GetChilds(n).ForEach(n1 => showlimitdlgs.Add(ReadString(n1)));
				break;
			case "hidelimitmode":
				hidelimitmode = ReadString(n);
				break;
			case "hidelimitdlgs":
				GetChilds(n).ForEach(n1 => hidelimitdlgs.Add(ReadString(n1)));
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Pairs an index string with a float time; neither field is validated on read or write.
/// </summary>
public class EctypeGrade : XmlMarshaller
{
	public string index = "";
	public float time = 0;

	public override void Write(TextWriter tw)
	{
		Write(tw, "index", index);
		Write(tw, "time", time);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "index":
				index = ReadString(n);
				break;
			case "time":
				// When no time child is present, time keeps its initializer of 0.
				time = ReadFloat(n);
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Describes one atlas by name, path and material, together with its sprite records.
/// </summary>
public class ExportUIAtlas : XmlMarshaller
{
	public string atlasname = "";
	public string path = "";
	public string material = "";
	public readonly List<ContentUIAtlasSpriteData> spriteList = new List<ContentUIAtlasSpriteData>();

	public override void Write(TextWriter tw)
	{
		Write(tw, "atlasname", atlasname);
		Write(tw, "path", path);
		Write(tw, "material", material);
		Write(tw, "spriteList", spriteList);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "atlasname":
				atlasname = ReadString(n);
				break;
			case "path":
				path = ReadString(n);
				break;
			case "material":
				material = ReadString(n);
				break;
			case "spriteList":
				// Each child of spriteList is passed to ReadObject and yields one
				// ContentUIAtlasSpriteData in document order, so a spriteList node with three
				// children appends three entries.
				GetChilds(n).ForEach(n1 => spriteList.Add(ReadObject<ContentUIAtlasSpriteData>(n1, "xml.cfg.ui.ContentUIAtlasSpriteData")));
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Groups one dialog's name and path with twenty-two lists of component records, one list per
/// component kind.
/// </summary>
public class ExportUIContents : XmlMarshaller
{
	public string dlgname = "";
	public string path = "";
	public readonly List<ContentUIPanel> uipanels = new List<ContentUIPanel>();
	public readonly List<ContentUIWidget> uiwidgets = new List<ContentUIWidget>();
	public readonly List<ContentUISprite> uisprites = new List<ContentUISprite>();
	public readonly List<ContentUITexture> uitextures = new List<ContentUITexture>();
	public readonly List<ContentUILabel> uilabels = new List<ContentUILabel>();
	public readonly List<ContentUIButton> uibuttons = new List<ContentUIButton>();
	public readonly List<ContentUIButtonScale> uibuttonscales = new List<ContentUIButtonScale>();
	public readonly List<ContentUIToggle> uitoggles = new List<ContentUIToggle>();
	public readonly List<ContentUITable> uitables = new List<ContentUITable>();
	public readonly List<ContentUIGrid> uigrids = new List<ContentUIGrid>();
	public readonly List<ContentUIProgressBar> uiprogressbars = new List<ContentUIProgressBar>();
	public readonly List<ContentUISlider> uisliders = new List<ContentUISlider>();
	public readonly List<ContentUIScrollBar> uiscrollbars = new List<ContentUIScrollBar>();
	public readonly List<ContentUIScrollView> uiscrollviews = new List<ContentUIScrollView>();
	public readonly List<ContentUITweenPosition> uitweenpositions = new List<ContentUITweenPosition>();
	public readonly List<ContentUITweenRotation> uitweenrotations = new List<ContentUITweenRotation>();
	public readonly List<ContentUITweenScale> uitweenscales = new List<ContentUITweenScale>();
	public readonly List<ContentUITweenTransform> uitweentransforms = new List<ContentUITweenTransform>();
	public readonly List<ContentUITweenAlpha> uitweenalphas = new List<ContentUITweenAlpha>();
	public readonly List<ContentUITweenColor> uitweencolors = new List<ContentUITweenColor>();
	public readonly List<ContentUIListItem> uilistitems = new List<ContentUIListItem>();
	public readonly List<ContentUIList> uilists = new List<ContentUIList>();

	/// <summary>
	/// Every list is handed to Write even when empty. Adding a component kind needs a field, a
	/// Write line and a Read case that all use the same key string; otherwise the list is written
	/// but never read back, or the reverse.
	/// </summary>
	public override void Write(TextWriter tw)
	{
		Write(tw, "dlgname", dlgname);
		Write(tw, "path", path);
		Write(tw, "uipanels", uipanels);
		Write(tw, "uiwidgets", uiwidgets);
		Write(tw, "uisprites", uisprites);
		Write(tw, "uitextures", uitextures);
		Write(tw, "uilabels", uilabels);
		Write(tw, "uibuttons", uibuttons);
		Write(tw, "uibuttonscales", uibuttonscales);
		Write(tw, "uitoggles", uitoggles);
		Write(tw, "uitables", uitables);
		Write(tw, "uigrids", uigrids);
		Write(tw, "uiprogressbars", uiprogressbars);
		Write(tw, "uisliders", uisliders);
		Write(tw, "uiscrollbars", uiscrollbars);
		Write(tw, "uiscrollviews", uiscrollviews);
		Write(tw, "uitweenpositions", uitweenpositions);
		Write(tw, "uitweenrotations", uitweenrotations);
		Write(tw, "uitweenscales", uitweenscales);
		Write(tw, "uitweentransforms", uitweentransforms);
		Write(tw, "uitweenalphas", uitweenalphas);
		Write(tw, "uitweencolors", uitweencolors);
		Write(tw, "uilistitems", uilistitems);
		Write(tw, "uilists", uilists);
	}

	public override void Read(XmlNode node)
	{
		// Document order drives the loop, so the order of the cases is irrelevant. A list whose
		// key is absent from the node stays as it was, which is empty on a fresh instance.
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "dlgname":
				dlgname = ReadString(n);
				break;
			case "path":
				path = ReadString(n);
				break;
			case "uipanels":
				GetChilds(n).ForEach(n1 => uipanels.Add(ReadObject<ContentUIPanel>(n1, "xml.cfg.ui.ContentUIPanel")));
				break;
			case "uiwidgets":
				GetChilds(n).ForEach(n1 => uiwidgets.Add(ReadObject<ContentUIWidget>(n1, "xml.cfg.ui.ContentUIWidget")));
				break;
			case "uisprites":
				GetChilds(n).ForEach(n1 => uisprites.Add(ReadObject<ContentUISprite>(n1, "xml.cfg.ui.ContentUISprite")));
				break;
			case "uitextures":
				GetChilds(n).ForEach(n1 => uitextures.Add(ReadObject<ContentUITexture>(n1, "xml.cfg.ui.ContentUITexture")));
				break;
			case "uilabels":
				GetChilds(n).ForEach(n1 => uilabels.Add(ReadObject<ContentUILabel>(n1, "xml.cfg.ui.ContentUILabel")));
				break;
			case "uibuttons":
				GetChilds(n).ForEach(n1 => uibuttons.Add(ReadObject<ContentUIButton>(n1, "xml.cfg.ui.ContentUIButton")));
				break;
			case "uibuttonscales":
				GetChilds(n).ForEach(n1 => uibuttonscales.Add(ReadObject<ContentUIButtonScale>(n1, "xml.cfg.ui.ContentUIButtonScale")));
				break;
			case "uitoggles":
				GetChilds(n).ForEach(n1 => uitoggles.Add(ReadObject<ContentUIToggle>(n1, "xml.cfg.ui.ContentUIToggle")));
				break;
			case "uitables":
				GetChilds(n).ForEach(n1 => uitables.Add(ReadObject<ContentUITable>(n1, "xml.cfg.ui.ContentUITable")));
				break;
			case "uigrids":
				GetChilds(n).ForEach(n1 => uigrids.Add(ReadObject<ContentUIGrid>(n1, "xml.cfg.ui.ContentUIGrid")));
				break;
			case "uiprogressbars":
				GetChilds(n).ForEach(n1 => uiprogressbars.Add(ReadObject<ContentUIProgressBar>(n1, "xml.cfg.ui.ContentUIProgressBar")));
				break;
			case "uisliders":
				GetChilds(n).ForEach(n1 => uisliders.Add(ReadObject<ContentUISlider>(n1, "xml.cfg.ui.ContentUISlider")));
				break;
			case "uiscrollbars":
				GetChilds(n).ForEach(n1 => uiscrollbars.Add(ReadObject<ContentUIScrollBar>(n1, "xml.cfg.ui.ContentUIScrollBar")));
				break;
			case "uiscrollviews":
				GetChilds(n).ForEach(n1 => uiscrollviews.Add(ReadObject<ContentUIScrollView>(n1, "xml.cfg.ui.ContentUIScrollView")));
				break;
			case "uitweenpositions":
				GetChilds(n).ForEach(n1 => uitweenpositions.Add(ReadObject<ContentUITweenPosition>(n1, "xml.cfg.ui.ContentUITweenPosition")));
				break;
			case "uitweenrotations":
				GetChilds(n).ForEach(n1 => uitweenrotations.Add(ReadObject<ContentUITweenRotation>(n1, "xml.cfg.ui.ContentUITweenRotation")));
				break;
			case "uitweenscales":
				GetChilds(n).ForEach(n1 => uitweenscales.Add(ReadObject<ContentUITweenScale>(n1, "xml.cfg.ui.ContentUITweenScale")));
				break;
			case "uitweentransforms":
				GetChilds(n).ForEach(n1 => uitweentransforms.Add(ReadObject<ContentUITweenTransform>(n1, "xml.cfg.ui.ContentUITweenTransform")));
				break;
			case "uitweenalphas":
				GetChilds(n).ForEach(n1 => uitweenalphas.Add(ReadObject<ContentUITweenAlpha>(n1, "xml.cfg.ui.ContentUITweenAlpha")));
				break;
			case "uitweencolors":
				GetChilds(n).ForEach(n1 => uitweencolors.Add(ReadObject<ContentUITweenColor>(n1, "xml.cfg.ui.ContentUITweenColor")));
				break;
			case "uilistitems":
				GetChilds(n).ForEach(n1 => uilistitems.Add(ReadObject<ContentUIListItem>(n1, "xml.cfg.ui.ContentUIListItem")));
				break;
			case "uilists":
				GetChilds(n).ForEach(n1 => uilists.Add(ReadObject<ContentUIList>(n1, "xml.cfg.ui.ContentUIList")));
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds five numeric fields, all defaulting to zero.
/// </summary>
public class Keyframe : XmlMarshaller
{
	public float time = 0;
	public float value = 0;
	public int tangentMode = 0;
	public float inTangent = 0;
	public float outTangent = 0;

	public override void Write(TextWriter tw)
	{
		Write(tw, "time", time);
		Write(tw, "value", value);
		Write(tw, "tangentMode", tangentMode);
		Write(tw, "inTangent", inTangent);
		Write(tw, "outTangent", outTangent);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "time":
				time = ReadFloat(n);
				break;
			case "value":
				value = ReadFloat(n);
				break;
			case "tangentMode":
				// tangentMode is the only integer field and goes through ReadInt; the other four
				// fields use ReadFloat.
				tangentMode = ReadInt(n);
				break;
			case "inTangent":
				inTangent = ReadFloat(n);
				break;
			case "outTangent":
				outTangent = ReadFloat(n);
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds three integer fields and a description string, all written and read without any
/// validation.
/// </summary>
public class moduleunlockcond : XmlMarshaller
{
	public int id = 0;
	public int openlevel = 0;
	public int opentaskid = 0;
	public string desc = "";

	public override void Write(TextWriter tw)
	{
		Write(tw, "id", id);
		Write(tw, "openlevel", openlevel);
		Write(tw, "opentaskid", opentaskid);
		Write(tw, "desc", desc);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "id":
				id = ReadInt(n);
				break;
			case "openlevel":
				openlevel = ReadInt(n);
				break;
			case "opentaskid":
				opentaskid = ReadInt(n);
				break;
			case "desc":
				desc = ReadString(n);
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds an id, name, icon, conid and two description strings, passed through unchanged in both
/// directions.
/// </summary>
public class nextfunctiontips : XmlMarshaller
{
	public int id = 0;
	public string name = "";
	public string icon = "";
	public int conid = 0;
	public string coniddesc = "";
	public string functiondesc = "";

	public override void Write(TextWriter tw)
	{
		Write(tw, "id", id);
		Write(tw, "name", name);
		Write(tw, "icon", icon);
		Write(tw, "conid", conid);
		Write(tw, "coniddesc", coniddesc);
		Write(tw, "functiondesc", functiondesc);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "id":
				id = ReadInt(n);
				break;
			case "name":
				name = ReadString(n);
				break;
			case "icon":
				icon = ReadString(n);
				break;
			case "conid":
				conid = ReadInt(n);
				break;
			case "coniddesc":
				coniddesc = ReadString(n);
				break;
			case "functiondesc":
				functiondesc = ReadString(n);
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Pairs an id and name with a single nested items object taken from the cmd.action namespace.
/// </summary>
public class QQClubMember : XmlMarshaller
{
	public int id = 0;
	public string name = "";
	/// <summary>
	/// Stays null until Read meets an items child, and Write passes it on through the XmlMarshaller
	/// cast either way.
	/// </summary>
	public cmd.action.Items items;

	public override void Write(TextWriter tw)
	{
		Write(tw, "id", id);
		Write(tw, "name", name);
		// The cast makes the call bind to the Write overload that takes a nested marshaller, which
		// requires cmd.action.Items to convert to XmlMarshaller.
		Write(tw, "items", (XmlMarshaller)items);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "id":
				id = ReadInt(n);
				break;
			case "name":
				name = ReadString(n);
				break;
			case "items":
				// A single nested object rather than a list, so the items node itself goes to
				// ReadObject, unlike the list cases that pass each of its children.
				items = ReadObject<cmd.action.Items>(n, "xml.cfg.cmd.action.Items");
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds four float fields named left, top, width and height, all defaulting to zero.
/// </summary>
public class Rect : XmlMarshaller
{
	public float left = 0;
	public float top = 0;
	public float width = 0;
	public float height = 0;

	public override void Write(TextWriter tw)
	{
		Write(tw, "left", left);
		Write(tw, "top", top);
		Write(tw, "width", width);
		Write(tw, "height", height);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "left":
				left = ReadFloat(n);
				break;
			case "top":
				top = ReadFloat(n);
				break;
			case "width":
				width = ReadFloat(n);
				break;
			case "height":
				height = ReadFloat(n);
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds a tab name and a hide flag, which defaults to false.
/// </summary>
public class Tab : XmlMarshaller
{
	public string tabname = "";
	public bool hide = false;

	public override void Write(TextWriter tw)
	{
		Write(tw, "tabname", tabname);
		Write(tw, "hide", hide);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "tabname":
				tabname = ReadString(n);
				break;
			case "hide":
				// Only this field uses ReadBool; an absent hide child leaves the flag false.
				hide = ReadBool(n);
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds a group name and icon, a background type checked against Enums.BackgroundType, a conid and
/// the list of Tab records.
/// </summary>
public class TabGroup : XmlMarshaller
{
	public string tabgroupname = "";
	public string tabgroupicon = "";
	public string backgroundtype = "NULL";
	public int conid = 0;
	public readonly List<Tab> tabs = new List<Tab>();

	public override void Write(TextWriter tw)
	{
		Write(tw, "tabgroupname", tabgroupname);
		Write(tw, "tabgroupicon", tabgroupicon);
		Write(tw, "backgroundtype", backgroundtype);
		// The check follows the write of backgroundtype, so an invalid value throws after
		// tabgroupname, tabgroupicon and backgroundtype are out, and before conid and tabs.
		if (!Enums.BackgroundType.Contains(backgroundtype)) throw new Exception("BackgroundType.backgroundtype=" + backgroundtype + " isn't valid enum value");
		Write(tw, "conid", conid);
		Write(tw, "tabs", tabs);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "tabgroupname":
				tabgroupname = ReadString(n);
				break;
			case "tabgroupicon":
				tabgroupicon = ReadString(n);
				break;
			case "backgroundtype":
				backgroundtype = ReadString(n);
				break;
			case "conid":
				conid = ReadInt(n);
				break;
			case "tabs":
				// Each child becomes a Tab through ReadObject and is appended after any tabs
				// already present.
				GetChilds(n).ForEach(n1 => tabs.Add(ReadObject<Tab>(n1, "xml.cfg.ui.Tab")));
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds three Vector3 objects, each null until Read finds its child.
/// </summary>
public class Transform : XmlMarshaller
{
	public Vector3 position;
	public Vector3 eularangles;
	public Vector3 scale;

	public override void Write(TextWriter tw)
	{
		Write(tw, "position", (XmlMarshaller)position);
		Write(tw, "eularangles", (XmlMarshaller)eularangles);
		Write(tw, "scale", (XmlMarshaller)scale);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "position":
				// All three cases build the same Vector3 type, so position, eularangles and scale
				// differ only by their element name.
				position = ReadObject<Vector3>(n, "xml.cfg.ui.Vector3");
				break;
			case "eularangles":
				eularangles = ReadObject<Vector3>(n, "xml.cfg.ui.Vector3");
				break;
			case "scale":
				scale = ReadObject<Vector3>(n, "xml.cfg.ui.Vector3");
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds an id, an area type checked against Enums.UIMainAreaType, and two corner points of type
/// map.Vector2.
/// </summary>
public class uiarea : XmlMarshaller
{
	public int id = 0;
	public string areatype = "NULL";
	public map.Vector2 posleftbuttom;
	public map.Vector2 posrightup;

	public override void Write(TextWriter tw)
	{
		Write(tw, "id", id);
		Write(tw, "areatype", areatype);
		// The check comes after areatype is written, so a bad value throws with id and areatype
		// already in tw and neither corner written.
		if (!Enums.UIMainAreaType.Contains(areatype)) throw new Exception("UIMainAreaType.areatype=" + areatype + " isn't valid enum value");
		Write(tw, "posleftbuttom", (XmlMarshaller)posleftbuttom);
		Write(tw, "posrightup", (XmlMarshaller)posrightup);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "id":
				id = ReadInt(n);
				break;
			case "areatype":
				areatype = ReadString(n);
				break;
			case "posleftbuttom":
				// The corners use map.Vector2, and the type-name string passed here names the map
				// namespace rather than ui.
				posleftbuttom = ReadObject<map.Vector2>(n, "xml.cfg.map.Vector2");
				break;
			case "posrightup":
				posrightup = ReadObject<map.Vector2>(n, "xml.cfg.map.Vector2");
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds an id, two enum-checked strings, a conid and a description.
/// </summary>
public class UIFunctionOpen : XmlMarshaller
{
	public int id = 0;
	public string functionname = "NULL";
	public string opentype = "NULL";
	public int conid = 0;
	public string desc = "";

	public override void Write(TextWriter tw)
	{
		Write(tw, "id", id);
		Write(tw, "functionname", functionname);
		// functionname is checked against Enums.UIFunctionList, while UIMainRedDot checks its
		// field of the same name against Enums.FunctionList; these are separate sets, so a value
		// accepted by one record is not thereby accepted by the other.
		if (!Enums.UIFunctionList.Contains(functionname)) throw new Exception("UIFunctionList.functionname=" + functionname + " isn't valid enum value");
		Write(tw, "opentype", opentype);
		// This check runs only once functionname has passed, so at most one enum error is reported
		// per call.
		if (!Enums.FunctionOpenType.Contains(opentype)) throw new Exception("FunctionOpenType.opentype=" + opentype + " isn't valid enum value");
		Write(tw, "conid", conid);
		Write(tw, "desc", desc);
	}

	public override void Read(XmlNode node)
	{
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "id":
				id = ReadInt(n);
				break;
			case "functionname":
				functionname = ReadString(n);
				break;
			case "opentype":
				opentype = ReadString(n);
				break;
			case "conid":
				conid = ReadInt(n);
				break;
			case "desc":
				desc = ReadString(n);
				break;
			}
		}
	}

}
}

namespace xml.cfg.ui
{

/// <summary>
/// Holds three enum-checked strings: functionname against FunctionList, opentype against
/// FunctionOpenType and dottype against DotType.
/// </summary>
public class UIMainRedDot : XmlMarshaller
{
	public int id = 0;
	public string functionname = "NULL";
	public string opentype = "NULL";
	public int conid = 0;
	public string dottype = "NULL";
	public string desc = "";

	public override void Write(TextWriter tw)
	{
		Write(tw, "id", id);
		Write(tw, "functionname", functionname);
		if (!Enums.FunctionList.Contains(functionname)) throw new Exception("FunctionList.functionname=" + functionname + " isn't valid enum value");
		Write(tw, "opentype", opentype);
		// Checks run in field order and the first failure stops the write; with a valid
		// functionname and an invalid opentype, id, functionname and opentype are written and the
		// exception comes before conid.
		if (!Enums.FunctionOpenType.Contains(opentype)) throw new Exception("FunctionOpenType.opentype=" + opentype + " isn't valid enum value");
		Write(tw, "conid", conid);
		Write(tw, "dottype", dottype);
		// dottype is checked last, so when it fails every earlier field is already in tw and only
		// desc is left unwritten.
		if (!Enums.DotType.Contains(dottype)) throw new Exception("DotType.dottype=" + dottype + " isn't valid enum value");
		Write(tw, "desc", desc);
	}

	public override void Read(XmlNode node)
	{
		// As in the other records, this Read performs no enum checks; an invalid string stays in
		// memory until the next Write rejects it.
		foreach (XmlNode n in GetChilds(node)) {
			switch (n.Name) {
			case "id":
				id = ReadInt(n);
				break;
			case "functionname":
				functionname = ReadString(n);
				break;
			case "opentype":
				opentype = ReadString(n);
				break;
			case "conid":
				conid = ReadInt(n);
				break;
			case "dottype":
				dottype = ReadString(n);
				break;
			case "desc":
				desc = ReadString(n);
				break;
			}
		}
	}

}
}
