/*
 * Extends TraceObject with a radius, a pass-through flag and an effect id; the base fields are
 * written and read before these three.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class FlyWeapon : TraceObject {
	public float bulletradius = 0;
	public bool passbody = false;
	public int beattackeffectid = 0;

    public override void Write(TextWriter tw)
    {
		base.Write(tw);
		Write(tw, "bulletradius", bulletradius);
		Write(tw, "passbody", passbody);
		Write(tw, "beattackeffectid", beattackeffectid);
    }
    public override void Read(XmlNode node)
    {
		base.Read(node);
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "bulletradius": bulletradius = ReadFloat(child); break;
			case "passbody": passbody = ReadBool(child); break;
			// beattackeffectid is a bare int; nothing here looks up a matching BeAttackEffect.
			case "beattackeffectid": beattackeffectid = ReadInt(child); break;
			}
		}

	}
}
}
