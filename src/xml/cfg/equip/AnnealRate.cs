using System.IO;
using System.Xml;
namespace xml.cfg.equip
{
	/// <summary>
	/// 熔炼暴击配置
	/// </summary>
	public class AnnealRate : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			// Only level and rate are saved; the constant below is not written.
			Write(_1, "level", level);
			Write(_1, "rate", rate);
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
					case "level":
						level = XmlMarshaller.ReadInt(node);
						break;
					// rate is kept as a raw int, and dividing by RATE_BASE_NUMBER (10000) turns
					// 500 into 0.05.
					case "rate":
						rate = XmlMarshaller.ReadInt(node);
						break;
				}
			}
		}
			/// <summary>
		/// 计算公式中的系数，用于扩大比例
		/// </summary>
		public const int RATE_BASE_NUMBER= 10000;
		public int level = 0;
		public int rate = 0;
	}
}
