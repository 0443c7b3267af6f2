/*
 * Pairs an id with an ordered list of int ai entries; Read appends each child of ai in document
 * order, and Write emits id then the list.
 */
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.pet
{
    public class PetAi : XmlMarshaller
    {
        public int id = 0;
		/// <summary>
		/// These five constants are compile-time values that neither Write nor Read touches, so
		/// they never appear in the XML.
		/// </summary>
		public const int PET_CHECK_AREA_1 = 8;
		public const int PET_CHECK_AREA_2 = 15;
		public const int PET_CHECK_TERMINAL = 1;
		public const int PET_ATK_AREA = 8;
		public const int PET_ATK_CHECK_TERMINAL = 1;
        public readonly List<int> ai = new List<int>();
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "ai", ai);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "id": id = XmlMarshaller.ReadInt(child); break;
                    case "ai": 
                        XmlMarshaller.GetChilds(child).ForEach(_3 => ai.Add(XmlMarshaller.ReadInt(_3)));
                        break;
                }
            }
        }
    }
}
