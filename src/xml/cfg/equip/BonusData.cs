/*
 * Pairs an integer bonuslevel with a list of EquipPropertyData entries and converts both to and
 * from XML. The list goes through the generic list writer and is read back element by element.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 
	/// </summary>
	public class BonusData : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "bonuslevel", bonuslevel);
			//propertyList_Array转换为List
			XmlMarshaller.Write<EquipPropertyData>(_1, "bonusvalue", bonusvalue);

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
					case "bonuslevel":
						bonuslevel = XmlMarshaller.ReadInt(node);
						break;
					case "bonusvalue":
						// Each child is built as an EquipPropertyData by ReadObject using its full
						// type name, then appended in document order.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	bonusvalue.Add( XmlMarshaller.ReadObject<EquipPropertyData>(_3, "xml.cfg.equip.EquipPropertyData")));
						break;
				}
			}
		}

		public int bonuslevel = 0;
		public readonly List<EquipPropertyData> bonusvalue = new List<EquipPropertyData>();
	}
}
