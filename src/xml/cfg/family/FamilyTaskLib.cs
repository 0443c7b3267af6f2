/*
 * Groups two lists of FamilyTask under the integer leve, parsing familytasklist and
 * completetasklist the same way, one FamilyTask per child via ReadObject, and writing leve before
 * the two lists.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.family
{
    public class FamilyTaskLib : XmlMarshaller
    {
        public int leve = 0;
        public readonly List<FamilyTask> familytasklist = new List<FamilyTask>();
        /// <summary>
        /// Same element type as familytasklist but a separate element name, so entries meant for
        /// this list must sit under completetasklist in the XML.
        /// </summary>
        public readonly List<FamilyTask> completetasklist = new List<FamilyTask>();

        public override void Write(TextWriter _1)
        {
            Write(_1, "leve", leve);
            Write(_1, "familytasklist", familytasklist);
            Write(_1, "completetasklist", completetasklist);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "leve": leve = ReadInt(_2); break;
                    case "familytasklist": GetChilds(_2).ForEach(_3 => familytasklist.Add(ReadObject<FamilyTask>(_3, "xml.cfg.family.FamilyTask"))); break;
                    case "completetasklist": GetChilds(_2).ForEach(_3 => completetasklist.Add(ReadObject<FamilyTask>(_3, "xml.cfg.family.FamilyTask"))); break;
                }
            }
        }
    }
}
