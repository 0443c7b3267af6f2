/*
 * Configures a kill-monster task goal: which monster and how many, plus a drop item with its
 * count, chance and two flags. Write emits the seven fields in declaration order. Read assigns
 * them by element name, so their order in the XML is free.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.task{
	public class KillMonsterData : XmlMarshaller{
		public int monsterid = 0;
		public int monstercount = 0;
		public int dropitemid = 0;
		public int dropitemcount = 0;
		/// <summary>
		/// Read as a float with no range check; nothing here clamps it or ties it to dropitemcount.
		/// </summary>
		public float probability = 0f;
		public bool rolelevellimit = false;
		public bool droponeinteam = false;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "monsterid",monsterid);
			XmlMarshaller.Write(_1, "monstercount",monstercount);
			XmlMarshaller.Write(_1, "dropitemid",dropitemid);
			XmlMarshaller.Write(_1, "dropitemcount",dropitemcount);
			XmlMarshaller.Write(_1, "probability",probability);
			XmlMarshaller.Write(_1, "rolelevellimit",rolelevellimit);
			XmlMarshaller.Write(_1, "droponeinteam",droponeinteam);
		} 
		/// <summary>
		/// Fields whose elements are missing stay 0 or false.
		/// </summary>
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "monsterid":
						monsterid = XmlMarshaller.ReadInt(_2);
						break;
					case "monstercount":
						monstercount = XmlMarshaller.ReadInt(_2);
						break;
					case "dropitemid":
						dropitemid = XmlMarshaller.ReadInt(_2);
						break;
					case "dropitemcount":
						dropitemcount = XmlMarshaller.ReadInt(_2);
						break;
					case "probability":
						probability = XmlMarshaller.ReadFloat(_2);
						break;
					case "rolelevellimit":
						rolelevellimit = XmlMarshaller.ReadBool(_2);
						break;
					case "droponeinteam":
						droponeinteam = XmlMarshaller.ReadBool(_2);
						break;
				} 
			} 
		} 
	} 
}
