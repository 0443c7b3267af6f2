/*
 * Converts one cost row (an item type plus the itemcost and expenses integer lists) to and from
 * XML through XmlMarshaller. Write emits the three elements in a fixed order and checks type
 * against Enums.EItemType. Read matches children by element name, so their order does not matter
 * and unknown elements are ignored.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 
	/// </summary>
	public class AnnealCost : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "type", type);
			// The check runs after type has been written, so an invalid value throws with that
			// element already in the writer and neither list written.
			if(!Enums.EItemType.Contains(type)){
			    throw new Exception("EItemType.type=" + type + " isn't valid enum value");
			}
			//itemcost_Array转换为List
			XmlMarshaller.Write<int>(_1, "itemcost", itemcost);
			//expenses_Array转换为List
			XmlMarshaller.Write<int>(_1, "expenses", expenses);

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
					case "type":
						type = XmlMarshaller.ReadString( node );
						break;
					case "itemcost":
						// Children are appended in document order and the readonly list is never
						// cleared, so a second Read on the same instance adds to the entries
						// already there.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	itemcost.Add( XmlMarshaller.ReadInt(_3)));
						break;
					case "expenses":
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	expenses.Add( XmlMarshaller.ReadInt(_3)));
						break;
				}
			}
		}
				/// <summary>
		/// 等价itemid为10400001的道具
		/// </summary>
		public const int COST_ITEM_ID= 10400001;
				/// <summary>
		/// 等价配饰强化道具消耗强化材料10400036
		/// </summary>
		public const int ACCESSORY_COST_ITEM_ID= 10400036;
				/// <summary>
		/// 装备类型
		/// </summary>
		public string type = "NULL";
				/// <summary>
		/// 强化材料
		/// </summary>
		public readonly List<int> itemcost = new List<int>();

				/// <summary>
		/// 铜币消耗
		/// </summary>
		public readonly List<int> expenses = new List<int>();
			}
}
