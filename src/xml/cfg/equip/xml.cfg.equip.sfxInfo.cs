/*
 * Flat record of two integers and two strings, written in declaration order and read back by
 * matching child element names.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    public class sfxInfo : XmlMarshaller
    {
        public int sfxid = 0;//特效ID
        /// <summary>
        /// A plain int with no enum check in either direction, unlike the enum strings validated in
        /// Riding and Jewelry.
        /// </summary>
        public int sfxtype = 0;//类型
        public string attachpoint = "";//挂载点
        public string path = "";//特效路劲

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "sfxid", sfxid);
            XmlMarshaller.Write(_1, "sfxtype", sfxtype);
            XmlMarshaller.Write(_1, "attachpoint", attachpoint);
            XmlMarshaller.Write(_1, "path", path);
        }

        override public void Read(XmlNode _1)
        {
            // Elements can arrive in any order: unknown ones are ignored, missing ones keep their
            // defaults, and duplicates overwrite the earlier value.
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "sfxid":
                        this.sfxid = XmlMarshaller.ReadInt(_2);
                        break;

                    case "sfxtype":
                        this.sfxtype = XmlMarshaller.ReadInt(_2);
                        break;

                    case "attachpoint":
                        this.attachpoint = XmlMarshaller.ReadString(_2);
                        break;

                    case "path":
                        this.path = XmlMarshaller.ReadString(_2);
                        break;



                }
            }
        }
    }
}
