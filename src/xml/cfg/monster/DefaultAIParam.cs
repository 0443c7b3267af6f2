/*
 * Holds one set of monster AI settings and moves them to and from XML. Write emits each field as a
 * named element in declaration order, and Read walks the node's child elements and sets the field
 * whose name matches. hostilitytype is a string that must be one of the names in
 * Enums.HostilityType, but only Write checks that; Read stores whatever text it finds.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace xml.cfg.monster {
public class DefaultAIParam : XmlMarshaller {
        public int ai=0;
        public bool proactive=false;
        public int guardradius=0;
        public int traceradius=0;
        /// <summary>
        /// Starts as the string "NULL"; Write throws unless Enums.HostilityType contains the
        /// current value.
        /// </summary>
        public string hostilitytype="NULL";
        public int walkbackhealhprate=0;
        public float walkbackhealhppercentrate=0f;

        public override void Write(TextWriter writer) {
            XmlMarshaller.Write(writer,"ai",this.ai);
            XmlMarshaller.Write(writer,"proactive",proactive);
            XmlMarshaller.Write(writer,"guardradius",guardradius);
            XmlMarshaller.Write(writer,"traceradius",traceradius);
            XmlMarshaller.Write(writer,"hostilitytype",hostilitytype);
            // The check runs after the element is written, so on an invalid value the writer
            // already holds ai through hostilitytype when the exception leaves Write, and the last
            // two fields are never written.
            if (!Enums.HostilityType.Contains(hostilitytype)) throw new Exception("HostilityType.hostilitytype="+hostilitytype+" isn't valid enum value");
            XmlMarshaller.Write(writer,"walkbackhealhprate",walkbackhealhprate);
            XmlMarshaller.Write(writer,"walkbackhealhppercentrate",walkbackhealhppercentrate);
        }

        public override void Read(XmlNode node) {
            // Children whose names match no case are skipped, a field with no matching child keeps
            // its initial value, and if a name repeats the last value read wins.
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "ai": {
                        this.ai = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "proactive": {
                        proactive = XmlMarshaller.ReadBool(child);
                        break;
                    }
                    case "guardradius": {
                        guardradius = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "traceradius": {
                        traceradius = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "hostilitytype": {
                        hostilitytype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "walkbackhealhprate": {
                        walkbackhealhprate = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "walkbackhealhppercentrate": {
                        walkbackhealhppercentrate = XmlMarshaller.ReadFloat(child);
                        break;
                    }
                }
            }
        }
    }
}
