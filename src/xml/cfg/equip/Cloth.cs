using System.IO;
using System.Xml;
namespace xml.cfg.equip
{
	/// <summary>
	/// 衣服
	/// </summary>
	public class Cloth : MainEquip
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			// The base fields are written first, then the two model ids.
			base.Write(_1);
			Write(_1, "male", male);
			Write(_1, "female", female);

		}

		/// <summary>
		/// 载入XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Read(XmlNode _1)
		{
			// The base reads the shared fields; this loop picks out only male and female.
			base.Read(_1);
			foreach(XmlNode node in XmlMarshaller.GetChilds(_1))
			{
				switch(node.Name)
				{
					case "male":
						male = XmlMarshaller.ReadString( node );
						break;
					case "female":
						female = XmlMarshaller.ReadString( node );
						break;
				}
			}
		}

		/// <summary>
		/// 男模型id
		/// </summary>
		public string male = "";
		/// <summary>
		/// 女模型id
		/// </summary>
		public string female = "";
	}
}
