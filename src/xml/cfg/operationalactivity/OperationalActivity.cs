/*
 * Describes one operational activity: display text and labels, a currency, two date ranges, timing
 * settings and a list of ActivityEntry items, moved to and from XML. Write emits fields in
 * declaration order and checks currencytype against Enums.CurrencyType and timetype against
 * Enums.TimeType, throwing at the first that fails. Read sets fields from matching child elements
 * and nests into DateTimeRange and ActivityEntry through ReadObject, which hands each child to
 * that type's own parsing. Read checks neither enum string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace xml.cfg.operationalactivity {
public class OperationalActivity : XmlMarshaller {
        public int type=0;
        public int displayorder=0;
        public string title="";
        public string content="";
        public bool showreddot=false;
        public string texture="";
        public string unfinishlabel="";
        public string finishedlabel="";
        public string currencyname="";
        /// <summary>
        /// Starts as "NULL"; Write throws unless Enums.CurrencyType contains it, and the same holds
        /// for timetype with Enums.TimeType.
        /// </summary>
        public string currencytype="NULL";
        /// <summary>
        /// Both ranges have no initializer and stay null unless the node has a timerange or
        /// receivetimerange child; Write passes them on as they are.
        /// </summary>
        public xml.cfg.common.DateTimeRange timerange;
        public xml.cfg.common.DateTimeRange receivetimerange;
        public int intervalday=0;
        public string timetype="NULL";
        public int relativestarttime=0;
        public int relativeendtime=0;
        /// <summary>
        /// Readonly reference; Read appends one ActivityEntry per child of activityinfo and never
        /// clears the list.
        /// </summary>
        public readonly List<ActivityEntry> activityinfo=new List<ActivityEntry>();

        public override void Write(TextWriter writer) {
            XmlMarshaller.Write(writer,"type",type);
            XmlMarshaller.Write(writer,"displayorder",displayorder);
            XmlMarshaller.Write(writer,"title",title);
            XmlMarshaller.Write(writer,"content",content);
            XmlMarshaller.Write(writer,"showreddot",showreddot);
            XmlMarshaller.Write(writer,"texture",texture);
            XmlMarshaller.Write(writer,"unfinishlabel",unfinishlabel);
            XmlMarshaller.Write(writer,"finishedlabel",finishedlabel);
            XmlMarshaller.Write(writer,"currencyname",currencyname);
            XmlMarshaller.Write(writer,"currencytype",currencytype);
            // Runs after currencytype is written, so when it throws the writer already holds the
            // fields from type through currencytype and nothing after them.
            if (!Enums.CurrencyType.Contains(currencytype)) throw new Exception("CurrencyType.currencytype="+currencytype+" isn't valid enum value");
            XmlMarshaller.Write(writer,"timerange",timerange);
            XmlMarshaller.Write(writer,"receivetimerange",receivetimerange);
            XmlMarshaller.Write(writer,"intervalday",intervalday);
            XmlMarshaller.Write(writer,"timetype",timetype);
            // Reached only if the currency check passed; on failure the output ends at timetype,
            // so relativestarttime, relativeendtime and activityinfo are missing.
            if (!Enums.TimeType.Contains(timetype)) throw new Exception("TimeType.timetype="+timetype+" isn't valid enum value");
            XmlMarshaller.Write(writer,"relativestarttime",relativestarttime);
            XmlMarshaller.Write(writer,"relativeendtime",relativeendtime);
            XmlMarshaller.Write(writer,"activityinfo",activityinfo);
        }

        public override void Read(XmlNode node) {
            // Unmatched child names are ignored and absent ones leave initial values, so an empty
            // node gives zero ints, empty strings, both type strings "NULL", null ranges and an
            // empty list.
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "type": {
                        type = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "displayorder": {
                        displayorder = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "title": {
                        title = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "content": {
                        content = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "showreddot": {
                        showreddot = XmlMarshaller.ReadBool(child);
                        break;
                    }
                    case "texture": {
                        texture = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "unfinishlabel": {
                        unfinishlabel = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "finishedlabel": {
                        finishedlabel = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "currencyname": {
                        currencyname = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "currencytype": {
                        currencytype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "timerange": {
                        // Both ranges parse as the same DateTimeRange type; only the element name
                        // decides which field receives the result.
                        timerange = XmlMarshaller.ReadObject<xml.cfg.common.DateTimeRange>(child,"xml.cfg.common.DateTimeRange");
                        break;
                    }
                    case "receivetimerange": {
                        receivetimerange = XmlMarshaller.ReadObject<xml.cfg.common.DateTimeRange>(child,"xml.cfg.common.DateTimeRange");
                        break;
                    }
                    case "intervalday": {
                        intervalday = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "timetype": {
                        timetype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "relativestarttime": {
                        relativestarttime = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "relativeendtime": {
                        relativeendtime = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "activityinfo": {
                        // Each child of activityinfo becomes one ActivityEntry, added in document
                        // order.
                        XmlMarshaller.GetChilds(child).ForEach(item => activityinfo.Add(XmlMarshaller.ReadObject<ActivityEntry>(item,"xml.cfg.operationalactivity.ActivityEntry")));
                        break;
                    }
                }
            }
        }
    }
}
