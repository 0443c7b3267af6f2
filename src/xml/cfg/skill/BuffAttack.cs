/*
 * Adds a buffid to HitPointAction; base.Write runs first, so the target check can throw before
 * buffid is written.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class BuffAttack : HitPointAction {
	public int buffid = 0;

    public override void Write(TextWriter tw)
    {
		base.Write(tw);
		Write(tw, "buffid", buffid);
    }
    public override void Read(XmlNode node)
    {
		base.Read(node);
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "buffid": buffid = ReadInt(child); break;
			}
		}

	}
}
}
