/*
 * Extends TraceObject with one id; both Write and Read hand off to the base first, so the
 * inherited fields come before attacklistid in the output.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class Bomb : TraceObject {
	public int attacklistid = 0;

    public override void Write(TextWriter tw)
    {
		base.Write(tw);
		Write(tw, "attacklistid", attacklistid);
    }
    public override void Read(XmlNode node)
    {
		base.Read(node);
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "attacklistid": attacklistid = ReadInt(child); break;
			}
		}

	}
}
}
