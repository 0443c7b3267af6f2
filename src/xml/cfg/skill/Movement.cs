/*
 * Extends Action with a duration, a speed, an acceleration and a type code; base.Write and
 * base.Read run before this class's four fields.
 */
using System;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class Movement : Action {
	/// <summary>
	/// Read and Write never use these three constants; type is copied as any int, so 7 is stored as
	/// 7 with no check.
	/// </summary>
	public const int MoveInDirection = 0;
	public const int MoveToTarget = 1;
	public const int MoveBack = 2;
	public float duration = 0;
	public float speed = 0;
	public float acceleration = 0;
	public int type = 0;

    public override void Write(TextWriter tw)
    {
		base.Write(tw);
		Write(tw, "duration", duration);
		Write(tw, "speed", speed);
		Write(tw, "acceleration", acceleration);
		Write(tw, "type", type);
    }
    public override void Read(XmlNode node)
    {
		base.Read(node);
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "duration": duration = ReadFloat(child); break;
			case "speed": speed = ReadFloat(child); break;
			case "acceleration": acceleration = ReadFloat(child); break;
			case "type": type = ReadInt(child); break;
			}
		}

	}
}
}
