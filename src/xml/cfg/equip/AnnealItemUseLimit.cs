/*
 * Carries one row of an id, a name and a list of boolean flags, writes them in that order, and
 * reads them back by element name through XmlMarshaller.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 参考表606itemuselimit
	/// </summary>
	public class AnnealItemUseLimit : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			XmlMarshaller.Write<bool>(_1, "uselimit", uselimit);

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
					case "uselimit":
						// Each child is parsed with ReadBool and appended, so the flags keep their
						// document order and index positions; repeated reads accumulate.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	uselimit.Add( XmlMarshaller.ReadBool(_3)));
						break;
				}
			}
		}

		public int id = 0;
		public string name = "";
		/// <summary>
		/// 所消耗的强化材料可否吸收标记
		/// </summary>
		public readonly List<bool> uselimit = new List<bool>();
	}
}
