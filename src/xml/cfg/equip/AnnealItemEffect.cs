/*
 * Serialises one effect row (id, name, an integer lostcontrol and an integer effect list) to and
 * from XML through XmlMarshaller. Read dispatches on element names and leaves the defaults for any
 * absent element.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 参考表608itemeffect
	/// </summary>
	public class AnnealItemEffect : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "lostcontrol", lostcontrol);
			XmlMarshaller.Write<int>(_1, "effect", effect);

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
					case "id":
						id = XmlMarshaller.ReadInt(node);
						break;
					case "name":
						name = XmlMarshaller.ReadString(node);
						break;
					case "lostcontrol":
						lostcontrol = XmlMarshaller.ReadInt(node);
						break;
					case "effect":
						// Values are stored raw. Per the list's comment they are scaled by
						// RATE_BASE_NUMBER, so an entry of 2500 gives 2500 / 10000 = 0.25.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	effect.Add( XmlMarshaller.ReadInt(_3)));
						break;
				}
			}
		}

		public const int RATE_BASE_NUMBER= 10000;
		public int id = 0;
		public string name = "";
		public int lostcontrol = 0;
		/// <summary>
		/// 所消耗的强化材料effect,作用列表1-10为一个效果，万分比增减(除以10000)
		/// </summary>
		public readonly List<int> effect = new List<int>();
	}
}
