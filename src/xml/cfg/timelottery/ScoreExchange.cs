/*
 * Defines a score-exchange tier: the score needed, icons for the unlocked and locked states, and a
 * MultiBonus reward. All are stored as XML elements and read back by name.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.action;

namespace xml.cfg.timelottery{
	//ScoreExchange scoreexchange配置
	public class ScoreExchange : XmlMarshaller{
		public int needscore = 0;
		public string iconunlock = "";
		public string iconlocked = "";
		/// <summary>
		/// Left null if no bonus element appears; Write passes it along as is.
		/// </summary>
		public xml.cfg.cmd.action.MultiBonus bonus;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "needscore",needscore);
			XmlMarshaller.Write(_1, "iconunlock",iconunlock);
			XmlMarshaller.Write(_1, "iconlocked",iconlocked);
			XmlMarshaller.Write(_1,"bonus",bonus);
		}
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "needscore":
						// needscore is read without bounds; for example, 0 or a negative value
						// loads unchanged.
						needscore = XmlMarshaller.ReadInt(_2);
						break;
					case "iconunlock":
						iconunlock = XmlMarshaller.ReadString(_2);
						break;
					case "iconlocked":
						iconlocked = XmlMarshaller.ReadString(_2);
						break;
					case "bonus":
						bonus = XmlMarshaller.ReadObject<MultiBonus>(_2,"xml.cfg.cmd.action.MultiBonus");
						break;
				} 
			} 
		} 
	} 
}
