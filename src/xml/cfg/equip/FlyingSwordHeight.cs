/*
 * Holds one offsety value for a faction and gender pair, together with an id, and converts it to
 * and from XML. Write validates faction against Enums.EProfessionType and gender against
 * Enums.GenderType, each after writing it. Read fills the fields by element name.
 */
using System;
using System.IO;
using System.Xml;
namespace xml.cfg.equip
{
	/// <summary>
	/// 剑灵高度偏移
	/// </summary>
	public class FlyingSwordHeight : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "faction", faction);
			// If faction fails, the exception stops Write before gender or offsety are emitted.
			if(!Enums.EProfessionType.Contains(faction)){
			    throw new Exception("EProfessionType.faction=" + faction + " isn't valid enum value");
			}
			Write(_1, "gender", gender);
			if(!Enums.GenderType.Contains(gender)){
			    throw new Exception("GenderType.gender=" + gender + " isn't valid enum value");
			}
			Write(_1, "offsety", offsety);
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
					case "faction":
						faction = XmlMarshaller.ReadString( node );
						break;
					case "gender":
						gender = XmlMarshaller.ReadString( node );
						break;
					case "offsety":
						// Read as a float; missing elements leave the 0 and "NULL" defaults in
						// place.
						offsety = XmlMarshaller.ReadFloat(node);
						break;
				}
			}
		}

		public int id = 0;
		public string faction = "NULL";
		/// <summary>
		/// 性别
		/// </summary>
		public string gender = "NULL";
		public float offsety = 0F;
	}
}
