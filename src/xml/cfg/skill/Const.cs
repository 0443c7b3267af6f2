/*
 * Holds one compile-time constant. Write emits nothing, and Read visits the children without
 * matching any, so no value round-trips through XML.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class Const : XmlMarshaller {
	public const int MAX_EQUIP_SKILL_NUM = 6;

    public override void Write(TextWriter tw)
    {
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			}
		}

	}
}
}
