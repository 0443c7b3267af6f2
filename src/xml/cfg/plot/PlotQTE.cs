/*
 * Describes a PlotQTE: a string index and an ordered list of QTEButton entries, each with a mode
 * checked against Enums.QTEModeType, a count, a number and a float position. PlotQTE.Read appends
 * one QTEButton per child of buttons; Write emits index, then the list.
 */
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.plot
{
    public class QTEButton : XmlMarshaller
    {
        public string mode = "NULL";
        public int count = 0;
        public int number = 0;
        public float posx = 0;
        public float posy = 0;
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "mode", mode);
            // The mode check runs after mode is written, so an invalid value throws with mode
            // already on the writer and count, number, posx and posy not yet written.
            if (!Enums.QTEModeType.Contains(mode)) throw new System.Exception("QTEModeType.mode=" + mode + " isn't valid enum value");
            XmlMarshaller.Write(_1, "count", count);
            XmlMarshaller.Write(_1, "number", number);
            XmlMarshaller.Write(_1, "posx", posx);
            XmlMarshaller.Write(_1, "posy", posy);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "mode": mode = XmlMarshaller.ReadString(child); break;
                    case "count": count = XmlMarshaller.ReadInt(child); break;
                    case "number": number = XmlMarshaller.ReadInt(child); break;
                    case "posx": posx = XmlMarshaller.ReadFloat(child); break;
                    case "posy": posy = XmlMarshaller.ReadFloat(child); break;
                }
            }
        }
    }
    
    public class PlotQTE : XmlMarshaller
    {
        /// <summary>
        /// timeScale (0.005f) is a constant that Write and Read never touch, so it is not stored in
        /// the XML.
        /// </summary>
        public const float timeScale = 0.005f;
        public string index = "";
        public readonly List<QTEButton> buttons = new List<QTEButton>();
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "index", index);
            XmlMarshaller.Write(_1, "buttons", buttons);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "index": index = XmlMarshaller.ReadString(child); break;
                    case "buttons": 
                        // Buttons are appended in document order and the list is never cleared, so
                        // a repeated buttons element adds to it.
                        XmlMarshaller.GetChilds(child).ForEach(_3 => buttons.Add(XmlMarshaller.ReadObject<QTEButton>(_3, typeof(QTEButton).FullName)));
                        break;
                }
            }
        }
    }
}
