/*
 * Holds the settings of one NPC as plain fields and moves them to and from XML. Write emits one
 * element per field in declaration order, and Read scans the node's children and sets the field
 * whose element name matches, so the XML may list fields in any order. Every field except opentext
 * is a scalar read by ReadInt, ReadString, ReadBool or ReadFloat; opentext is a list of strings
 * filled from the child elements of its own element. Neither path checks any value.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.npc {
public class NPC : XmlMarshaller {
        public int id=0;
        /// <summary>
        /// The string fields start as empty strings, so any that are absent from the node are
        /// written as empty rather than null.
        /// </summary>
        public string name="";
        public bool isexclusive=false;
        public string describename="";
        public string title="";
        public string scene="";
        public bool canbattle=false;
        public int battleid=0;
        public string motion="";
        public string modelname="";
        /// <summary>
        /// speakrate is the one float field, read through ReadFloat; every other number here is an
        /// int read through ReadInt.
        /// </summary>
        public float speakrate=0f;
        /// <summary>
        /// Readonly only as a reference; Read adds one entry per child of the opentext element and
        /// never clears, so reading into a used object appends to what is already there.
        /// </summary>
        public readonly List<string> opentext=new List<string>();
        public bool cantalk=false;
        public string talktext="";
        public bool hidename=false;
        public int camp=0;
        public int transids=0;
        public int sellids=0;
        public bool guildvisible=false;
        public bool carrervisible=false;
        public bool visibleflag=false;
        public bool playbornaction=false;

        /// <summary>
        /// Each element name here matches a case label in Read, so renaming one side alone stops
        /// that field from being read back.
        /// </summary>
        public override void Write(TextWriter writer) {
            XmlMarshaller.Write(writer,"id",id);
            XmlMarshaller.Write(writer,"name",name);
            XmlMarshaller.Write(writer,"isexclusive",isexclusive);
            XmlMarshaller.Write(writer,"describename",describename);
            XmlMarshaller.Write(writer,"title",title);
            XmlMarshaller.Write(writer,"scene",scene);
            XmlMarshaller.Write(writer,"canbattle",canbattle);
            XmlMarshaller.Write(writer,"battleid",battleid);
            XmlMarshaller.Write(writer,"motion",motion);
            XmlMarshaller.Write(writer,"modelname",modelname);
            XmlMarshaller.Write(writer,"speakrate",speakrate);
            XmlMarshaller.Write(writer,"opentext",opentext);
            XmlMarshaller.Write(writer,"cantalk",cantalk);
            XmlMarshaller.Write(writer,"talktext",talktext);
            XmlMarshaller.Write(writer,"hidename",hidename);
            XmlMarshaller.Write(writer,"camp",camp);
            XmlMarshaller.Write(writer,"transids",transids);
            XmlMarshaller.Write(writer,"sellids",sellids);
            XmlMarshaller.Write(writer,"guildvisible",guildvisible);
            XmlMarshaller.Write(writer,"carrervisible",carrervisible);
            XmlMarshaller.Write(writer,"visibleflag",visibleflag);
            XmlMarshaller.Write(writer,"playbornaction",playbornaction);
        }

        /// <summary>
        /// Children are taken one at a time; a name with no case is skipped, a field whose child is
        /// absent keeps its initial value, and a repeated scalar element leaves the last value
        /// read.
        /// </summary>
        public override void Read(XmlNode node) {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "id": {
                        id = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "name": {
                        name = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "isexclusive": {
                        isexclusive = XmlMarshaller.ReadBool(child);
                        break;
                    }
                    case "describename": {
                        describename = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "title": {
                        title = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "scene": {
                        scene = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "canbattle": {
                        canbattle = XmlMarshaller.ReadBool(child);
                        break;
                    }
                    case "battleid": {
                        battleid = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "motion": {
                        motion = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "modelname": {
                        modelname = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "speakrate": {
                        speakrate = XmlMarshaller.ReadFloat(child);
                        break;
                    }
                    case "opentext": {
                        // Each grandchild is read as a string and appended in document order; an
                        // empty opentext element adds nothing.
                        XmlMarshaller.GetChilds(child).ForEach(item => opentext.Add(XmlMarshaller.ReadString(item)));
                        break;
                    }
                    case "cantalk": {
                        cantalk = XmlMarshaller.ReadBool(child);
                        break;
                    }
                    case "talktext": {
                        talktext = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "hidename": {
                        hidename = XmlMarshaller.ReadBool(child);
                        break;
                    }
                    case "camp": {
                        camp = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "transids": {
                        transids = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "sellids": {
                        sellids = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "guildvisible": {
                        guildvisible = XmlMarshaller.ReadBool(child);
                        break;
                    }
                    case "carrervisible": {
                        carrervisible = XmlMarshaller.ReadBool(child);
                        break;
                    }
                    case "visibleflag": {
                        visibleflag = XmlMarshaller.ReadBool(child);
                        break;
                    }
                    case "playbornaction": {
                        playbornaction = XmlMarshaller.ReadBool(child);
                        break;
                    }
                }
            }
        }
    }
}
