/*
 * Abstract base for a model's action entry: names, a source type, file strings, playback numbers
 * and two nested lists. Write emits the scalars first, then actions and effects. Read assigns
 * matching children and appends list entries, so a reused instance accumulates items.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
using System.Collections.Generic;


public abstract class ModelActionBase : XmlMarshaller {
	public string actionname = "";
	/// <summary>
	/// Defaults to "NULL" and is stored from XML unchecked; only Write tests it, and it throws
	/// after the actionsourcetype element has already been written.
	/// </summary>
	public string actionsourcetype = "NULL";
	public string othermodelname = "";
	public string actionfile = "";
	public string foreactionfile = "";
	public string succactionfile = "";
	public float actionspeed = 0;
	/// <summary>
	/// loopplay is an int, not a bool, and is copied unchanged.
	/// </summary>
	public int loopplay = 0;
	public int effectid = 0;
	public readonly List<Action> actions = new List<Action>();
	public readonly List<Effect> effects = new List<Effect>();

    public override void Write(TextWriter tw)
    {
		Write(tw, "actionname", actionname);
		Write(tw, "actionsourcetype", actionsourcetype);
		if(!Enums.ActionSourceType.Contains(actionsourcetype))
			throw new Exception("ActionSourceType.actionsourcetype="+actionsourcetype+" isn't valid enum value");
		Write(tw, "othermodelname", othermodelname);
		Write(tw, "actionfile", actionfile);
		Write(tw, "foreactionfile", foreactionfile);
		Write(tw, "succactionfile", succactionfile);
		Write(tw, "actionspeed", actionspeed);
		Write(tw, "loopplay", loopplay);
		Write(tw, "effectid", effectid);
		Write(tw, "actions", actions);
		Write(tw, "effects", effects);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "actionname": actionname = ReadString(child); break;
			case "actionsourcetype": actionsourcetype = ReadString(child); break;
			case "othermodelname": othermodelname = ReadString(child); break;
			case "actionfile": actionfile = ReadString(child); break;
			case "foreactionfile": foreactionfile = ReadString(child); break;
			case "succactionfile": succactionfile = ReadString(child); break;
			case "actionspeed": actionspeed = ReadFloat(child); break;
			case "loopplay": loopplay = ReadInt(child); break;
			case "effectid": effectid = ReadInt(child); break;
			case "actions":
				GetChilds(child).ForEach(delegate(XmlNode n){
					// actions is read with ReadDynamicObject and just the namespace, while effects
					// below uses ReadObject with a fixed class, so only the effects entries are
					// pinned to one named class.
					actions.Add(ReadDynamicObject<Action>(n, "xml.cfg.skill"));
				});
				break;
			case "effects":
				GetChilds(child).ForEach(delegate(XmlNode n){
					effects.Add(ReadObject<Effect>(n, "xml.cfg.skill.Effect"));
				});
				break;
			}
		}

	}
}
}
