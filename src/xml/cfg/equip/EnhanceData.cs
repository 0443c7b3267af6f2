/*
 * Pairs an AttrId property name with a list of integer add values and serialises both. Write
 * rejects an addpropertyid missing from Enums.AttrId only after that name has been written.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace xml.cfg.equip
{
	/// <summary>
	/// 强化加成属性
	/// </summary>
	public class EnhanceData : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "addpropertyid", addpropertyid);
			if(!Enums.AttrId.Contains(addpropertyid)){
			    throw new Exception("AttrId.addpropertyid=" + addpropertyid + " isn't valid enum value");
			}
			//addValues_Array转换为List
			XmlMarshaller.Write<int>(_1, "addvalues", addvalues);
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
					case "addpropertyid":
						addpropertyid = XmlMarshaller.ReadString( node );
						break;
					case "addvalues":
						// Values are appended in document order. With no addvalues element the
						// list stays empty and addpropertyid keeps "NULL", which Write accepts
						// only if AttrId contains it.
						XmlMarshaller.GetChilds(node).ForEach(_3 =>	addvalues.Add( XmlMarshaller.ReadInt(_3)));
						break;
				}
			}
		}

		public string addpropertyid = "NULL";
		public readonly List<int> addvalues = new List<int>();
	}
}
