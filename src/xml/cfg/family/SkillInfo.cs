/*
 * Pairs an EquipPropertyData from the equip namespace with a FamilyMoney requirement from the
 * condition namespace, each written and read under its own element name and built by ReadObject
 * from a fully qualified type name.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;
using xml.cfg.equip;

namespace xml.cfg.family
{
    public class SkillInfo : XmlMarshaller
    {
        public EquipPropertyData property;
        public FamilyMoney requirefamilycapital;

        public override void Write(TextWriter _1)
        {
            Write(_1, "property", property);
            Write(_1, "requirefamilycapital", requirefamilycapital);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    // A missing element leaves its field at the default.
                    case "property": property = ReadObject<EquipPropertyData>(_2, "xml.cfg.equip.EquipPropertyData"); break;
                    case "requirefamilycapital": requirefamilycapital = ReadObject<FamilyMoney>(_2, "xml.cfg.cmd.condition.FamilyMoney"); break;
                }
            }
        }
    }
}
