/*
 * Standalone record, not an Achievement subclass, pairing a name and a nested condition object
 * with a plain integer title id. Write and Read handle the same three element names in the same
 * order.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.achievement
{
	///<summary>
	///xml.cfg.achievement.TitleEvolve
	///</summary>
	public class TitleEvolve : XmlMarshaller
	{
		public string name = ""; ///<summary>名称</summary>
		public xml.cfg.cmd.condition.ChengJiu needvalue; ///<summary>需要进入的成就点范围</summary>
		public int titleid = 0; ///<summary>称号id</summary>

		public override void Write(TextWriter output)
		{
			XmlMarshaller.Write(output, "name", name);
			// The cast binds the call to the XmlMarshaller overload of Write.
			XmlMarshaller.Write(output, "needvalue", (XmlMarshaller)needvalue);
			XmlMarshaller.Write(output, "titleid", titleid);
		} //Write

		public override void Read(XmlNode xml)
		{
			XmlNode node;
			foreach (XmlNode child_node in XmlMarshaller.GetChilds(xml))
			{
				node = child_node;
				// Unknown element names are ignored. If needvalue is missing it stays unassigned,
				// and titleid stays 0.
				switch (node.Name)
				{
					case "name":
						name = XmlMarshaller.ReadString(node);
						break;
					case "needvalue":
						needvalue = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.ChengJiu>(node, "xml.cfg.cmd.condition.ChengJiu");
						break;
					case "titleid":
						titleid = XmlMarshaller.ReadInt(node);
						break;
				} //switch
			} //foreach
		} //Read
	} //TitleEvolve
} //namespace
