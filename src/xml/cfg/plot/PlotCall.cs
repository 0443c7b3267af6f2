/*
 * Maps a key to an ordered list of call strings and moves both to and from XML.
 */
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.plot
{
    public class PlotCall : XmlMarshaller
    {
        public string key = "";
        public readonly List<string> calls = new List<string>();
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "key", key);
            XmlMarshaller.Write(_1, "calls", calls);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "key": key = XmlMarshaller.ReadString(child); break;
                    case "calls": 
                        // Each child of calls is read as a string and appended, so order and
                        // duplicates are kept and repeated calls elements add to the same list.
                        XmlMarshaller.GetChilds(child).ForEach(_3 => calls.Add(XmlMarshaller.ReadString(_3)));
                        break;
                }
            }
        }
    }
}
