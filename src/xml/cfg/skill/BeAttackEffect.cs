/*
 * Maps a four-field record to XML and back: Write emits the fields in declaration order, and Read
 * assigns each child whose name matches, ignoring the rest.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class BeAttackEffect : XmlMarshaller {
	public int id = 0;
	public int curve = 0;
	public string defenceraction = "";
	public int defencereffectid = 0;

    public override void Write(TextWriter tw)
    {
		Write(tw, "id", id);
		Write(tw, "curve", curve);
		Write(tw, "defenceraction", defenceraction);
		Write(tw, "defencereffectid", defencereffectid);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "id": id = ReadInt(child); break;
			// curve is stored as a plain int; nothing here looks it up or checks that it exists.
			case "curve": curve = ReadInt(child); break;
			case "defenceraction": defenceraction = ReadString(child); break;
			case "defencereffectid": defencereffectid = ReadInt(child); break;
			}
		}

	}
}
}
