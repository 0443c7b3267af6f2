/*
 * Stores an activity type string that Write requires to be a member of Enums.ActivityType. Read
 * copies the string unchecked.
 */
using System;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 是否可进入活动
	public class CanJoinActivity : Condition
	{
		// 活动类型
		public string activitytype = "NULL";

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "activitytype", activitytype);
			// The check runs after the value is written, so on failure the writer already holds it
			// and the exception stops Write.
			if(!Enums.ActivityType.Contains(activitytype)) throw new System.Exception("ActivityType.activitytype=" + activitytype + " isn't valid enum value");
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "activitytype":
					activitytype = ReadString(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // CanJoinActivity
} // xml.cfg.cmd.condition
