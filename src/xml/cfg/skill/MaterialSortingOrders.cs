/*
 * Pairs a material name with an int sorting order and copies both to and from XML; unmatched child
 * elements are ignored, and missing ones leave "" and 0.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class MaterialSortingOrders : XmlMarshaller {
	public string materialname = "";
	public int sortingorder = 0;

    public override void Write(TextWriter tw)
    {
		Write(tw, "materialname", materialname);
		Write(tw, "sortingorder", sortingorder);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "materialname": materialname = ReadString(child); break;
			case "sortingorder": sortingorder = ReadInt(child); break;
			}
		}

	}
}
}
