/*
 * Stores one transition record, an id, two state-name strings and a float duration, written as
 * four elements in declaration order and read back by matching child element names.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
  public class PlayerActionCrossFade : XmlMarshaller
  {
    public int id=0;
    /// <summary>
    /// The two state names are kept as plain strings. Nothing here checks that they are non-empty
    /// or that they differ.
    /// </summary>
    public string statebegin="";
    public string stateend="";
    public float crossfadeduration=0;

    override public void Write(TextWriter _1)
    {
      XmlMarshaller.Write(_1, "id", this.id);
      XmlMarshaller.Write(_1, "statebegin", this.statebegin);
      XmlMarshaller.Write(_1, "stateend", this.stateend);
      XmlMarshaller.Write(_1, "crossfadeduration", this.crossfadeduration);
    }

    override public void Read (XmlNode _1)
    {
      // Elements the switch does not name are skipped, and a missing crossfadeduration leaves 0.
      foreach ( var node in XmlMarshaller.GetChilds(_1) )
      {
        switch( node.Name )
        {
        case "id":
          this.id = XmlMarshaller.ReadInt(node);
          break;
        case "statebegin":
          this.statebegin = XmlMarshaller.ReadString(node);
          break;
        case "stateend":
          this.stateend = XmlMarshaller.ReadString(node);
          break;
        case "crossfadeduration":
          this.crossfadeduration = XmlMarshaller.ReadFloat(node);
          break;
        }
      }
    }
  }
}
