/*
 * Maps one row (an integer id, a name and a list of item ids) to and from XML. Write emits id,
 * name and itemcost in that order, and Read fills the fields by element name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 参考表605itemcost
	/// </summary>
	public class AnnealItemCost : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			XmlMarshaller.Write<int>(_1, "itemcost", itemcost);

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
					case "itemcost":
						// Each child is read as an int and appended. Elements missing from the
						// node leave id at 0, name empty and the list as it was.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	itemcost.Add( XmlMarshaller.ReadInt(_3)));
						break;
				}
			}
		}

		public int id = 0;
		public string name = "";
		/// <summary>
		/// 所消耗的强化材料itemid
		/// </summary>
		public readonly List<int> itemcost = new List<int>();
	}
}
