using System.IO;
using System.Xml;
namespace xml.cfg.equip
{
	/// <summary>
	/// 手镯
	/// </summary>
	public class Bangle : Accessory
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			// Adds nothing to the Accessory output.
			base.Write(_1);

		}

		/// <summary>
		/// 载入XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Read(XmlNode _1)
		{
			// The base class reads the shared fields, and the empty switch adds no fields of its
			// own.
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
