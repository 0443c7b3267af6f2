/*
 * Holds a passive-skill entry made of an id, three display strings and an int named passivebuffid,
 * and reads and writes it as XML child elements in that order. Read ignores unrecognized elements,
 * and absent ones keep their defaults of 0 and empty string.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class PassiveSkill : XmlMarshaller
  {
    public int id=0;
    public string name="";
    public string icon="";
    public string introduction="";
    public int passivebuffid=0;

    override public void Write(TextWriter _1)
    {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "name", this.name);
      XmlMarshaller.Write(_1, "icon", this.icon);
      XmlMarshaller.Write(_1, "introduction", this.introduction);
      XmlMarshaller.Write(_1, "passivebuffid", this.passivebuffid);
    }

    override public void Read (XmlNode _1)
    {
      // If an element appears twice, the later value replaces the earlier one, because each case
      // simply assigns.
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "id":
          this.id = XmlMarshaller.ReadInt(node);
          break;
        case "name":
          this.name = XmlMarshaller.ReadString(node);
          break;
        case "icon":
          this.icon = XmlMarshaller.ReadString(node);
          break;
        case "introduction":
          this.introduction = XmlMarshaller.ReadString(node);
          break;
        case "passivebuffid":
          this.passivebuffid = XmlMarshaller.ReadInt(node);
          break;
        }
      }
    }
  }
}
