using System.IO;
using System.Xml;
namespace xml.cfg.equip
{
	/// <summary>
	/// 装备排序表
	/// </summary>
	public class EquipSortOrder : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
		}

		/// <summary>
		/// 载入XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Read(XmlNode _1)
		{
			// No fields are read or written; only the constants matter.
			foreach(XmlNode node in XmlMarshaller.GetChilds(_1))
			{
				switch(node.Name)
				{
				}
			}
		}
				/// <summary>
		/// 装备排序规则
		/// </summary>
		public const string EQUIP_SORT_ORDER= "profession,quality,level,type";
				/// <summary>
		/// 装备排序顺序
		/// </summary>
		public const string EQUIP_SORT_RULE= "desc,desc,desc,desc";
	}
}
