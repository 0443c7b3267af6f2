/*
 * Serializes an id, a name and an ordered list of Action objects.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
using System.Collections.Generic;


public class Effect : XmlMarshaller {
	public int id = 0;
	public string name = "";
	public readonly List<Action> actions = new List<Action>();

    public override void Write(TextWriter tw)
    {
		Write(tw, "id", id);
		Write(tw, "name", name);
		Write(tw, "actions", actions);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "id": id = ReadInt(child); break;
			case "name": name = ReadString(child); break;
			case "actions":
				GetChilds(child).ForEach(delegate(XmlNode n){
					// ReadDynamicObject is given only the namespace, not a full class name as
					// ReadObject is elsewhere, so the concrete type of each entry is not fixed
					// here.
					actions.Add(ReadDynamicObject<Action>(n, "xml.cfg.skill"));
				});
				break;
			}
		}

	}
}
}
