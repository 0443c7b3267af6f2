/*
 * An Action that carries an environment name and an integer value on top of the base Action
 * fields.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class SetEnviroment : Action {
		public string name = "NULL";
		public int value = 0;
		public override void Write(TextWriter _1) {
			base.Write (_1);
			XmlMarshaller.Write(_1, "name", this.name);
			// The name must be in Enums.EctypeEnviroment; the check follows the name write, and
			// Read stores the string without checking it.
			if (!Enums.EctypeEnviroment.Contains(this.name)) {
				throw new System.Exception("EctypeEnviroment.name=" + this.name + " isn't valid enum value");
			}
			XmlMarshaller.Write(_1, "value", this.value);
		}
		public override void Read(XmlNode _1) {
			base.Read (_1);
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "name":
					this.name = XmlMarshaller.ReadString(_2);
					continue;
				case "value":
					this.value = XmlMarshaller.ReadInt(_2);
					continue;
				}
			}
		}
	}
}
