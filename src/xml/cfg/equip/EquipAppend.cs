/*
 * Maps one row of id, name and an EnhanceData list to and from XML, in the same layout as
 * EquipAnneal but without its failure constants.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 装备强化基础加成表
	/// </summary>
	public class EquipAppend : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			//addData_Array转换为List
			XmlMarshaller.Write<EnhanceData>(_1, "adddata", adddata);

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
					case "adddata":
						// Each adddata child becomes a new EnhanceData through ReadObject and is
						// appended. Absent elements leave id at 0, name empty and the list
						// unchanged.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	adddata.Add( XmlMarshaller.ReadObject<EnhanceData>(_3, "xml.cfg.equip.EnhanceData")));
						break;
				}
			}
		}

		public int id = 0;
		public string name = "";
		public readonly List<EnhanceData> adddata = new List<EnhanceData>();
	}
}
