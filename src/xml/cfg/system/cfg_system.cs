/*
 * Maps system-level settings to and from XML. These are a chat-robot configuration of level and
 * VIP ranges, counts and timing, robot chat lines with a gender, and two global integer settings.
 * Each Read assigns fields from matching child elements and ignores the rest, and each Write emits
 * the fields in declaration order.
 */
using System.IO;
using System.Xml;
using System;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;
using xml.cfg.equip;

namespace xml.cfg.system
{
	public class ChatRobotCfg : XmlMarshaller
	{
		/// <summary>
		/// The min/max pairs are stored as read; nothing here checks that a min is at most its max.
		/// </summary>
		public int levelmin = 0;
		public int levelmax = 0;
		public int viplevelmin = 0;
		public int viplevelmax = 0;
		public int robotnum = 0;
		public int initdelay = 0;
		public int chatinterval = 0;

		public override void Write(TextWriter s)
		{
			Write(s, "levelmin", levelmin);
			Write(s, "levelmax", levelmax);
			Write(s, "viplevelmin", viplevelmin);
			Write(s, "viplevelmax", viplevelmax);
			Write(s, "robotnum", robotnum);
			Write(s, "initdelay", initdelay);
			Write(s, "chatinterval", chatinterval);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "levelmin":
						levelmin = ReadInt(n);
						break;
					case "levelmax":
						levelmax = ReadInt(n);
						break;
					case "viplevelmin":
						viplevelmin = ReadInt(n);
						break;
					case "viplevelmax":
						viplevelmax = ReadInt(n);
						break;
					case "robotnum":
						robotnum = ReadInt(n);
						break;
					case "initdelay":
						initdelay = ReadInt(n);
						break;
					case "chatinterval":
						chatinterval = ReadInt(n);
						break;
				}
		}

	}

	public class RobotChats : XmlMarshaller
	{
		public int id = 0;
		public string content = "";
		public string gender = "NULL";

		public override void Write(TextWriter s)
		{
			Write(s, "id", id);
			Write(s, "content", content);
			Write(s, "gender", gender);
			// gender starts as "NULL" and is checked against Enums.GenderType only after it is
			// written. An invalid value therefore throws with id, content and gender already on s.
			if (!Enums.GenderType.Contains(gender))
				throw new System.Exception("GenderType.gender=" + gender + " isn't valid enum value");
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "id":
						id = ReadInt(n);
						break;
					case "content":
						content = ReadString(n);
						break;
					case "gender":
						gender = ReadString(n);
						break;
				}
		}

	}

	public class SystemConfig : XmlMarshaller
	{
		/// <summary>
		/// Both values are plain ints with no unit or range check in this class.
		/// </summary>
		public int dayidlehour = 0;
		public int keepaliveinterval = 0;

		public override void Write(TextWriter s)
		{
			Write(s, "dayidlehour", dayidlehour);
			Write(s, "keepaliveinterval", keepaliveinterval);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "dayidlehour":
						dayidlehour = ReadInt(n);
						break;
					case "keepaliveinterval":
						keepaliveinterval = ReadInt(n);
						break;
				}
		}

	}

}
