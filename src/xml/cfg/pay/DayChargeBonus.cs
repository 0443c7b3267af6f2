/*
 * Holds one daily charge bonus entry: an id, a group id, a description and two labels, a num and a
 * MultiBonus reward. Fields are written in declaration order and read back by element name.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pay
{
	public class DayChargeBonus : XmlMarshaller
	{
		public int id = 0;
		public int groupid = 0;
		public string description = "";
		public string unfinishlabel = "";
		public string finishedlabel = "";
		public int num = 0;
		/// <summary>
		/// Has no initializer, so reward is null until a reward element is read.
		/// </summary>
		public cmd.action.MultiBonus reward;
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"id", id);
			XmlMarshaller.Write(_1,"groupid", groupid);
			XmlMarshaller.Write(_1,"description", description);
			XmlMarshaller.Write(_1,"unfinishlabel", unfinishlabel);
			XmlMarshaller.Write(_1,"finishedlabel", finishedlabel);
			XmlMarshaller.Write(_1,"num", num);
			XmlMarshaller.Write(_1,"reward", reward);
		}
		
		public override void Read(XmlNode _0)
		{
			// Every field is optional in the XML: fields whose names are not found keep their
			// defaults, and unknown children are ignored by the default case.
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "id": 
						id = XmlMarshaller.ReadInt(_1);
						break;
					
					case "groupid": 
						groupid = XmlMarshaller.ReadInt(_1);
						break;
					
					case "description": 
						description = XmlMarshaller.ReadString(_1);
						break;
					
					case "unfinishlabel": 
						unfinishlabel = XmlMarshaller.ReadString(_1);
						break;
					
					case "finishedlabel": 
						finishedlabel = XmlMarshaller.ReadString(_1);
						break;
					
					case "num": 
						num = XmlMarshaller.ReadInt(_1);
						break;
					
					case "reward": 
						reward = XmlMarshaller.ReadObject<cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
						break;
					
					default: break;
				}
			}
		}
	}
	
}
