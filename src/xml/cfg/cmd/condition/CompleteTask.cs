/*
 * Holds one task id, written after the base output and read from a taskid child. Any other
 * children are ignored and a missing one leaves 0.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 完成任务
	public class CompleteTask : Condition
	{
		// 任务ID
		public int taskid = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "taskid", taskid);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "taskid":
					taskid = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // CompleteTask
} // xml.cfg.cmd.condition
