/*
 * Models plot dialogue: PlotTalk is the abstract base holding an id, a talk type checked against
 * Enums.EPlotDialogType, two font sizes and a branch flag. Single extends it with one TalkInfo,
 * which carries talkperson, talkcontent, picture, sound and a float start and duration. Single
 * runs the base Write and Read first, so the XML lists the five base elements before talk, and
 * both loops read the same children.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.plot
{
    public abstract class PlotTalk : XmlMarshaller
    {
        public int id = 0;
        public string talktype = "NULL";
        public int namefontsize = 0;
        public int contentfontsize = 0;
        public bool branch = false;
        protected PlotTalk() { }
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "talktype", talktype);
            // The check follows the write of talktype, so an invalid value throws with id and
            // talktype already written and namefontsize, contentfontsize and branch not.
            if (!Enums.EPlotDialogType.Contains(talktype)) throw new System.Exception("EPlotDialogType.talktype=" + talktype + " isn't valid enum value");
            XmlMarshaller.Write(_1, "namefontsize", namefontsize);
            XmlMarshaller.Write(_1, "contentfontsize", contentfontsize);
            XmlMarshaller.Write(_1, "branch", branch);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "id": id = XmlMarshaller.ReadInt(child); break;
                    case "talktype": talktype = XmlMarshaller.ReadString(child); break;
                    case "namefontsize": namefontsize = XmlMarshaller.ReadInt(child); break;
                    case "contentfontsize": contentfontsize = XmlMarshaller.ReadInt(child); break;
                    // branch goes through ReadBool and the id and font sizes through ReadInt, each
                    // staying false or 0 when absent.
                    case "branch": branch = XmlMarshaller.ReadBool(child); break;
                }
            }
        }
    }
    
    public class TalkInfo : XmlMarshaller
    {
        public string talkperson = "";
        public string talkcontent = "";
        public string picture = "";
        public string sound = "";
        /// <summary>
        /// start and duration are accepted exactly as ReadFloat returns them; no sign or ordering
        /// check is made here.
        /// </summary>
        public float start = 0;
        public float duration = 0;
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "talkperson", talkperson);
            XmlMarshaller.Write(_1, "talkcontent", talkcontent);
            XmlMarshaller.Write(_1, "picture", picture);
            XmlMarshaller.Write(_1, "sound", sound);
            XmlMarshaller.Write(_1, "start", start);
            XmlMarshaller.Write(_1, "duration", duration);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "talkperson": talkperson = XmlMarshaller.ReadString(child); break;
                    case "talkcontent": talkcontent = XmlMarshaller.ReadString(child); break;
                    case "picture": picture = XmlMarshaller.ReadString(child); break;
                    case "sound": sound = XmlMarshaller.ReadString(child); break;
                    case "start": start = XmlMarshaller.ReadFloat(child); break;
                    case "duration": duration = XmlMarshaller.ReadFloat(child); break;
                }
            }
        }
    }
    
    /// <summary>
    /// Inside namespace xml.cfg.plot the simple name Single resolves to this class ahead of a
    /// System.Single brought in by a using directive; the float keyword is unaffected.
    /// </summary>
    public class Single : PlotTalk
    {
        public TalkInfo talk;
        public override void Write(TextWriter _1)
        {
			base.Write(_1);
            XmlMarshaller.Write(_1, "talk", talk);
        }
        public override void Read(XmlNode _1)
        {
			// base.Read assigns id, talktype, namefontsize, contentfontsize and branch from these
			// children; this loop takes only talk, and a missing talk element leaves the field
			// null on a new object.
			base.Read(_1);
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "talk": talk = XmlMarshaller.ReadObject<TalkInfo>(child, typeof(TalkInfo).FullName); break;
                }
            }
        }
    }
}
