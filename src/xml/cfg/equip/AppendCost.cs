/*
 * Converts one append cost row (an item type plus the itemcost and expenses integer lists) to and
 * from XML, in the same layout as AnnealCost. Write fixes the element order and rejects a type not
 * found in Enums.EItemType. Read accepts any child order and skips names it does not know.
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
	public class AppendCost : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "type", type);
			// Validation follows the write, so an invalid type throws after its element is
			// emitted; the default "NULL" passes only if EItemType contains it.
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
						// Ints are appended in document order and never cleared, so duplicates are
						// kept and reading twice into one instance doubles the entries.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	itemcost.Add( XmlMarshaller.ReadInt(_3)));
						break;
					case "expenses":
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	expenses.Add( XmlMarshaller.ReadInt(_3)));
						break;
				}
			}
		}
				/// <summary>
		/// 等价itemid为10400006的道具
		/// </summary>
		public const int COST_ITEM_ID= 10400006;
				/// <summary>
		/// 等价配饰强化道具消耗强化材料10400037
		/// </summary>
		public const int ACCESSORY_COST_ITEM_ID= 10400037;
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
