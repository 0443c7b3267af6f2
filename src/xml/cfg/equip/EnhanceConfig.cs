/*
 * Holds three integers (level, anneallimit and appendlimit) and maps them to and from XML elements
 * of the same names. Write uses a fixed order, while Read matches by name and leaves 0 for any
 * element that is not present.
 */
using System.IO;
using System.Xml;
namespace xml.cfg.equip
{
	/// <summary>
	/// 强化等级限制配置
	/// </summary>
	public class EnhanceConfig : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "level", level);
			Write(_1, "anneallimit", anneallimit);
			Write(_1, "appendlimit", appendlimit);
		}

		/// <summary>
		/// 载入XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Read(XmlNode _1)
		{
			foreach(XmlNode node in XmlMarshaller.GetChilds(_1))
			{
				switch(node.Name)
				{
					case "level":
						level = XmlMarshaller.ReadInt(node);
						break;
					case "anneallimit":
						anneallimit = XmlMarshaller.ReadInt(node);
						break;
					case "appendlimit":
						// A repeated element overwrites the field, so the last one in the node
						// wins.
						appendlimit = XmlMarshaller.ReadInt(node);
						break;
				}
			}
		}

		public int level = 0;
		public int anneallimit = 0;
		public int appendlimit = 0;
	}
}
