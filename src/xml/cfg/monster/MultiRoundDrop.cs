/*
 * Pairs one Drop object with an integer num, each stored as a named child element.
 */
namespace xml.cfg.monster
{
	using System.Xml;
	using System.IO;

	public class MultiRoundDrop : XmlMarshaller
	{
		public xml.cfg.cmd.action.Drop drop;
		public int num = 0;

		public override void Write(TextWriter _1)
		{
			Write(_1, "drop", drop);
			Write(_1, "num", num);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "drop":
					// The Drop is read by its full type name. drop stays null when its element is
					// absent, and num stays 0.
					drop = ReadObject<xml.cfg.cmd.action.Drop>(_2, "xml.cfg.cmd.action.Drop");
					break;
				case "num":
					num = ReadInt(_2);
					break;
				}
			}
		}
	}
}
