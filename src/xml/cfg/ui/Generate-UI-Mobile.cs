/*
 * Converts UI component settings to and from XML. Each class holds fields with defaults. Write
 * emits them as named entries through the inherited XmlMarshaller helpers, and Read walks the
 * child elements of a node and assigns each field whose element name matches. Derived classes call
 * their base first in both directions, so inherited entries come first on output and the base pass
 * runs over the same children before the derived pass. Nested values such as colours, vectors,
 * transforms and keyframes are built through ReadObject, and list fields are filled by appending
 * one item per grandchild element. Input element order does not matter, unknown elements are
 * skipped, and absent ones leave the field at its default.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;

namespace xml.cfg.ui
{
/// <summary>
/// Holds a keyframe list plus two wrap-mode values, which are stored as raw strings with no check
/// against a fixed set.
/// </summary>
public class AnimationCurve : XmlMarshaller
{
	/// <summary>
	/// The list instance is fixed for the object's life and Read only adds to it, so reading into
	/// an instance that already holds items appends after them. For example, reading a "keys"
	/// element with 2 items into an instance holding 3 leaves 5, and two "keys" elements in one
	/// node also merge into one list.
	/// </summary>
	public readonly List<Keyframe> keys = new List<Keyframe>();
	public string postWrapMode = "";
	public string preWrapMode = "";

	public override void Write(TextWriter writer)
	{
		// Entries are written in declared field order; because Read matches by element name, this
		// order has no effect on reading back.
		Write(writer, "keys", keys);
		Write(writer, "postWrapMode", postWrapMode);
		Write(writer, "preWrapMode", preWrapMode);
	}
	public override void Read(XmlNode node)
	{
		// Child names not listed fall through the switch untouched, and a scalar element that
		// appears twice leaves the last value read.
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "keys": 
					// Each grandchild of "keys" becomes one Keyframe whatever its own element
					// name; the type-name string passed to ReadObject is kept in step with the
					// generic argument.
					GetChilds(child).ForEach((XmlNode item) => keys.Add(XmlMarshaller.ReadObject<Keyframe>(item, "xml.cfg.ui.Keyframe"))); 
					break;
				case "postWrapMode": 
					postWrapMode = ReadString(child); 
					break;
				case "preWrapMode": 
					preWrapMode = ReadString(child); 
					break;
			}
		}
	}
}

/// <summary>
/// Four float channels, all defaulting to 0, so a Color read from a node with no matching children
/// has every channel at 0.
/// </summary>
public class Color : XmlMarshaller
{
	public float a = 0;
	public float b = 0;
	public float g = 0;
	public float r = 0;

	public override void Write(TextWriter writer)
	{
		// Channels go out in the order a, b, g, r rather than r, g, b, a; reading back is
		// unaffected because Read matches on names.
		Write(writer, "a", a);
		Write(writer, "b", b);
		Write(writer, "g", g);
		Write(writer, "r", r);
	}
	public override void Read(XmlNode node)
	{
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "a": 
					a = ReadFloat(child); 
					break;
				case "b": 
					b = ReadFloat(child); 
					break;
				case "g": 
					g = ReadFloat(child); 
					break;
				case "r": 
					r = ReadFloat(child); 
					break;
			}
		}
	}



}

/// <summary>
/// A named integer rectangle plus per-side border and padding values; nothing checks that borders
/// fit inside width and height, and negative values pass through unchanged.
/// </summary>
public class ContentUIAtlasSpriteData : XmlMarshaller
{
	public string name = "";
	public int x = 0;
	public int y = 0;
	public int width = 0;
	public int height = 0;
	public int borderLeft = 0;
	public int borderRight = 0;
	public int borderTop = 0;
	public int borderBottom = 0;
	public int paddingLeft = 0;
	public int paddingRight = 0;
	public int paddingTop = 0;
	public int paddingBottom = 0;

	public override void Write(TextWriter writer)
	{
		Write(writer, "name", name);
		Write(writer, "x", x);
		Write(writer, "y", y);
		Write(writer, "width", width);
		Write(writer, "height", height);
		Write(writer, "borderLeft", borderLeft);
		Write(writer, "borderRight", borderRight);
		Write(writer, "borderTop", borderTop);
		Write(writer, "borderBottom", borderBottom);
		Write(writer, "paddingLeft", paddingLeft);
		Write(writer, "paddingRight", paddingRight);
		Write(writer, "paddingTop", paddingTop);
		Write(writer, "paddingBottom", paddingBottom);
	}
	public override void Read(XmlNode node)
	{
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "name": 
					name = ReadString(child); 
					break;
				case "x": 
					x = ReadInt(child); 
					break;
				case "y": 
					y = ReadInt(child); 
					break;
				case "width": 
					width = ReadInt(child); 
					break;
				case "height": 
					height = ReadInt(child); 
					break;
				case "borderLeft": 
					borderLeft = ReadInt(child); 
					break;
				case "borderRight": 
					borderRight = ReadInt(child); 
					break;
				case "borderTop": 
					borderTop = ReadInt(child); 
					break;
				case "borderBottom": 
					borderBottom = ReadInt(child); 
					break;
				case "paddingLeft": 
					paddingLeft = ReadInt(child); 
					break;
				case "paddingRight": 
					paddingRight = ReadInt(child); 
					break;
				case "paddingTop": 
					paddingTop = ReadInt(child); 
					break;
				case "paddingBottom": 
					paddingBottom = ReadInt(child); 
					break;
			}
		}
	}



}

/// <summary>
/// Abstract root of the UI component records, holding a path string, an integer list and an
/// optional transform; every subclass here calls into this class before handling its own fields.
/// </summary>
public abstract class ContentUIBase : XmlMarshaller
{
	public string path = "";
	/// <summary>
	/// Follows the same append-only rule as the keyframe list; each grandchild is read as an int
	/// regardless of its element name.
	/// </summary>
	public readonly List<int> pathlist = new List<int>();
	/// <summary>
	/// Stays null until a "transform" element is read; no default instance is created.
	/// </summary>
	public Transform transform;

	public override void Write(TextWriter writer)
	{
		Write(writer, "path", path);
		Write(writer, "pathlist", pathlist);
		Write(writer, "transform", transform);
	}
	/// <summary>
	/// When reached through a subclass, this loop visits every child of the node, including the
	/// subclass's own elements, which fall through here and are picked up by the subclass's second
	/// loop.
	/// </summary>
	public override void Read(XmlNode node)
	{
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "path": 
					path = ReadString(child); 
					break;
				case "pathlist": 
					GetChilds(child).ForEach((XmlNode item) => pathlist.Add(ReadInt(item))); 
					break;
				case "transform": 
					transform = XmlMarshaller.ReadObject<Transform>(child, "xml.cfg.ui.Transform"); 
					break;
			}
		}
	}
}

/// <summary>
/// Abstract sprite settings layered on the widget base. Type, flip, per-side tile modes and fill
/// direction are kept as raw strings and never validated.
/// </summary>
public abstract class ContentUIBasicSprite : ContentUIWidgetBase
{
	public string type = "";
	public string flip = "";
	public string centerType = "";
	public string leftType = "";
	public string rightType = "";
	public string bottomType = "";
	public string topType = "";
	public string fillDirection = "";
	/// <summary>
	/// Stored as read, with no clamping to any range.
	/// </summary>
	public float fillAmount = 0;
	public bool invert = false;

	public override void Write(TextWriter writer)
	{
		// Runs before the fields below so that inherited entries precede these in the output.
		base.Write(writer);
		Write(writer, "type", type);
		Write(writer, "flip", flip);
		Write(writer, "centerType", centerType);
		Write(writer, "leftType", leftType);
		Write(writer, "rightType", rightType);
		Write(writer, "bottomType", bottomType);
		Write(writer, "topType", topType);
		Write(writer, "fillDirection", fillDirection);
		Write(writer, "fillAmount", fillAmount);
		Write(writer, "invert", invert);
	}
	public override void Read(XmlNode node)
	{
		// The base pass goes over the same children first; this loop is a second pass over them
		// that only handles the names below, so each level of the inheritance chain walks the full
		// child list once.
		base.Read(node);
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "type": 
					type = ReadString(child); 
					break;
				case "flip": 
					flip = ReadString(child); 
					break;
				case "centerType": 
					centerType = ReadString(child); 
					break;
				case "leftType": 
					leftType = ReadString(child); 
					break;
				case "rightType": 
					rightType = ReadString(child); 
					break;
				case "bottomType": 
					bottomType = ReadString(child); 
					break;
				case "topType": 
					topType = ReadString(child); 
					break;
				case "fillDirection": 
					fillDirection = ReadString(child); 
					break;
				case "fillAmount": 
					fillAmount = ReadFloat(child); 
					break;
				case "invert": 
					invert = ReadBool(child); 
					break;
			}
		}
	}



}

/// <summary>
/// Per-state button look. The three Color references are null until their elements are read, while
/// the sprite names default to empty strings.
/// </summary>
public class ContentUIButton : ContentUIBase
{
	/// <summary>
	/// Read as a nested ContentUITransform object, the same way as the other object-typed fields in
	/// this group of classes.
	/// </summary>
	public ContentUITransform tweenTarget;
	public bool dragHighlight = false;
	public float duration = 0;
	public Color hover;
	public Color pressed;
	public Color disabledColor;
	public string hoverSprite2D = "";
	public string pressedSprite2D = "";
	public string disabledSprite2D = "";

	public override void Write(TextWriter writer)
	{
		// Writes the path, path list and transform first, so those entries lead this element.
		base.Write(writer);
		Write(writer, "tweenTarget", tweenTarget);
		Write(writer, "dragHighlight", dragHighlight);
		Write(writer, "duration", duration);
		Write(writer, "hover", hover);
		Write(writer, "pressed", pressed);
		Write(writer, "disabledColor", disabledColor);
		Write(writer, "hoverSprite2D", hoverSprite2D);
		Write(writer, "pressedSprite2D", pressedSprite2D);
		Write(writer, "disabledSprite2D", disabledSprite2D);
	}
	public override void Read(XmlNode node)
	{
		base.Read(node);
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "tweenTarget": 
					tweenTarget = XmlMarshaller.ReadObject<ContentUITransform>(child, "xml.cfg.ui.ContentUITransform"); 
					break;
				case "dragHighlight": 
					dragHighlight = ReadBool(child); 
					break;
				case "duration": 
					duration = ReadFloat(child); 
					break;
				case "hover": 
					hover = XmlMarshaller.ReadObject<Color>(child, "xml.cfg.ui.Color"); 
					break;
				case "pressed": 
					pressed = XmlMarshaller.ReadObject<Color>(child, "xml.cfg.ui.Color"); 
					break;
				case "disabledColor": 
					disabledColor = XmlMarshaller.ReadObject<Color>(child, "xml.cfg.ui.Color"); 
					break;
				case "hoverSprite2D": 
					hoverSprite2D = ReadString(child); 
					break;
				case "pressedSprite2D": 
					pressedSprite2D = ReadString(child); 
					break;
				case "disabledSprite2D": 
					disabledSprite2D = ReadString(child); 
					break;
			}
		}
	}



}

/// <summary>
/// Holds the hover and pressed scales as Vector3 objects; both stay null when their elements are
/// absent.
/// </summary>
public class ContentUIButtonScale : ContentUIBase
{
	public ContentUITransform tweenTarget;
	public Vector3 hover;
	public Vector3 pressed;
	public float duration = 0;

	public override void Write(TextWriter writer)
	{
		base.Write(writer);
		Write(writer, "tweenTarget", tweenTarget);
		Write(writer, "hover", hover);
		Write(writer, "pressed", pressed);
		Write(writer, "duration", duration);
	}
	public override void Read(XmlNode node)
	{
		base.Read(node);
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "tweenTarget": 
					tweenTarget = XmlMarshaller.ReadObject<ContentUITransform>(child, "xml.cfg.ui.ContentUITransform"); 
					break;
				case "hover": 
					hover = XmlMarshaller.ReadObject<Vector3>(child, "xml.cfg.ui.Vector3"); 
					break;
				case "pressed": 
					pressed = XmlMarshaller.ReadObject<Vector3>(child, "xml.cfg.ui.Vector3"); 
					break;
				case "duration": 
					duration = ReadFloat(child); 
					break;
			}
		}
	}



}

/// <summary>
/// Grid layout settings. Arrangement and style are free-form strings, and the numeric values are
/// kept without range checks.
/// </summary>
public class ContentUIGrid : ContentUIBase
{
	public string arrangement = "";
	public string style = "";
	public float cellWidth = 0;
	public float cellHeight = 0;
	/// <summary>
	/// Defaults to 0 when absent; any int in the input, including negative values, is kept as read.
	/// </summary>
	public int maxPerLine = 0;
	public bool animateSmoothly = false;
	public bool hideInactive = false;
	public bool keepWithinPanel = false;

	public override void Write(TextWriter writer)
	{
		base.Write(writer);
		Write(writer, "arrangement", arrangement);
		Write(writer, "style", style);
		Write(writer, "cellWidth", cellWidth);
		Write(writer, "cellHeight", cellHeight);
		Write(writer, "maxPerLine", maxPerLine);
		Write(writer, "animateSmoothly", animateSmoothly);
		Write(writer, "hideInactive", hideInactive);
		Write(writer, "keepWithinPanel", keepWithinPanel);
	}
	public override void Read(XmlNode node)
	{
		base.Read(node);
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "arrangement": 
					arrangement = ReadString(child); 
					break;
				case "style": 
					style = ReadString(child); 
					break;
				case "cellWidth": 
					cellWidth = ReadFloat(child); 
					break;
				case "cellHeight": 
					cellHeight = ReadFloat(child); 
					break;
				case "maxPerLine": 
					maxPerLine = ReadInt(child); 
					break;
				case "animateSmoothly": 
					animateSmoothly = ReadBool(child); 
					break;
				case "hideInactive": 
					hideInactive = ReadBool(child); 
					break;
				case "keepWithinPanel": 
					keepWithinPanel = ReadBool(child); 
					break;
			}
		}
	}

}

/// <summary>
/// The largest record here. Integer and float spacing pairs are both stored next to the
/// useFloatSpacing flag, and all four are written and read whatever the flag's value.
/// </summary>
public class ContentUILabel : ContentUIWidgetBase
{
	public string fontType = "";
	public string font = "";
	public int fontSize = 0;
	public string fontStyle = "";
	public string material = "";
	public string text = "";
	public string overflowMethod = "";
	/// <summary>
	/// The element name keeps the field's m prefix. Renaming the field would need the string
	/// changed in both Write and Read to keep existing files readable.
	/// </summary>
	public int mMaxWidth = 0;
	public string alignment = "";
	/// <summary>
	/// Held as a string rather than a bool, so the XML text is passed through unchanged.
	/// </summary>
	public string keepCrispWhenShrunk = "";
	public bool applyGradient = false;
	public Color gradientTop;
	public Color gradientBottom;
	public string effectStyle = "";
	public Color effectColor;
	/// <summary>
	/// Read as a Vector2 object; it stays null when absent, like the three Color fields above.
	/// </summary>
	public Vector2 effectDistance;
	public bool useFloatSpacing = false;
	public int spacingX = 0;
	public int spacingY = 0;
	public float floatSpacingX = 0;
	public float floatSpacingY = 0;
	public int maxLineCount = 0;
	public bool supportEncoding = false;
	public string symbolStyle = "";

	public override void Write(TextWriter writer)
	{
		base.Write(writer);
		Write(writer, "fontType", fontType);
		Write(writer, "font", font);
		Write(writer, "fontSize", fontSize);
		Write(writer, "fontStyle", fontStyle);
		Write(writer, "material", material);
		Write(writer, "text", text);
		Write(writer, "overflowMethod", overflowMethod);
		Write(writer, "mMaxWidth", mMaxWidth);
		Write(writer, "alignment", alignment);
		Write(writer, "keepCrispWhenShrunk", keepCrispWhenShrunk);
		Write(writer, "applyGradient", applyGradient);
		Write(writer, "gradientTop", gradientTop);
		Write(writer, "gradientBottom", gradientBottom);
		Write(writer, "effectStyle", effectStyle);
		Write(writer, "effectColor", effectColor);
		Write(writer, "effectDistance", effectDistance);
		Write(writer, "useFloatSpacing", useFloatSpacing);
		Write(writer, "spacingX", spacingX);
		Write(writer, "spacingY", spacingY);
		Write(writer, "floatSpacingX", floatSpacingX);
		Write(writer, "floatSpacingY", floatSpacingY);
		Write(writer, "maxLineCount", maxLineCount);
		Write(writer, "supportEncoding", supportEncoding);
		Write(writer, "symbolStyle", symbolStyle);
	}
	public override void Read(XmlNode node)
	{
		// Inherited fields are filled before the loop below, which handles only the label's own
		// names.
		base.Read(node);
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "fontType": 
					fontType = ReadString(child); 
					break;
				case "font": 
					font = ReadString(child); 
					break;
				case "fontSize": 
					fontSize = ReadInt(child); 
					break;
				case "fontStyle": 
					fontStyle = ReadString(child); 
					break;
				case "material": 
					material = ReadString(child); 
					break;
				case "text": 
					text = ReadString(child); 
					break;
				case "overflowMethod": 
					overflowMethod = ReadString(child); 
					break;
				case "mMaxWidth": 
					mMaxWidth = ReadInt(child); 
					break;
				case "alignment": 
					alignment = ReadString(child); 
					break;
				case "keepCrispWhenShrunk": 
					keepCrispWhenShrunk = ReadString(child); 
					break;
				case "applyGradient": 
					applyGradient = ReadBool(child); 
					break;
				case "gradientTop": 
					gradientTop = XmlMarshaller.ReadObject<Color>(child, "xml.cfg.ui.Color"); 
					break;
				case "gradientBottom": 
					gradientBottom = XmlMarshaller.ReadObject<Color>(child, "xml.cfg.ui.Color"); 
					break;
				case "effectStyle": 
					effectStyle = ReadString(child); 
					break;
				case "effectColor": 
					effectColor = XmlMarshaller.ReadObject<Color>(child, "xml.cfg.ui.Color"); 
					break;
				case "effectDistance": 
					effectDistance = XmlMarshaller.ReadObject<Vector2>(child, "xml.cfg.ui.Vector2"); 
					break;
				case "useFloatSpacing": 
					useFloatSpacing = ReadBool(child); 
					break;
				case "spacingX": 
					spacingX = ReadInt(child); 
					break;
				case "spacingY": 
					spacingY = ReadInt(child); 
					break;
				case "floatSpacingX": 
					floatSpacingX = ReadFloat(child); 
					break;
				case "floatSpacingY": 
					floatSpacingY = ReadFloat(child); 
					break;
				case "maxLineCount": 
					maxLineCount = ReadInt(child); 
					break;
				case "supportEncoding": 
					supportEncoding = ReadBool(child); 
					break;
				case "symbolStyle": 
					symbolStyle = ReadString(child); 
					break;
			}
		}
	}

}

/// <summary>
/// A list record that holds one nested transform reference, read and written after the inherited
/// base fields.
/// </summary>
public class ContentUIList : ContentUIBase
{
	public ContentUITransform m_prefabListItem;

	public override void Write(TextWriter writer)
	{
		base.Write(writer);
		Write(writer, "m_prefabListItem", m_prefabListItem);
	}
	public override void Read(XmlNode node)
	{
		base.Read(node);
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "m_prefabListItem": 
					m_prefabListItem = XmlMarshaller.ReadObject<ContentUITransform>(child, "xml.cfg.ui.ContentUITransform"); 
					break;
			}
		}
	}




}

/// <summary>
/// A list entry with an index and three nested transform references, each null until its element is
/// read.
/// </summary>
public class ContentUIListItem : ContentUIBase
{
	/// <summary>
	/// Defaults to 0 when absent; nothing checks it against the owning list's size.
	/// </summary>
	public int m_nIndex = 0;
	public ContentUITransform m_uiSpriteIcon;
	public ContentUITransform m_uiSpriteRank;
	public ContentUITransform m_uiTextureIcon;

	public override void Write(TextWriter writer)
	{
		base.Write(writer);
		Write(writer, "m_nIndex", m_nIndex);
		Write(writer, "m_uiSpriteIcon", m_uiSpriteIcon);
		Write(writer, "m_uiSpriteRank", m_uiSpriteRank);
		Write(writer, "m_uiTextureIcon", m_uiTextureIcon);
	}
	public override void Read(XmlNode node)
	{
		base.Read(node);
		foreach (XmlNode child in XmlMarshaller.GetChilds(node))
		{
			switch (child.Name)
			{
				case "m_nIndex": 
					m_nIndex = ReadInt(child); 
					break;
				case "m_uiSpriteIcon": 
					m_uiSpriteIcon = XmlMarshaller.ReadObject<ContentUITransform>(child, "xml.cfg.ui.ContentUITransform"); 
					break;
				case "m_uiSpriteRank": 
					m_uiSpriteRank = XmlMarshaller.ReadObject<ContentUITransform>(child, "xml.cfg.ui.ContentUITransform"); 
					break;
				case "m_uiTextureIcon": 
					m_uiTextureIcon = XmlMarshaller.ReadObject<ContentUITransform>(child, "xml.cfg.ui.ContentUITransform"); 
					break;
			}
		}
	}



}

}
