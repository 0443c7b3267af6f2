/*
 * Maps one row (id, name and a list of EnhanceData) to and from XML. Each adddata child is parsed
 * as its own EnhanceData object.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 装备强化基础加成表
	/// </summary>
	public class EquipAnneal : XmlMarshaller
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
						// Entries are built by ReadObject from the full type name and appended in
						// order; the list is not cleared between reads.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	adddata.Add( XmlMarshaller.ReadObject<EnhanceData>(_3, "xml.cfg.equip.EnhanceData")));
						break;
				}
			}
		}
				/// <summary>
		/// 强化失败系数随强化等级的变化(强化等级5级以内不会导致强化降级)
		/// </summary>
		public static readonly int[] FAIL_REDUCE_NUMBER= {0,0,0,0,0,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1};
				/// <summary>
		/// 强化5级以下强化失败不会退级
		/// </summary>
		public const int FAIL_REDUCE_BASELEVEL= 5;
		/// <summary>
		/// FAIL_REDUCE_NUMBER above has 20 entries, the same as Equip.MAX_ANNEAL_LEVEL. Indices 0
		/// to 4 hold 0 and indices 5 to 19 hold 1, so its five leading zeros match
		/// FAIL_REDUCE_BASELEVEL.
		/// </summary>
		public int id = 0;
		public string name = "";
		public readonly List<EnhanceData> adddata = new List<EnhanceData>();
	}
}
