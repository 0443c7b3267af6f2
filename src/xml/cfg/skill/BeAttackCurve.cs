/*
 * Holds one flat record of numbers and strings and copies it to and from XML, one child element
 * per field. Write emits every field in declaration order under its own name. Read walks the
 * node's children and assigns each child whose element name matches a field, converting it by the
 * field's type. Names that match no case are skipped, fields with no element keep their current
 * values, and a repeated element leaves the last value read.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class BeAttackCurve : XmlMarshaller {
	public int id = 0;
	public string note = "";
	public string Ename = "";
	public int mass = 0;
	public int typeid = 0;
	public float velocity = 0;
	/// <summary>
	/// randV, randDX, randDY and randDZ are read and written as raw strings; nothing here parses
	/// them into numbers.
	/// </summary>
	public string randV = "";
	public float angle = 0;
	public float distance = 0;
	public string randDX = "";
	public string randDY = "";
	public string randDZ = "";
	public float angleToGather = 0;
	public float gravity = 0;
	public float friction = 0;
	public float defaultGravity = 0;
	public int decay = 0;
	public string actionInTheAir = "";
	public string actionToClimb = "";
	public float maxTime = 0;
	public int shakeID = 0;
	public int Time = 0;

    public override void Write(TextWriter tw)
    {
		Write(tw, "id", id);
		Write(tw, "note", note);
		Write(tw, "Ename", Ename);
		Write(tw, "mass", mass);
		Write(tw, "typeid", typeid);
		Write(tw, "velocity", velocity);
		Write(tw, "randV", randV);
		Write(tw, "angle", angle);
		Write(tw, "distance", distance);
		Write(tw, "randDX", randDX);
		Write(tw, "randDY", randDY);
		Write(tw, "randDZ", randDZ);
		Write(tw, "angleToGather", angleToGather);
		Write(tw, "gravity", gravity);
		Write(tw, "friction", friction);
		Write(tw, "defaultGravity", defaultGravity);
		Write(tw, "decay", decay);
		Write(tw, "actionInTheAir", actionInTheAir);
		Write(tw, "actionToClimb", actionToClimb);
		Write(tw, "maxTime", maxTime);
		Write(tw, "shakeID", shakeID);
		Write(tw, "Time", Time);
    }
    /// <summary>
    /// Element names are matched exactly and case-sensitively, so "Ename" and "Time" must keep
    /// their capital letters in the XML to be picked up.
    /// </summary>
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "id": id = ReadInt(child); break;
			case "note": note = ReadString(child); break;
			case "Ename": Ename = ReadString(child); break;
			case "mass": mass = ReadInt(child); break;
			case "typeid": typeid = ReadInt(child); break;
			case "velocity": velocity = ReadFloat(child); break;
			case "randV": randV = ReadString(child); break;
			case "angle": angle = ReadFloat(child); break;
			case "distance": distance = ReadFloat(child); break;
			case "randDX": randDX = ReadString(child); break;
			case "randDY": randDY = ReadString(child); break;
			case "randDZ": randDZ = ReadString(child); break;
			case "angleToGather": angleToGather = ReadFloat(child); break;
			case "gravity": gravity = ReadFloat(child); break;
			case "friction": friction = ReadFloat(child); break;
			case "defaultGravity": defaultGravity = ReadFloat(child); break;
			case "decay": decay = ReadInt(child); break;
			case "actionInTheAir": actionInTheAir = ReadString(child); break;
			case "actionToClimb": actionToClimb = ReadString(child); break;
			case "maxTime": maxTime = ReadFloat(child); break;
			case "shakeID": shakeID = ReadInt(child); break;
			case "Time": Time = ReadInt(child); break;
			}
		}

	}
}
}
