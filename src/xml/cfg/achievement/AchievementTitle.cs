/*
 * Extends the base achievement record with one nested object, titleid, written after all the base
 * fields and read in a second pass over the same children.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.achievement
{
	///<summary>
	///xml.cfg.achievement.AchievementTitle
	///</summary>
	public class AchievementTitle : Achievement
	{
		public xml.cfg.cmd.action.OneItem titleid; ///<summary>称号id</summary>

		public override void Write(TextWriter output)
		{
			base.Write(output);
			XmlMarshaller.Write(output, "titleid", (XmlMarshaller)titleid);
		} //Write

		public override void Read(XmlNode xml)
		{
			base.Read(xml);
			XmlNode node;
			foreach (XmlNode child_node in XmlMarshaller.GetChilds(xml))
			{
				node = child_node;
				switch (node.Name)
				{
					case "titleid":
						// Here titleid is parsed as a nested object, not as the plain int that
						// TitleEvolve uses.
						titleid = XmlMarshaller.ReadObject<xml.cfg.cmd.action.OneItem>(node, "xml.cfg.cmd.action.OneItem");
						break;
				} //switch
			} //foreach
		} //Read
	} //AchievementTitle
} //namespace
