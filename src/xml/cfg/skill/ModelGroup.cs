/*
 * Wraps an ordered list of model name strings. Read appends one entry per grandchild of
 * modelnames, so an empty modelnames element leaves the list empty and repeated reads accumulate
 * entries.
 */
using System.Collections.Generic;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
using System.Collections.Generic;


public class ModelGroup : XmlMarshaller {
	public readonly List<string> modelnames = new List<string>();

    public override void Write(TextWriter tw)
    {
		Write(tw, "modelnames", modelnames);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "modelnames":
				GetChilds(child).ForEach(delegate(XmlNode n){ modelnames.Add(ReadString(n)); });
				break;
			}
		}

	}
}
}
