/*
 * Adds no fields to ModelActionBase: Write and Read delegate to the base, and this class's own
 * child loop matches nothing.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class ModelAction : ModelActionBase {

    public override void Write(TextWriter tw)
    {
		base.Write(tw);
    }
    public override void Read(XmlNode node)
    {
		base.Read(node);
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			}
		}

	}
}
}
