/*
 * An AI variant that adds a list of integer controller ids to the base AI fields, which are
 * written and read first.
 */
using System.Collections.Generic;
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class ControllerAI: AI {
        public readonly System.Collections.Generic.List<int> controllers = new System.Collections.Generic.List<int>();
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "controllers", controllers);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                // Each child of controllers is parsed with ReadInt and appended; the list is not
                // cleared beforehand.
                case "controllers": XmlMarshaller.GetChilds(tmp).ForEach(_3 => controllers.Add(XmlMarshaller.ReadInt(_3)));break;
                }
            }
        }
    }
}
