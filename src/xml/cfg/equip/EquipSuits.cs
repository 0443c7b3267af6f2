/*
 * Maps a suit record (id, name, a list of included int ids and a list of SuitsData bonuses) to and
 * from XML. Write emits the four elements in order, and Read dispatches on their names.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 
	/// </summary>
	public class EquipSuits : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			//includeId_Array转换为List
			XmlMarshaller.Write<int>(_1, "includeid", includeid);
			//suitsBonus_Array转换为List
			XmlMarshaller.Write<SuitsData>(_1, "suitsbonus", suitsbonus);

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
					case "includeid":
						// includeid keeps document order and any duplicate ids.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	includeid.Add( XmlMarshaller.ReadInt(_3)));
						break;
					case "suitsbonus":
						// Each suitsbonus child is built as a SuitsData by ReadObject from its
						// full type name. Both lists grow on every Read and are never cleared.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	suitsbonus.Add( XmlMarshaller.ReadObject<SuitsData>(_3, "xml.cfg.equip.SuitsData")));
						break;
				}
			}
		}

		public int id = 0;
		public string name = "";
		public readonly List<int> includeid = new List<int>();
		public readonly List<SuitsData> suitsbonus = new List<SuitsData>();
	}
}
