/*
 * Defines the configuration records for UI components and dialogs, each able to write itself as
 * XML elements to a TextWriter and rebuild itself from an XmlNode. Most component records derive
 * from ContentUIBase, directly or through an abstract intermediate; the sprite and texture records
 * extend ContentUIBasicSprite. Every component Write and Read first calls the base version, so the
 * output is the base fields followed by each subclass's fields in declaration order. Read walks
 * the child elements of the same node at every level of the chain, and each level picks out only
 * the element names it knows, so fields whose elements are absent keep their initial values.
 * Dialog stands apart: it derives from XmlMarshaller, holds a list of TabGroup records, and checks
 * its enumerated string fields against sets in Enums while writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;

namespace xml.cfg.ui
{
  /// <summary>
  /// Panel settings record: Write emits the base fields and then the sixteen fields below in
  /// declaration order, and Read restores them by element name, so a field's name here, its Write
  /// key and its case label must all stay identical.
  /// </summary>
  public class ContentUIPanel : ContentUIBase
  {
    public float alpha = default(float);
    public int depth = default(int);
    /// <summary>
    /// clipping, clipTexture and renderQueue are kept as plain strings with no check against a
    /// value set, unlike the strings Dialog validates on write; they start empty when the element
    /// is absent.
    /// </summary>
    public string clipping = "";
    public Vector2 clipOffset = default(Vector2);
    public Vector4 baseClipRegion = default(Vector4);
    public Vector2 clipSoftness = default(Vector2);
    public string clipTexture = "";
    public string renderQueue = "";
    public int sortingOrder = default(int);
    public bool generateNormals = default(bool);
    public bool cullWhileDragging = default(bool);
    public bool alwaysOnScreen = default(bool);
    public bool softBorderPadding = default(bool);
    public bool anchorOffset = default(bool);
    public bool widgetsAreStatic = default(bool);
    public bool showInPanelTool = default(bool);

    /// <summary>
    /// The base fields go out first; any element name changed here without the matching case label
    /// in Read would be written but skipped silently on reading.
    /// </summary>
    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "alpha", alpha);
      XmlMarshaller.Write (sw, "depth", depth);
      XmlMarshaller.Write (sw, "clipping", clipping);
      XmlMarshaller.Write (sw, "clipOffset", clipOffset);
      XmlMarshaller.Write (sw, "baseClipRegion", baseClipRegion);
      XmlMarshaller.Write (sw, "clipSoftness", clipSoftness);
      XmlMarshaller.Write (sw, "clipTexture", clipTexture);
      XmlMarshaller.Write (sw, "renderQueue", renderQueue);
      XmlMarshaller.Write (sw, "sortingOrder", sortingOrder);
      XmlMarshaller.Write (sw, "generateNormals", generateNormals);
      XmlMarshaller.Write (sw, "cullWhileDragging", cullWhileDragging);
      XmlMarshaller.Write (sw, "alwaysOnScreen", alwaysOnScreen);
      XmlMarshaller.Write (sw, "softBorderPadding", softBorderPadding);
      XmlMarshaller.Write (sw, "anchorOffset", anchorOffset);
      XmlMarshaller.Write (sw, "widgetsAreStatic", widgetsAreStatic);
      XmlMarshaller.Write (sw, "showInPanelTool", showInPanelTool);
    }

    /// <summary>
    /// base.Read consumes the same node first, then this loop walks all children again and assigns
    /// only the names listed, so the base's elements and unknown ones fall through the switch
    /// untouched. A field with no matching element keeps its initializer, and if an element repeats
    /// the last one wins: alpha 0.5 followed by alpha 1 leaves alpha at 1.
    /// </summary>
    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "alpha":
          alpha = XmlMarshaller.ReadFloat (node);
          break;
        case "depth":
          depth = XmlMarshaller.ReadInt (node);
          break;
        case "clipping":
          clipping = XmlMarshaller.ReadString (node);
          break;
        case "clipOffset":
          // Object-valued fields pass the fully qualified name of the type argument alongside it;
          // the same string recurs at every Vector2 field, so renaming the type means updating
          // each occurrence.
          clipOffset = XmlMarshaller.ReadObject<Vector2> (node, "xml.cfg.ui.Vector2");
          break;
        case "baseClipRegion":
          baseClipRegion = XmlMarshaller.ReadObject<Vector4> (node, "xml.cfg.ui.Vector4");
          break;
        case "clipSoftness":
          clipSoftness = XmlMarshaller.ReadObject<Vector2> (node, "xml.cfg.ui.Vector2");
          break;
        case "clipTexture":
          clipTexture = XmlMarshaller.ReadString (node);
          break;
        case "renderQueue":
          renderQueue = XmlMarshaller.ReadString (node);
          break;
        case "sortingOrder":
          sortingOrder = XmlMarshaller.ReadInt (node);
          break;
        case "generateNormals":
          generateNormals = XmlMarshaller.ReadBool (node);
          break;
        case "cullWhileDragging":
          cullWhileDragging = XmlMarshaller.ReadBool (node);
          break;
        case "alwaysOnScreen":
          alwaysOnScreen = XmlMarshaller.ReadBool (node);
          break;
        case "softBorderPadding":
          softBorderPadding = XmlMarshaller.ReadBool (node);
          break;
        case "anchorOffset":
          anchorOffset = XmlMarshaller.ReadBool (node);
          break;
        case "widgetsAreStatic":
          widgetsAreStatic = XmlMarshaller.ReadBool (node);
          break;
        case "showInPanelTool":
          showInPanelTool = XmlMarshaller.ReadBool (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Sound record: audioClip and trigger are strings, volume and pitch are floats that come back as
  /// 0 when their elements are absent, since default(float) is 0.
  /// </summary>
  public class ContentUIPlaySound : ContentUIBase
  {
    public string audioClip = "";
    public string trigger = "";
    public float volume = default(float);
    public float pitch = default(float);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "audioClip", audioClip);
      XmlMarshaller.Write (sw, "trigger", trigger);
      XmlMarshaller.Write (sw, "volume", volume);
      XmlMarshaller.Write (sw, "pitch", pitch);
    }

    /// <summary>
    /// Same pattern as the other records: base fields are read first, then these four names are
    /// picked from the same children, and any other element is ignored.
    /// </summary>
    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "audioClip":
          audioClip = XmlMarshaller.ReadString (node);
          break;
        case "trigger":
          trigger = XmlMarshaller.ReadString (node);
          break;
        case "volume":
          volume = XmlMarshaller.ReadFloat (node);
          break;
        case "pitch":
          pitch = XmlMarshaller.ReadFloat (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Adds no fields: Write only delegates and the switch in Read has no cases, so its XML form is
  /// exactly the one ContentUIProgressBarBase produces and reads.
  /// </summary>
  public class ContentUIProgressBar : ContentUIProgressBarBase
  {
    public override void Write (TextWriter sw)
    {
      base.Write (sw);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        }
      }
    }
  }

  /// <summary>
  /// Shared base for the progress bar, scroll bar and slider records; being abstract with a
  /// protected constructor, it is only ever created as one of those subclasses.
  /// </summary>
  public abstract class ContentUIProgressBarBase : ContentUIBase
  {

    protected ContentUIProgressBarBase () : base ()
    {
    }

    /// <summary>
    /// value is a float here, whereas ContentUIToggle reads an element of the same name with
    /// ReadBool, so the meaning of a "value" element depends on which record holds it.
    /// </summary>
    public float value = default(float);
    public float alpha = default(float);
    public int numberOfSteps = default(int);
    /// <summary>
    /// The three widget references are ContentUITransform objects, so they are null until Read
    /// finds their elements, and each is read as a nested object rather than a scalar.
    /// </summary>
    public ContentUITransform backgroundWidget = default(ContentUITransform);
    public ContentUITransform foregroundWidget = default(ContentUITransform);
    public ContentUITransform thumb = default(ContentUITransform);
    public string fillDirection = "";

    /// <summary>
    /// For a subclass such as ContentUIScrollBar the output order is the ContentUIBase fields, then
    /// value through fillDirection from here, then barSize last.
    /// </summary>
    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "value", value);
      XmlMarshaller.Write (sw, "alpha", alpha);
      XmlMarshaller.Write (sw, "numberOfSteps", numberOfSteps);
      XmlMarshaller.Write (sw, "backgroundWidget", backgroundWidget);
      XmlMarshaller.Write (sw, "foregroundWidget", foregroundWidget);
      XmlMarshaller.Write (sw, "thumb", thumb);
      XmlMarshaller.Write (sw, "fillDirection", fillDirection);
    }

    /// <summary>
    /// Subclasses call this before scanning for their own names, so by the time ContentUIScrollBar
    /// looks for barSize, value, alpha and the widget references are already set from the same
    /// node.
    /// </summary>
    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "value":
          value = XmlMarshaller.ReadFloat (node);
          break;
        case "alpha":
          alpha = XmlMarshaller.ReadFloat (node);
          break;
        case "numberOfSteps":
          numberOfSteps = XmlMarshaller.ReadInt (node);
          break;
        case "backgroundWidget":
          backgroundWidget = XmlMarshaller.ReadObject<ContentUITransform> (node, "xml.cfg.ui.ContentUITransform");
          break;
        case "foregroundWidget":
          foregroundWidget = XmlMarshaller.ReadObject<ContentUITransform> (node, "xml.cfg.ui.ContentUITransform");
          break;
        case "thumb":
          thumb = XmlMarshaller.ReadObject<ContentUITransform> (node, "xml.cfg.ui.ContentUITransform");
          break;
        case "fillDirection":
          fillDirection = XmlMarshaller.ReadString (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Extends the shared bar fields with barSize alone; everything else comes through
  /// ContentUIProgressBarBase.
  /// </summary>
  public class ContentUIScrollBar : ContentUIProgressBarBase
  {
    public float barSize = default(float);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      // barSize follows all the base and bar elements, so it is the last element this record
      // writes.
      XmlMarshaller.Write (sw, "barSize", barSize);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "barSize":
          barSize = XmlMarshaller.ReadFloat (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Scroll view record: contentPivot, movement and dragEffect are free strings, the two floats
  /// default to 0 and the four flags to false when their elements are missing.
  /// </summary>
  public class ContentUIScrollView : ContentUIBase
  {
    public string contentPivot = "";
    public string movement = "";
    public string dragEffect = "";
    public float scrollWheelFactor = default(float);
    public float momentumAmount = default(float);
    public bool restrictWithinPanel = default(bool);
    public bool disableDragIfFits = default(bool);
    public bool smoothDragStart = default(bool);
    public bool iOSDragEmulation = default(bool);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "contentPivot", contentPivot);
      XmlMarshaller.Write (sw, "movement", movement);
      XmlMarshaller.Write (sw, "dragEffect", dragEffect);
      XmlMarshaller.Write (sw, "scrollWheelFactor", scrollWheelFactor);
      XmlMarshaller.Write (sw, "momentumAmount", momentumAmount);
      XmlMarshaller.Write (sw, "restrictWithinPanel", restrictWithinPanel);
      XmlMarshaller.Write (sw, "disableDragIfFits", disableDragIfFits);
      XmlMarshaller.Write (sw, "smoothDragStart", smoothDragStart);
      XmlMarshaller.Write (sw, "iOSDragEmulation", iOSDragEmulation);
    }

    /// <summary>
    /// Reads the base first, then these nine names from the same children; a misspelled element
    /// name leaves its field at the initializer without any error.
    /// </summary>
    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "contentPivot":
          contentPivot = XmlMarshaller.ReadString (node);
          break;
        case "movement":
          movement = XmlMarshaller.ReadString (node);
          break;
        case "dragEffect":
          dragEffect = XmlMarshaller.ReadString (node);
          break;
        case "scrollWheelFactor":
          scrollWheelFactor = XmlMarshaller.ReadFloat (node);
          break;
        case "momentumAmount":
          momentumAmount = XmlMarshaller.ReadFloat (node);
          break;
        case "restrictWithinPanel":
          restrictWithinPanel = XmlMarshaller.ReadBool (node);
          break;
        case "disableDragIfFits":
          disableDragIfFits = XmlMarshaller.ReadBool (node);
          break;
        case "smoothDragStart":
          smoothDragStart = XmlMarshaller.ReadBool (node);
          break;
        case "iOSDragEmulation":
          iOSDragEmulation = XmlMarshaller.ReadBool (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Like ContentUIProgressBar it adds nothing, so slider XML carries only the base and shared bar
  /// fields.
  /// </summary>
  public class ContentUISlider : ContentUIProgressBarBase
  {
    public override void Write (TextWriter sw)
    {
      base.Write (sw);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        }
      }
    }
  }

  /// <summary>
  /// Adds atlas and sprite names on top of ContentUIBasicSprite; both start empty and stay so if
  /// their elements are absent.
  /// </summary>
  public class ContentUISprite : ContentUIBasicSprite
  {
    public string atlas = "";
    public string sprite = "";

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "atlas", atlas);
      XmlMarshaller.Write (sw, "sprite", sprite);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "atlas":
          atlas = XmlMarshaller.ReadString (node);
          break;
        case "sprite":
          sprite = XmlMarshaller.ReadString (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Table layout record: columns starts at 0, the four layout choices are unchecked strings, and
  /// padding is read as a nested Vector2 object.
  /// </summary>
  public class ContentUITable : ContentUIBase
  {
    public int columns = default(int);
    public string direction = "";
    public string sorting = "";
    public string pivot = "";
    public string cellAlignment = "";
    public bool hideInactive = default(bool);
    public bool keepWithinPanel = default(bool);
    public Vector2 padding = default(Vector2);

    /// <summary>
    /// Output order is the base fields, then columns through padding as declared here.
    /// </summary>
    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "columns", columns);
      XmlMarshaller.Write (sw, "direction", direction);
      XmlMarshaller.Write (sw, "sorting", sorting);
      XmlMarshaller.Write (sw, "pivot", pivot);
      XmlMarshaller.Write (sw, "cellAlignment", cellAlignment);
      XmlMarshaller.Write (sw, "hideInactive", hideInactive);
      XmlMarshaller.Write (sw, "keepWithinPanel", keepWithinPanel);
      XmlMarshaller.Write (sw, "padding", padding);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "columns":
          columns = XmlMarshaller.ReadInt (node);
          break;
        case "direction":
          direction = XmlMarshaller.ReadString (node);
          break;
        case "sorting":
          sorting = XmlMarshaller.ReadString (node);
          break;
        case "pivot":
          pivot = XmlMarshaller.ReadString (node);
          break;
        case "cellAlignment":
          cellAlignment = XmlMarshaller.ReadString (node);
          break;
        case "hideInactive":
          hideInactive = XmlMarshaller.ReadBool (node);
          break;
        case "keepWithinPanel":
          keepWithinPanel = XmlMarshaller.ReadBool (node);
          break;
        case "padding":
          padding = XmlMarshaller.ReadObject<Vector2> (node, "xml.cfg.ui.Vector2");
          break;
        }
      }
    }
  }

  /// <summary>
  /// Texture record on top of ContentUIBasicSprite: uvRect and border are nested Rect and Vector4
  /// objects, the rest are scalars.
  /// </summary>
  public class ContentUITexture : ContentUIBasicSprite
  {
    public string mainTexture = "";
    public string material = "";
    public string shader = "";
    public Rect uvRect = default(Rect);
    public bool fixedAspect = default(bool);
    public Vector4 border = default(Vector4);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "mainTexture", mainTexture);
      XmlMarshaller.Write (sw, "material", material);
      XmlMarshaller.Write (sw, "shader", shader);
      XmlMarshaller.Write (sw, "uvRect", uvRect);
      XmlMarshaller.Write (sw, "fixedAspect", fixedAspect);
      XmlMarshaller.Write (sw, "border", border);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "mainTexture":
          mainTexture = XmlMarshaller.ReadString (node);
          break;
        case "material":
          material = XmlMarshaller.ReadString (node);
          break;
        case "shader":
          shader = XmlMarshaller.ReadString (node);
          break;
        case "uvRect":
          uvRect = XmlMarshaller.ReadObject<Rect> (node, "xml.cfg.ui.Rect");
          break;
        case "fixedAspect":
          fixedAspect = XmlMarshaller.ReadBool (node);
          break;
        case "border":
          border = XmlMarshaller.ReadObject<Vector4> (node, "xml.cfg.ui.Vector4");
          break;
        }
      }
    }
  }

  /// <summary>
  /// Toggle record: group and the flags are scalars, activeSprite is a nested ContentUITransform
  /// that stays null unless its element is present.
  /// </summary>
  public class ContentUIToggle : ContentUIBase
  {
    public int group = default(int);
    public bool optionCanBeNone = default(bool);
    public bool value = default(bool);
    public ContentUITransform activeSprite = default(ContentUITransform);
    public string activeAnimation = "";
    public bool instantTween = default(bool);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "group", group);
      XmlMarshaller.Write (sw, "optionCanBeNone", optionCanBeNone);
      XmlMarshaller.Write (sw, "value", value);
      XmlMarshaller.Write (sw, "activeSprite", activeSprite);
      XmlMarshaller.Write (sw, "activeAnimation", activeAnimation);
      XmlMarshaller.Write (sw, "instantTween", instantTween);
    }

    /// <summary>
    /// value is read with ReadBool here, so a toggle file must hold a boolean where a bar record
    /// would hold a float under the same element name.
    /// </summary>
    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "group":
          group = XmlMarshaller.ReadInt (node);
          break;
        case "optionCanBeNone":
          optionCanBeNone = XmlMarshaller.ReadBool (node);
          break;
        case "value":
          value = XmlMarshaller.ReadBool (node);
          break;
        case "activeSprite":
          activeSprite = XmlMarshaller.ReadObject<ContentUITransform> (node, "xml.cfg.ui.ContentUITransform");
          break;
        case "activeAnimation":
          activeAnimation = XmlMarshaller.ReadString (node);
          break;
        case "instantTween":
          instantTween = XmlMarshaller.ReadBool (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Holds no fields of its own; it serves as the type of nested references in the bar, toggle and
  /// transform-tween records, and its XML form is just that of ContentUIBase.
  /// </summary>
  public class ContentUITransform : ContentUIBase
  {
    public override void Write (TextWriter sw)
    {
      base.Write (sw);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        }
      }
    }
  }

  /// <summary>
  /// Abstract base holding the timing settings every tween record shares; the protected constructor
  /// limits creation to the concrete tween classes.
  /// </summary>
  public abstract class ContentUITween : ContentUIBase
  {

    protected ContentUITween () : base ()
    {
    }

    public string style = "";
    /// <summary>
    /// animationCurve is read as a nested AnimationCurve object; the others are scalars defaulting
    /// to empty, 0 or false.
    /// </summary>
    public AnimationCurve animationCurve = default(AnimationCurve);
    public float duration = default(float);
    public float delay = default(float);
    public int tweenGroup = default(int);
    public bool ignoreTimeScale = default(bool);

    /// <summary>
    /// Derived tweens append from and to after these six elements, so every tween's output begins
    /// with the base fields and then style through ignoreTimeScale.
    /// </summary>
    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "style", style);
      XmlMarshaller.Write (sw, "animationCurve", animationCurve);
      XmlMarshaller.Write (sw, "duration", duration);
      XmlMarshaller.Write (sw, "delay", delay);
      XmlMarshaller.Write (sw, "tweenGroup", tweenGroup);
      XmlMarshaller.Write (sw, "ignoreTimeScale", ignoreTimeScale);
    }

    /// <summary>
    /// Derived tween Reads call this first and then look only for from and to, plus
    /// parentWhenFinished in the transform tween.
    /// </summary>
    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "style":
          style = XmlMarshaller.ReadString (node);
          break;
        case "animationCurve":
          animationCurve = XmlMarshaller.ReadObject<AnimationCurve> (node, "xml.cfg.ui.AnimationCurve");
          break;
        case "duration":
          duration = XmlMarshaller.ReadFloat (node);
          break;
        case "delay":
          delay = XmlMarshaller.ReadFloat (node);
          break;
        case "tweenGroup":
          tweenGroup = XmlMarshaller.ReadInt (node);
          break;
        case "ignoreTimeScale":
          ignoreTimeScale = XmlMarshaller.ReadBool (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Alpha tween: from and to are floats, both 0 when not present in the XML.
  /// </summary>
  public class ContentUITweenAlpha : ContentUITween
  {
    public float from = default(float);
    public float to = default(float);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "from", from);
      XmlMarshaller.Write (sw, "to", to);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "from":
          from = XmlMarshaller.ReadFloat (node);
          break;
        case "to":
          to = XmlMarshaller.ReadFloat (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Colour tween: from and to are read as nested Color objects.
  /// </summary>
  public class ContentUITweenColor : ContentUITween
  {
    public Color from = default(Color);
    public Color to = default(Color);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "from", from);
      XmlMarshaller.Write (sw, "to", to);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "from":
          from = XmlMarshaller.ReadObject<Color> (node, "xml.cfg.ui.Color");
          break;
        case "to":
          to = XmlMarshaller.ReadObject<Color> (node, "xml.cfg.ui.Color");
          break;
        }
      }
    }
  }

  /// <summary>
  /// Position tween: endpoints are nested Vector3 objects.
  /// </summary>
  public class ContentUITweenPosition : ContentUITween
  {
    public Vector3 from = default(Vector3);
    public Vector3 to = default(Vector3);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "from", from);
      XmlMarshaller.Write (sw, "to", to);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "from":
          from = XmlMarshaller.ReadObject<Vector3> (node, "xml.cfg.ui.Vector3");
          break;
        case "to":
          to = XmlMarshaller.ReadObject<Vector3> (node, "xml.cfg.ui.Vector3");
          break;
        }
      }
    }
  }

  /// <summary>
  /// Rotation tween: same fields and element names as the position and scale tweens, so only the
  /// record's class tells the three apart.
  /// </summary>
  public class ContentUITweenRotation : ContentUITween
  {
    public Vector3 from = default(Vector3);
    public Vector3 to = default(Vector3);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "from", from);
      XmlMarshaller.Write (sw, "to", to);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "from":
          from = XmlMarshaller.ReadObject<Vector3> (node, "xml.cfg.ui.Vector3");
          break;
        case "to":
          to = XmlMarshaller.ReadObject<Vector3> (node, "xml.cfg.ui.Vector3");
          break;
        }
      }
    }
  }

  /// <summary>
  /// Scale tween: endpoints are nested Vector3 objects, same as position and rotation.
  /// </summary>
  public class ContentUITweenScale : ContentUITween
  {
    public Vector3 from = default(Vector3);
    public Vector3 to = default(Vector3);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "from", from);
      XmlMarshaller.Write (sw, "to", to);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "from":
          from = XmlMarshaller.ReadObject<Vector3> (node, "xml.cfg.ui.Vector3");
          break;
        case "to":
          to = XmlMarshaller.ReadObject<Vector3> (node, "xml.cfg.ui.Vector3");
          break;
        }
      }
    }
  }

  /// <summary>
  /// Transform tween: endpoints are ContentUITransform references, null until their elements are
  /// read, plus a flag written after them.
  /// </summary>
  public class ContentUITweenTransform : ContentUITween
  {
    public ContentUITransform from = default(ContentUITransform);
    public ContentUITransform to = default(ContentUITransform);
    public bool parentWhenFinished = default(bool);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "from", from);
      XmlMarshaller.Write (sw, "to", to);
      XmlMarshaller.Write (sw, "parentWhenFinished", parentWhenFinished);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "from":
          from = XmlMarshaller.ReadObject<ContentUITransform> (node, "xml.cfg.ui.ContentUITransform");
          break;
        case "to":
          to = XmlMarshaller.ReadObject<ContentUITransform> (node, "xml.cfg.ui.ContentUITransform");
          break;
        case "parentWhenFinished":
          parentWhenFinished = XmlMarshaller.ReadBool (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Adds no fields: its Write and Read pass straight through to ContentUIWidgetBase.
  /// </summary>
  public class ContentUIWidget : ContentUIWidgetBase
  {
    public override void Write (TextWriter sw)
    {
      base.Write (sw);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        }
      }
    }
  }

  /// <summary>
  /// Abstract base for widget records; the protected constructor means only subclasses are created.
  /// </summary>
  public abstract class ContentUIWidgetBase : ContentUIBase
  {

    protected ContentUIWidgetBase () : base ()
    {
    }

    /// <summary>
    /// depth, width and height start at 0 and pivot empty; color is read as a nested Color object.
    /// </summary>
    public int depth = default(int);
    public int width = default(int);
    public int height = default(int);
    public string pivot = "";
    public Color color = default(Color);
    public bool autoResizeBoxCollider = default(bool);

    public override void Write (TextWriter sw)
    {
      base.Write (sw);

      XmlMarshaller.Write (sw, "depth", depth);
      XmlMarshaller.Write (sw, "width", width);
      XmlMarshaller.Write (sw, "height", height);
      XmlMarshaller.Write (sw, "pivot", pivot);
      XmlMarshaller.Write (sw, "color", color);
      XmlMarshaller.Write (sw, "autoResizeBoxCollider", autoResizeBoxCollider);
    }

    public override void Read (XmlNode xnode)
    {
      base.Read (xnode);

      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "depth":
          depth = XmlMarshaller.ReadInt (node);
          break;
        case "width":
          width = XmlMarshaller.ReadInt (node);
          break;
        case "height":
          height = XmlMarshaller.ReadInt (node);
          break;
        case "pivot":
          pivot = XmlMarshaller.ReadString (node);
          break;
        case "color":
          color = XmlMarshaller.ReadObject<Color> (node, "xml.cfg.ui.Color");
          break;
        case "autoResizeBoxCollider":
          autoResizeBoxCollider = XmlMarshaller.ReadBool (node);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Top-level dialog record: it derives from XmlMarshaller directly, so Write and Read do not
  /// chain to ContentUIBase. Its enumerated strings default to "NULL" and are checked against the
  /// Enums sets only when written.
  /// </summary>
  public class Dialog : XmlMarshaller
  {
    /// <summary>
    /// readonly stops the list from being replaced, not changed: Read appends to it, and groups
    /// already present remain.
    /// </summary>
    public readonly List<TabGroup> tabgroups = new List<TabGroup> ();
    public string dlgname = "";
    public string parenttype = "NULL";
    public bool showreturn = false;
    public bool showcurrency = false;
    public string showcurrency0 = "NULL";
    public string showcurrency1 = "NULL";
    public string showcurrency2 = "NULL";
    public string showcurrency3 = "NULL";
    public bool showedgebackground = false;
    public string backgroundtype = "NULL";

    /// <summary>
    /// Each enumerated field is written first and checked afterwards, so a failed check leaves the
    /// writer holding everything up to and including the rejected value. For parenttype "Foo"
    /// missing from Enums.FunctionList, dlgname and parenttype are already written when
    /// "FunctionList.parenttype=Foo isn't valid enum value" is thrown.
    /// </summary>
    public override void Write (TextWriter sw)
    {
      XmlMarshaller.Write (sw, "dlgname", dlgname);
      XmlMarshaller.Write (sw, "parenttype", parenttype);
      if (!Enums.FunctionList.Contains (parenttype))
        throw new Exception ("FunctionList.parenttype=" + parenttype + " isn't valid enum value");
      XmlMarshaller.Write (sw, "showreturn", showreturn);
      XmlMarshaller.Write (sw, "showcurrency", showcurrency);
      XmlMarshaller.Write (sw, "showcurrency0", showcurrency0);
      // The four currency slots are each checked against the same CurrencyType set, one after
      // another, so the first invalid slot stops the write.
      if (!Enums.CurrencyType.Contains (showcurrency0))
        throw new Exception ("CurrencyType.showcurrency0=" + showcurrency0 + " isn't valid enum value");
      XmlMarshaller.Write (sw, "showcurrency1", showcurrency1);
      if (!Enums.CurrencyType.Contains (showcurrency1))
        throw new Exception ("CurrencyType.showcurrency1=" + showcurrency1 + " isn't valid enum value");
      XmlMarshaller.Write (sw, "showcurrency2", showcurrency2);
      if (!Enums.CurrencyType.Contains (showcurrency2))
        throw new Exception ("CurrencyType.showcurrency2=" + showcurrency2 + " isn't valid enum value");
      XmlMarshaller.Write (sw, "showcurrency3", showcurrency3);
      if (!Enums.CurrencyType.Contains (showcurrency3))
        throw new Exception ("CurrencyType.showcurrency3=" + showcurrency3 + " isn't valid enum value");
      XmlMarshaller.Write (sw, "showedgebackground", showedgebackground);
      XmlMarshaller.Write (sw, "backgroundtype", backgroundtype);
      if (!Enums.BackgroundType.Contains (backgroundtype))
        throw new Exception ("BackgroundType.backgroundtype=" + backgroundtype + " isn't valid enum value");
      // Tab groups come last and are reached only when all five enum checks above have passed.
      XmlMarshaller.Write<TabGroup> (sw, "tabgroups", tabgroups);
    }

    /// <summary>
    /// No validation happens here: enumerated strings are stored as read, so a value outside the
    /// Enums sets is accepted now and rejected only at the next Write. Absent elements leave "NULL"
    /// in those strings and false in the flags.
    /// </summary>
    public override void Read (XmlNode xnode)
    {
      foreach (XmlNode node in XmlMarshaller.GetChilds (xnode)) {
        switch (node.Name) {
        case "dlgname":
          dlgname = XmlMarshaller.ReadString (node);
          break;
        case "parenttype":
          parenttype = XmlMarshaller.ReadString (node);
          break;
        case "showreturn":
          showreturn = XmlMarshaller.ReadBool (node);
          break;
        case "showcurrency":
          showcurrency = XmlMarshaller.ReadBool (node);
          break;
        case "showcurrency0":
          showcurrency0 = XmlMarshaller.ReadString (node);
          break;
        case "showcurrency1":
          showcurrency1 = XmlMarshaller.ReadString (node);
          break;
        case "showcurrency2":
          showcurrency2 = XmlMarshaller.ReadString (node);
          break;
        case "showcurrency3":
          showcurrency3 = XmlMarshaller.ReadString (node);
          break;
        case "showedgebackground":
          showedgebackground = XmlMarshaller.ReadBool (node);
          break;
        case "backgroundtype":
          backgroundtype = XmlMarshaller.ReadString (node);
          break;
        case "tabgroups":
          // Each child of the tabgroups element becomes one TabGroup appended in document order; a
          // second tabgroups element adds its groups after the first's rather than replacing them.
          XmlMarshaller.GetChilds (node).ForEach (x => tabgroups.Add (XmlMarshaller.ReadObject<TabGroup> (x, "xml.cfg.ui.TabGroup")));
          break;
        }
      }
    }
  }
}
