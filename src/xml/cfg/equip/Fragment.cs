/*
 * Serialises one Fragment record of thirteen fields to and from XML. Write emits them in a fixed
 * order from id through number, and quality is the only field validated, against Enums.EItemColor.
 * Read dispatches on element names and leaves defaults for anything absent.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
namespace xml.cfg.equip
{
	/// <summary>
	/// 碎片道具
	/// </summary>
	public class Fragment : XmlMarshaller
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
			Write(_1, "level", level);
			Write(_1, "quality", quality);
			// An invalid quality throws after id through quality have been written, so prize
			// through number are never emitted.
			if(!Enums.EItemColor.Contains(quality)){
			    throw new Exception("EItemColor.quality=" + quality + " isn't valid enum value");
			}
			Write(_1, "prize", prize);
			Write(_1, "professionlimit", professionlimit);
			Write(_1, "bindtype", bindtype);
			Write(_1, "introduction", introduction);
			Write(_1, "maxpile", maxpile);
			Write(_1, "cansell", cansell);
			Write(_1, "equipID", equipID);
			Write(_1, "number", number);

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
					case "level":
						level = XmlMarshaller.ReadInt(node);
						break;
					case "quality":
						quality = XmlMarshaller.ReadString( node );
						break;
					case "prize":
						prize = XmlMarshaller.ReadInt(node);
						break;
					case "professionlimit":
						// professionlimit and bindtype are nested objects built by ReadObject.
						// They stay null when absent, and a second element with the same name
						// replaces the first.
						professionlimit = XmlMarshaller.ReadObject<ProfessionLimit>( node, "xml.cfg.cmd.condition.ProfessionLimit" );
						break;
					case "bindtype":
						bindtype = XmlMarshaller.ReadObject<BindType>( node, "xml.cfg.cmd.action.BindType" );
						break;
					case "introduction":
						introduction = XmlMarshaller.ReadString(node);
						break;
					case "maxpile":
						maxpile = XmlMarshaller.ReadInt(node);
						break;
					case "cansell":
						// cansell is parsed with ReadBool and stays false if its element is
						// missing.
						cansell = XmlMarshaller.ReadBool(node);
						break;
					case "equipID":
						// The string switch compares exactly, so only an element named equipID
						// with this casing matches; a lower-case equipid falls through and is
						// ignored.
						equipID = XmlMarshaller.ReadInt(node);
						break;
					case "number":
						number = XmlMarshaller.ReadInt(node);
						break;
				}
			}
		}

		public int id = 0;
		public string name = "";
		public string icon = "";
		public int level = 0;
		public string quality = "NULL";
		public int prize = 0;
		public xml.cfg.cmd.condition.ProfessionLimit professionlimit;
		public xml.cfg.cmd.action.BindType bindtype;
		public string introduction = "";
		public int maxpile = 0;
		/// <summary>
		/// 出售
		/// </summary>
		public bool cansell = false;
		public int equipID = 0;
		public int number = 0;
	}
}
