using System.IO;
using System.Xml;
namespace xml.cfg.equip
{
	/// <summary>
	/// 帽子
	/// </summary>
	public class Hat : MainEquip
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			// Adds nothing to the MainEquip output.
			base.Write(_1);

		}

		/// <summary>
		/// 载入XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Read(XmlNode _1)
		{
			// The base class reads every field; the empty switch adds no fields of its own.
			base.Read(_1);
			foreach(XmlNode node in XmlMarshaller.GetChilds(_1))
			{
				switch(node.Name)
				{
				}
			}
		}

	}
}
