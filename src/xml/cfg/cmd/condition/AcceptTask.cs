/*
 * Holds one task id as a condition that round-trips through XML: Write emits the base output and
 * then taskid, and Read takes taskid from a child named taskid.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 接受任务
	public class AcceptTask : Condition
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
	} // AcceptTask
} // xml.cfg.cmd.condition
