/*
 * Abstract base of every activity condition: holds conditiontype and two descriptions, writes them
 * before any subclass fields, and reads them by scanning the node's children by name.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.operationalactivity
{
	public abstract class ActivityCondition : XmlMarshaller
	{
		public string conditiontype = "NULL";
		public string description1 = "";
		public string description2 = "";
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"conditiontype", conditiontype);
			// Throws when conditiontype is not in Enums.ConditionType; Read stores whatever string
			// it finds.
			if(!Enums.ConditionType.Contains(conditiontype)) throw new Exception("ConditionType.conditiontype=" + conditiontype + " isn't valid enum value");
			XmlMarshaller.Write(_1,"description1", description1);
			XmlMarshaller.Write(_1,"description2", description2);
		}
		
		public override void Read(XmlNode _0)
		{
			// Children with other names fall to the default case, so subclasses can call this
			// first and then scan the same children for their own names.
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "conditiontype": 
						conditiontype = XmlMarshaller.ReadString(_1);
						break;
					
					case "description1": 
						description1 = XmlMarshaller.ReadString(_1);
						break;
					
					case "description2": 
						description2 = XmlMarshaller.ReadString(_1);
						break;
					
					default: break;
				}
			}
		}
	}
	
}
