/*
 * Serializes one career's entry: a career enum string, a single skill id and an ordered list of
 * skill ids.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
using System.Collections.Generic;


public class CareerSkillList : XmlMarshaller {
	public string career = "NULL";
	public int normalskillid = 0;
	public readonly List<int> skilllist = new List<int>();

    public override void Write(TextWriter tw)
    {
		Write(tw, "career", career);
		// The check runs after career has been written, so a bad value throws with its element
		// already in tw; Read applies no such check.
		if(!Enums.EProfessionType.Contains(career))
			throw new Exception("EProfessionType.career="+career+" isn't valid enum value");
		Write(tw, "normalskillid", normalskillid);
		Write(tw, "skilllist", skilllist);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "career": career = ReadString(child); break;
			case "normalskillid": normalskillid = ReadInt(child); break;
			case "skilllist":
				// Each grandchild becomes one list entry, appended in order, so reading into an
				// instance that already holds items keeps the old ones.
				GetChilds(child).ForEach(delegate(XmlNode n){ skilllist.Add(ReadInt(n)); });
				break;
			}
		}

	}
}
}
