/*
 * Links an equipid to a list of integer sfx ids and converts both to and from XML, writing equipid
 * first and reading by element name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 装备绑定特效表
	/// </summary>
	public class EquipBindSfx : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "equipid", equipid);
			//sfxList_Array转换为List
			XmlMarshaller.Write<int>(_1, "sfxlist", sfxlist);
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
					case "equipid":
						equipid = XmlMarshaller.ReadInt(node);
						break;
					case "sfxlist":
						// Ids are appended in document order, so duplicates are kept and a second
						// Read adds to the list.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	sfxlist.Add( XmlMarshaller.ReadInt(_3)));
						break;
				}
			}
		}

		public int equipid = 0;
		public readonly List<int> sfxlist = new List<int>();
	}
}
