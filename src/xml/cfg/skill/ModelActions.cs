/*
 * Gathers one model's names and two keyed tables, one of ModelAction and one of SkillAction. Each
 * table entry is read from a key child and a value child into the named class. Write emits the
 * three names before both tables.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
using System.Collections.Generic;


public class ModelActions : XmlMarshaller {
	public string modelname = "";
	/// <summary>
	/// basemodelname and templatemodelname are stored as plain strings; nothing here resolves them
	/// to other records.
	/// </summary>
	public string basemodelname = "";
	public string templatemodelname = "";
	public readonly Dictionary<System.String,ModelAction> actions = new Dictionary<System.String,ModelAction>();
	public readonly Dictionary<System.String,SkillAction> skillactions = new Dictionary<System.String,SkillAction>();

    public override void Write(TextWriter tw)
    {
		Write(tw, "modelname", modelname);
		Write(tw, "basemodelname", basemodelname);
		Write(tw, "templatemodelname", templatemodelname);
		Write<System.String,ModelAction>(tw, "actions", actions);
		Write<System.String,SkillAction>(tw, "skillactions", skillactions);
    }
    public override void Read(XmlNode node)
    {
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "modelname": modelname = ReadString(child); break;
			case "basemodelname": basemodelname = ReadString(child); break;
			case "templatemodelname": templatemodelname = ReadString(child); break;
			case "actions":
				GetChilds(child).ForEach(delegate(XmlNode n){
					// Dictionary.Add throws on a repeated key, and the entries added before the
					// failing one stay in the table.
					actions.Add(
					ReadString(GetOnlyChild(n, "key")),
					ReadObject<ModelAction>(GetOnlyChild(n, "value"), "xml.cfg.skill.ModelAction"));
				});
				break;
			case "skillactions":
				GetChilds(child).ForEach(delegate(XmlNode n){
					skillactions.Add(
					ReadString(GetOnlyChild(n, "key")),
					ReadObject<SkillAction>(GetOnlyChild(n, "value"), "xml.cfg.skill.SkillAction"));
				});
				break;
			}
		}

	}
}
}
