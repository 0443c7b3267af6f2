/*
 * Describes one line of task dialogue (role, npc, position, text, action, voice, delay and frame
 * type) and marshals it to XML. role, pos and action are kept as strings but must belong to the
 * matching Enums sets. Write enforces this, while Read stores whatever text it finds.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.task{
	/**
	 *任务对白
	 */
	public class DialogueInfo : XmlMarshaller{
		public string role = "NULL";
		public int npcid = 0;
		public string pos = "NULL";
		public string dialogcontent = "";
		public string action = "NULL";
		public int voiceid = 0;
		public int delay = 0;
		public int dialogframetype = 0;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "role",role);
			// Each enum check runs after its value is passed to the writer. An unlisted value
			// throws System.Exception, and every later field is left unwritten.
			if(!Enums.EDialogueRoleType.Contains(role)) throw new System.Exception("EDialogueRoleType.role="+role+" isn't valid enum value");
			XmlMarshaller.Write(_1, "npcid",npcid);
			XmlMarshaller.Write(_1, "pos",pos);
			if(!Enums.EDialoguePosType.Contains(pos)) throw new System.Exception("EDialoguePosType.pos="+pos+" isn't valid enum value");
			XmlMarshaller.Write(_1, "dialogcontent",dialogcontent);
			XmlMarshaller.Write(_1, "action",action);
			if(!Enums.EDialogueActionType.Contains(action)) throw new System.Exception("EDialogueActionType.action="+action+" isn't valid enum value");
			XmlMarshaller.Write(_1, "voiceid",voiceid);
			XmlMarshaller.Write(_1, "delay",delay);
			XmlMarshaller.Write(_1, "dialogframetype",dialogframetype);
		} 
		public override void Read(XmlNode _1){
			// Child order does not matter. A repeated element overwrites the earlier value, and
			// absent ones keep the defaults above.
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "role":
						role = XmlMarshaller.ReadString(_2);
						break;
					case "npcid":
						npcid = XmlMarshaller.ReadInt(_2);
						break;
					case "pos":
						pos = XmlMarshaller.ReadString(_2);
						break;
					case "dialogcontent":
						dialogcontent = XmlMarshaller.ReadString(_2);
						break;
					case "action":
						action = XmlMarshaller.ReadString(_2);
						break;
					case "voiceid":
						voiceid = XmlMarshaller.ReadInt(_2);
						break;
					case "delay":
						delay = XmlMarshaller.ReadInt(_2);
						break;
					case "dialogframetype":
						dialogframetype = XmlMarshaller.ReadInt(_2);
						break;
				} 
			} 
		} 
	} 
}
