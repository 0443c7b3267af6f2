/*
 * One star condition: a condition string, a description and an integer value, read by name and
 * written in that order. StoryEctype keeps a list of these.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class StarConditionInfo : XmlMarshaller {
		public string condition = "NULL";
		public string description = "";
		public int value = 0;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "condition", this.condition);
			// The condition must be in Enums.StarCondition or Write throws, after the condition
			// element has already been written; the default NULL passes only if that set holds it.
			if (!Enums.StarCondition.Contains(this.condition)) {
				throw new System.Exception("StarCondition.condition=" + this.condition + " isn't valid enum value");
			}
			XmlMarshaller.Write(_1, "description", this.description);
			XmlMarshaller.Write(_1, "value", this.value);
		}
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "condition":
					this.condition = XmlMarshaller.ReadString(_2);
					continue;
				case "description":
					this.description = XmlMarshaller.ReadString(_2);
					continue;
				case "value":
					this.value = XmlMarshaller.ReadInt(_2);
					continue;
				}
			}
		}
	}
}
