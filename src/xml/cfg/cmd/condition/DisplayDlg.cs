/*
 * Carries an int open flag and a dialog name string, both written after the base output and each
 * read from its matching child.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// NPC对话窗口
	public class DisplayDlg : Condition
	{
		// 1表示唤起，0表示关闭
		public int open = 0;

		// 对话窗口名称
		public string dialogname = "";

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "open", open);
			Write(w, "dialogname", dialogname);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "open":
					// ReadInt accepts any integer, and nothing here limits open to 0 or 1.
					open = ReadInt(n);
					break;
				case "dialogname":
					dialogname = ReadString(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // DisplayDlg
} // xml.cfg.cmd.condition
