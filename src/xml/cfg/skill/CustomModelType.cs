/*
 * Maps string keys to ModelGroup objects. Each entry element must have one key child and one value
 * child, read as a string and as a ModelGroup.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
using System.Collections.Generic;


public class CustomModelType : XmlMarshaller {
	public readonly Dictionary<System.String,ModelGroup> modeltypes = new Dictionary<System.String,ModelGroup>();

    public override void Write(TextWriter tw)
    {
		Write<System.String,ModelGroup>(tw, "modeltypes", modeltypes);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "modeltypes":
				GetChilds(child).ForEach(delegate(XmlNode n){
					// Dictionary.Add throws ArgumentException on a key already present, so
					// duplicate keys in the XML make Read fail partway through.
					modeltypes.Add(
					ReadString(GetOnlyChild(n, "key")),
					ReadObject<ModelGroup>(GetOnlyChild(n, "value"), "xml.cfg.skill.ModelGroup"));
				});
				break;
			}
		}

	}
}
}
