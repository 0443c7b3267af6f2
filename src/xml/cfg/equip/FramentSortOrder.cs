using System.IO;
using System.Xml;
namespace xml.cfg.equip
{
	/// <summary>
	/// 背包排序表
	/// </summary>
	public class FramentSortOrder : XmlMarshaller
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
		/// 背包排序规则
		/// </summary>
		public const string ITEM_SORT_ORDER= "profession,quality,level,eitemtype";
				/// <summary>
		/// 背包排序顺序
		/// </summary>
		public const string ITEM_SORT_RULE= "desc,desc,desc,desc";
	}
}
