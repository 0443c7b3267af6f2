/*
 * Day, hour and minute integers written in that order and read by element name; Read stores
 * whatever integers it finds without range checks, and an absent element leaves 0.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.family
{
    public class OpenTime : XmlMarshaller
    {
        public int day = 0; // 周几
        public int hour = 0; // 几时
        public int minute = 0; // 几分
        
        public override void Write(TextWriter _1)
        {
            Write(_1, "day", day);
            Write(_1, "hour", hour);
            Write(_1, "minute", minute);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "day": day = ReadInt(_2); break;
                    case "hour": hour = ReadInt(_2); break;
                    case "minute": minute = ReadInt(_2); break;
                }
            }
        }
    }
}
