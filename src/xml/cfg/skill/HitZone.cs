/*
 * Describes a hit area as an id, a shape code, offsets, lengths, heights, angles and a target cap,
 * all copied field by field to and from XML.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class HitZone : XmlMarshaller {
	/// <summary>
	/// RECT, CYLINDER and TRIANGLE are compile-time values that Read and Write never emit or
	/// compare. shape is read as any int with no range check, so a value such as 5 is kept as is.
	/// </summary>
	public const int RECT = 0;
	public const int CYLINDER = 1;
	public const int TRIANGLE = 2;
	public int id = 0;
	public int shape = 0;
	public float zoffset = 0;
	public float xlength = 0;
	public float bottomheight = 0;
	public float topheight = 0;
	public float zlength = 0;
	public float yangle = 0;
	public float yrotationangle = 0;
	/// <summary>
	/// maxtarget is a plain int copied unchanged; this class applies no limit with it.
	/// </summary>
	public int maxtarget = 0;

    public override void Write(TextWriter tw)
    {
		Write(tw, "id", id);
		Write(tw, "shape", shape);
		Write(tw, "zoffset", zoffset);
		Write(tw, "xlength", xlength);
		Write(tw, "bottomheight", bottomheight);
		Write(tw, "topheight", topheight);
		Write(tw, "zlength", zlength);
		Write(tw, "yangle", yangle);
		Write(tw, "yrotationangle", yrotationangle);
		Write(tw, "maxtarget", maxtarget);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "id": id = ReadInt(child); break;
			case "shape": shape = ReadInt(child); break;
			case "zoffset": zoffset = ReadFloat(child); break;
			case "xlength": xlength = ReadFloat(child); break;
			case "bottomheight": bottomheight = ReadFloat(child); break;
			case "topheight": topheight = ReadFloat(child); break;
			case "zlength": zlength = ReadFloat(child); break;
			case "yangle": yangle = ReadFloat(child); break;
			case "yrotationangle": yrotationangle = ReadFloat(child); break;
			case "maxtarget": maxtarget = ReadInt(child); break;
			}
		}

	}
}
}
