/*
 * Pairs an activity id with a condition and a reward. Read fills each from the child element of
 * the same name and leaves absent ones at their defaults.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.operationalactivity
{
	/**
	<summary>运营活动</summary>
	*/
	public class ActivityEntry : XmlMarshaller
	{
		public int id = 0;
		public ActivityCondition condition;
		public cmd.action.MultiBonus reward;
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"id", id);
			XmlMarshaller.Write(_1,"condition", condition);
			XmlMarshaller.Write(_1,"reward", reward);
		}
		
		public override void Read(XmlNode _0)
		{
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "id": 
						id = XmlMarshaller.ReadInt(_1);
						break;
					
					case "condition": 
						// Only the namespace is passed, so ReadDynamicObject decides which
						// ActivityCondition subclass to build; reward below names its exact type
						// instead.
						condition = XmlMarshaller.ReadDynamicObject<ActivityCondition>(_1, "xml.cfg.operationalactivity");
						break;
					
					case "reward": 
						reward = XmlMarshaller.ReadObject<cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
						break;
					
					default: break;
				}
			}
		}
	}
	
}
