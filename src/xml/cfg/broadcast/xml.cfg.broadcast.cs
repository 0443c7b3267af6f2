/*
 * Loads and saves the announcement list. Broadcast turns each child of its notices element into a
 * new Notice, in document order, through ReadObject with the Notice type name, and Notice maps its
 * four plain fields by element name.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.broadcast
{
	/// <summary>
	/// 公告配置
	/// </summary>
	public class Broadcast : XmlMarshaller
	{
		/// <summary>
		/// 公告列表
		/// </summary>
		public readonly List<Notice> notices = new List<Notice>();

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "notices", notices);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "notices":
						// Appends without clearing, so a second notices element or a second Read
						// call extends the list.
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>notices.Add(XmlMarshaller.ReadObject<Notice>(_subnode, "xml.cfg.broadcast.Notice")));
					break;
				}
			}
		}
	}

	/// <summary>
	/// 公告
	/// </summary>
	public class Notice : XmlMarshaller
	{
		/// <summary>
		/// 公告标题
		/// </summary>
		public string name = "";

		/// <summary>
		/// 公告内容
		/// </summary>
		public string content = "";

		/// <summary>
		/// 公告日期
		/// </summary>
		public string date = "";

		/// <summary>
		/// 公告是否新公告
		/// </summary>
		public bool isnew = false;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "name", name);
			XmlMarshaller.Write(_writer, "content", content);
			XmlMarshaller.Write(_writer, "date", date);
			// isnew goes through the bool overload, while date stays a plain string that is never
			// parsed here.
			XmlMarshaller.Write(_writer, "isnew", isnew);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "name":
						name = XmlMarshaller.ReadString(_node);
					break;
					case "content":
						content = XmlMarshaller.ReadString(_node);
					break;
					case "date":
						date = XmlMarshaller.ReadString(_node);
					break;
					case "isnew":
						isnew = XmlMarshaller.ReadBool(_node);
					break;
				}
			}
		}
	}
}
