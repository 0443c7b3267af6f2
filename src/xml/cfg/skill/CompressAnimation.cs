/*
 * Carries settings for one prefab path: a compress type checked against Enums.CompressType on
 * Write, and two string lists that are written and read in order.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
using System.Collections.Generic;


public class CompressAnimation : XmlMarshaller {
	public string prefabpath = "";
	/// <summary>
	/// Starts as "NULL", and Write throws unless Enums.CompressType accepts the current value, so a
	/// record never given a type passes only if that set contains "NULL".
	/// </summary>
	public string compresstype = "NULL";
	public readonly List<string> excludebones = new List<string>();
	public readonly List<string> excludeanimations = new List<string>();

    public override void Write(TextWriter tw)
    {
		Write(tw, "prefabpath", prefabpath);
		Write(tw, "compresstype", compresstype);
		if(!Enums.CompressType.Contains(compresstype))
			throw new Exception("CompressType.compresstype="+compresstype+" isn't valid enum value");
		Write(tw, "excludebones", excludebones);
		Write(tw, "excludeanimations", excludeanimations);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "prefabpath": prefabpath = ReadString(child); break;
			case "compresstype": compresstype = ReadString(child); break;
			case "excludebones":
				// Both lists are only appended to, so a second Read on the same instance, or a
				// repeated list element, adds to the existing entries.
				GetChilds(child).ForEach(delegate(XmlNode n){ excludebones.Add(ReadString(n)); });
				break;
			case "excludeanimations":
				GetChilds(child).ForEach(delegate(XmlNode n){ excludeanimations.Add(ReadString(n)); });
				break;
			}
		}

	}
}
}
