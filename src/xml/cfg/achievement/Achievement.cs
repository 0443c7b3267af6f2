/*
 * Abstract base for achievement config records. Write serializes the shared fields to text, and
 * Read fills them from the child elements of an XmlNode. Subclasses call base.Write or base.Read
 * first and then handle their own extra elements. Write checks achievementtype against
 * Enums.AchievementType and type against Enums.CounterType only after each element is emitted. An
 * invalid value therefore throws with earlier elements already written to output.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.achievement
{
	///<summary>
	///xml.cfg.achievement.Achievement
	///</summary>
	public abstract class Achievement : XmlMarshaller
	{
		public int id = 0; ///<summary>成就id</summary>
		public string achievementtype = "NULL"; ///<summary>成就类型</summary>
		public string achievementtypename = ""; ///<summary>类型名称</summary>
		public string type = "NULL"; ///<summary>完成条件类型</summary>
		/// <summary>
		/// Stored as long and read with ReadLong, so values beyond the int range survive a round
		/// trip.
		/// </summary>
		public long value = 0; ///<summary>完成条件值</summary>
		public bool isamount = false; ///<summary>true表示条件值是累积的，false是达到指定value才完成成就</summary>
		public string name = ""; ///<summary>名称</summary>
		public string detail = ""; ///<summary>描述</summary>

		public override void Write(TextWriter output)
		{
			XmlMarshaller.Write(output, "id", id);
			XmlMarshaller.Write(output, "achievementtype", achievementtype);
			// The default "NULL" makes Write throw unless Enums.AchievementType lists it, so a
			// record whose XML lacked this element cannot be written back.
			if (!Enums.AchievementType.Contains(this.achievementtype))
				throw new Exception("AchievementType.achievementtype=" + this.achievementtype + " isn't valid enum value");
			XmlMarshaller.Write(output, "achievementtypename", achievementtypename);
			XmlMarshaller.Write(output, "type", type);
			if (!Enums.CounterType.Contains(this.type))
				throw new Exception("CounterType.type=" + this.type + " isn't valid enum value");
			XmlMarshaller.Write(output, "value", value);
			XmlMarshaller.Write(output, "isamount", isamount);
			XmlMarshaller.Write(output, "name", name);
			XmlMarshaller.Write(output, "detail", detail);
		} //Write

		public override void Read(XmlNode xml)
		{
			XmlNode node;
			// Children are matched by element name, and unlisted names are ignored. A field whose
			// element is absent keeps its initializer, e.g. value stays 0 and isamount false.
			foreach (XmlNode child_node in XmlMarshaller.GetChilds(xml))
			{
				node = child_node;
				switch (node.Name)
				{
					case "id":
						id = XmlMarshaller.ReadInt(node);
						break;
					case "achievementtype":
						achievementtype = XmlMarshaller.ReadString(node);
						break;
					case "achievementtypename":
						achievementtypename = XmlMarshaller.ReadString(node);
						break;
					case "type":
						type = XmlMarshaller.ReadString(node);
						break;
					case "value":
						value = XmlMarshaller.ReadLong(node);
						break;
					case "isamount":
						isamount = XmlMarshaller.ReadBool(node);
						break;
					case "name":
						name = XmlMarshaller.ReadString(node);
						break;
					case "detail":
						detail = XmlMarshaller.ReadString(node);
						break;
				} //switch
			} //foreach
		} //Read
	} //Achievement
} //namespace
