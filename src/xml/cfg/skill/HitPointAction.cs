/*
 * Abstract base that gives each subclass a target string. Write checks the string against
 * Enums.Relation after writing it, and Read stores whatever string arrives.
 */
using System;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public abstract class HitPointAction : XmlMarshaller {
	public string target = "NULL";

    public override void Write(TextWriter tw)
    {
		Write(tw, "target", target);
		if(!Enums.Relation.Contains(target))
			throw new Exception("Relation.target="+target+" isn't valid enum value");
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "target": target = ReadString(child); break;
			}
		}

	}
}
}
