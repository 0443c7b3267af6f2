using System.IO;
using System.Xml;

namespace xml.cfg.family
{
	/// <summary>
	/// Pairs a task id with an npc id; both default to zero when absent.
	/// </summary>
	public class FamilyTask : XmlMarshaller
	{
		public int task = 0;

		public int npc = 0;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"task",this.task);
			XmlMarshaller.Write(_1,"npc",this.npc);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "task":
					this.task = XmlMarshaller.ReadInt(_2);
					break;
				case "npc":
					this.npc = XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
