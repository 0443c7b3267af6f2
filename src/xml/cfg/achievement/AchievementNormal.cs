/*
 * Extends the base achievement record with an icon and two nested reward objects. Read first lets
 * base.Read consume the shared elements, then walks the same children again and keeps only its own
 * three names.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.achievement
{
	///<summary>
	///xml.cfg.achievement.AchievementNormal
	///</summary>
	public class AchievementNormal : Achievement
	{
		public string icon = ""; ///<summary>对应的图标</summary>
		public xml.cfg.cmd.action.ChengJiu chengjiupoint; ///<summary>成就点</summary>
		public xml.cfg.cmd.action.BindYuanBao bindyuanbao; ///<summary>绑定元宝</summary>

		public override void Write(TextWriter output)
		{
			base.Write(output);
			XmlMarshaller.Write(output, "icon", icon);
			// The cast binds the call to the Write overload that takes an XmlMarshaller.
			XmlMarshaller.Write(output, "chengjiupoint", (XmlMarshaller)chengjiupoint);
			XmlMarshaller.Write(output, "bindyuanbao", (XmlMarshaller)bindyuanbao);
		} //Write

		public override void Read(XmlNode xml)
		{
			base.Read(xml);
			XmlNode node;
			foreach (XmlNode child_node in XmlMarshaller.GetChilds(xml))
			{
				node = child_node;
				// Elements already handled by base.Read, such as id or name, match no case here
				// and are skipped.
				switch (node.Name)
				{
					case "icon":
						icon = XmlMarshaller.ReadString(node);
						break;
					case "chengjiupoint":
						chengjiupoint = XmlMarshaller.ReadObject<xml.cfg.cmd.action.ChengJiu>(node, "xml.cfg.cmd.action.ChengJiu");
						break;
					case "bindyuanbao":
						bindyuanbao = XmlMarshaller.ReadObject<xml.cfg.cmd.action.BindYuanBao>(node, "xml.cfg.cmd.action.BindYuanBao");
						break;
				} //switch
			} //foreach
		} //Read
	} //AchievementNormal
} //namespace
