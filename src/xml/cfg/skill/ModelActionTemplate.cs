/*
 * Maps a model name to a string-to-string action table; each table entry is stored in XML as a key
 * child and a value child.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
using System.Collections.Generic;


public class ModelActionTemplate : XmlMarshaller {
	public string modelname = "";
	public readonly Dictionary<System.String,System.String> actions = new Dictionary<System.String,System.String>();

    public override void Write(TextWriter tw)
    {
		Write(tw, "modelname", modelname);
		Write<System.String,System.String>(tw, "actions", actions);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "modelname": modelname = ReadString(child); break;
			case "actions":
				GetChilds(child).ForEach(delegate(XmlNode n){
					// GetOnlyChild is called for both key and value, and a duplicate key makes
					// Dictionary.Add throw ArgumentException.
					actions.Add(
					ReadString(GetOnlyChild(n, "key")),
					ReadString(GetOnlyChild(n, "value")));
				});
				break;
			}
		}

	}
}
}
