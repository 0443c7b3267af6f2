/*
 * One level-up row: a required level plus two requirement objects whose type names, as passed to
 * ReadObject, lie in the condition namespace. The row is written and read as three named elements.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;

namespace xml.cfg.skill
{
  public class SkillLvlupData : XmlMarshaller
  {
    public int requirelvl=0;
    /// <summary>
    /// Both requirement objects start as null and stay null when their element is missing from the
    /// node, so code reading them must allow for null.
    /// </summary>
    public XuNiBi requirecurrency1 = null;
    public ZaoHua requirecurrency2 = null;

    override public void Write(TextWriter _1)
    {
      XmlMarshaller.Write(_1, "requirelvl", this.requirelvl);
      XmlMarshaller.Write(_1, "requirecurrency1", requirecurrency1);
      XmlMarshaller.Write(_1, "requirecurrency2", requirecurrency2);
    }

    override public void Read (XmlNode _1)
    {
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "requirelvl":
          this.requirelvl = XmlMarshaller.ReadInt(node);
          break;
        case "requirecurrency1":
          this.requirecurrency1 = XmlMarshaller.ReadObject<XuNiBi>(node, "xml.cfg.cmd.condition.XuNiBi");
          break;
        case "requirecurrency2":
          this.requirecurrency2 = XmlMarshaller.ReadObject<ZaoHua>(node, "xml.cfg.cmd.condition.ZaoHua");
          break;
        }
      }
    }
  }
}
