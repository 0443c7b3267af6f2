/*
 * Serialises one Dress record to and from XML: display fields, four enum-backed strings, an
 * int-to-string modelname map, two condition objects (viplimit and price) and a list of
 * EquipPropertyData. Write emits every field in a fixed order and throws as soon as showmode,
 * gainfunction, sex or quality is missing from its Enums set, so the elements before it are
 * already written. Read dispatches on element names, so their order does not matter, unrecognised
 * elements are skipped and absent ones keep their defaults.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.cmd.condition;
namespace xml.cfg.equip
{
	/// <summary>
	/// 
	/// </summary>
	public class Dress : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "icon", icon);
			Write(_1, "displayorder", displayorder);
			Write(_1, "showmode", showmode);
			// The enum-backed strings default to "NULL", so a record whose showmode was never set
			// is written only if EquipTitleShowMode contains that value; the same holds for the
			// three later checks.
			if(!Enums.EquipTitleShowMode.Contains(showmode)){
			    throw new Exception("EquipTitleShowMode.showmode=" + showmode + " isn't valid enum value");
			}
			//modelNameMap_Array转换为IDictionary
			XmlMarshaller.Write<int, string>(_1, "modelname", modelname);
			Write(_1, "introduction", introduction);
			Write(_1, "gainfunction", gainfunction);
			if(!Enums.GetDressFunction.Contains(gainfunction)){
			    throw new Exception("GetDressFunction.gainfunction=" + gainfunction + " isn't valid enum value");
			}
			Write(_1, "quickbuy", quickbuy);
			Write(_1, "viplimit", viplimit);
			Write(_1, "price", price);
			Write(_1, "sex", sex);
			if(!Enums.GenderType.Contains(sex)){
			    throw new Exception("GenderType.sex=" + sex + " isn't valid enum value");
			}
			Write(_1, "gainpage", gainpage);
			Write(_1, "quality", quality);
			if(!Enums.EItemColor.Contains(quality)){
			    throw new Exception("EItemColor.quality=" + quality + " isn't valid enum value");
			}
			//propertyList_Array转换为List
			XmlMarshaller.Write<EquipPropertyData>(_1, "propertylist", propertylist);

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
					case "icon":
						icon = XmlMarshaller.ReadString(node);
						break;
					case "displayorder":
						displayorder = XmlMarshaller.ReadInt(node);
						break;
					case "showmode":
						showmode = XmlMarshaller.ReadString( node );
						break;
					case "modelname":
						// Each entry child must supply key and value children, fetched with
						// GetOnlyChild; the key is read as an int and the value as a string.
						// Dictionary.Add throws ArgumentException on a repeated key, so two
						// entries with the same key, or a second Read into the same instance,
						// fail.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	modelname.Add( XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(_3,"key")), XmlMarshaller.ReadString(XmlMarshaller.GetOnlyChild(_3,"value"))));
						break;
					case "introduction":
						introduction = XmlMarshaller.ReadString(node);
						break;
					case "gainfunction":
						gainfunction = XmlMarshaller.ReadString( node );
						break;
					case "quickbuy":
						quickbuy = XmlMarshaller.ReadBool(node);
						break;
					case "viplimit":
						// ReadObject builds the condition object from this node using the given
						// full type name. These two fields have no initialiser, so viplimit and
						// price stay null when their elements are absent.
						viplimit = XmlMarshaller.ReadObject<MinVipLevel>( node, "xml.cfg.cmd.condition.MinVipLevel" );
						break;
					case "price":
						price = XmlMarshaller.ReadObject<YuanBao>( node, "xml.cfg.cmd.condition.YuanBao" );
						break;
					case "sex":
						sex = XmlMarshaller.ReadString( node );
						break;
					case "gainpage":
						gainpage = XmlMarshaller.ReadString(node);
						break;
					case "quality":
						quality = XmlMarshaller.ReadString( node );
						break;
					case "propertylist":
						// Property entries are appended in document order and never cleared.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	propertylist.Add( XmlMarshaller.ReadObject<EquipPropertyData>(_3, "xml.cfg.equip.EquipPropertyData")));
						break;
				}
			}
		}
				/// <summary>
		/// 默认时装id
		/// </summary>
		public const int DEFAULT_DRESSID= 55000001;
				/// <summary>
		/// 开启等级
		/// </summary>
		public const int OPEN_LEVEL= 10;
		public int id = 0;
		public string name = "";
		public string icon = "";
		public int displayorder = 0;
		public string showmode = "NULL";
		/// <summary>
		/// 不同性别角色对应的模型id
		/// </summary>
		public readonly Dictionary<int,string> modelname = new Dictionary<int,string>();
		public string introduction = "";
		public string gainfunction = "NULL";
		public MinVipLevel viplimit;
		public xml.cfg.cmd.condition.YuanBao price;
		/// <summary>
		/// 是否支持快捷购买
		/// </summary>
		public bool quickbuy = false;
		/// <summary>
		/// 性别
		/// </summary>
		public string sex = "NULL";
		public string gainpage = "";
		public string quality = "NULL";
				/// <summary>
		/// 属性信息
		/// </summary>
		public readonly List<EquipPropertyData> propertylist = new List<EquipPropertyData>();
			}
}
