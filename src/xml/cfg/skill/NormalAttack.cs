/*
 * Pairs a HitPointAction target with one AttackAction, read from the action child as that fixed
 * class; action is left null if the child is absent.
 */
using System.IO;

using System.Xml;

namespace xml.cfg.skill {
public class NormalAttack : HitPointAction {

	public AttackAction action;

    public override void Write(TextWriter tw)
    {
		base.Write(tw);
		Write(tw, "action", action);
    }
    public override void Read(XmlNode node)
    {
		base.Read(node);
		foreach(XmlNode child in GetChilds(node))
		{
			switch(child.Name)
			{
			case "action":
				action = ReadObject<AttackAction>(child, "xml.cfg.skill.AttackAction");
				break;
			}
		}

	}
}
}
