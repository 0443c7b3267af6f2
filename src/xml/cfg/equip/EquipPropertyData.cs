/*
 * Holds one property as an AttrId name and a float value. Write emits them in that order and
 * checks propertytype against Enums.AttrId; Read gets them back by element name.
 */
using System;
using System.IO;
using System.Xml;
namespace xml.cfg.equip
{
	/// <summary>
	/// 属性模块
	/// </summary>
	public class EquipPropertyData : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "propertytype", propertytype);
			// The exception comes after propertytype is written but before value, so a failed
			// record holds only its name.
			if(!Enums.AttrId.Contains(propertytype)){
			    throw new Exception("AttrId.propertytype=" + propertytype + " isn't valid enum value");
			}
			Write(_1, "value", value);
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
					case "propertytype":
						propertytype = XmlMarshaller.ReadString( node );
						break;
					case "value":
						// value is parsed with ReadFloat, so fractional amounts are kept; an
						// absent element leaves 0.
						value = XmlMarshaller.ReadFloat(node);
						break;
				}
			}
		}

		/// <summary>
		/// 属性类型
		/// </summary>
		public string propertytype = "NULL";
		/// <summary>
		/// 属性值
		/// </summary>
		public float value = 0F;
	}
}
