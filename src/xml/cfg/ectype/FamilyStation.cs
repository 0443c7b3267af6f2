/*
 * Holds settings for a family station: spell count bounds and timing, several map positions as
 * Vector2 objects, a Spell message, a list of GodMonsterInfo, an extra MultiBonus, and god-animal
 * box positions and limits. Write emits every field as a named child element in declaration order.
 * Read walks the children and fills the matching field, building the Vector2, Spell,
 * GodMonsterInfo and MultiBonus values through ReadObject.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class FamilyStation : XmlMarshaller
    {
        /// <summary>
        /// minspellnum and maxspellnum are taken as read; nothing here enforces that the minimum is
        /// not above the maximum.
        /// </summary>
        public int minspellnum = 0;
        public int maxspellnum = 0;
        public int refreshinterval = 0;
        public int maxbonustimes = 0;
        /// <summary>
        /// Each single position field is a separate Vector2 object that stays null until its
        /// element is read, even though all five share the same type.
        /// </summary>
        public xml.cfg.map.Vector2 bornpositions;
        public xml.cfg.map.Vector2 familymanagerposition;
        public xml.cfg.map.Vector2 blackmarkeposition;
        public xml.cfg.map.Vector2 partyposition;
        public xml.cfg.map.Vector2 godanimalposition;
        public Spell spellmsg;
        public readonly List<GodMonsterInfo> monsters = new List<GodMonsterInfo>();
        /// <summary>
        /// The element name "godanimalextraBonus" uses a capital B, and Read's switch matches names
        /// case-sensitively, so the spelling must stay identical on both sides.
        /// </summary>
        public xml.cfg.cmd.action.MultiBonus godanimalextraBonus;
        public int godanimaldroprune = 0;
        /// <summary>
        /// godanimalboxpositions is the only list of positions; bornpositions, despite its plural
        /// name, holds a single Vector2 read from one element.
        /// </summary>
        public readonly List<xml.cfg.map.Vector2> godanimalboxpositions = new List<xml.cfg.map.Vector2>();
        public int godanimalboxexisttime = 0;
        public int godanimalboxmaxeat = 0;

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "minspellnum", minspellnum);
            XmlMarshaller.Write(_1, "maxspellnum", maxspellnum);
            XmlMarshaller.Write(_1, "refreshinterval", refreshinterval);
            XmlMarshaller.Write(_1, "maxbonustimes", maxbonustimes);
            XmlMarshaller.Write(_1, "bornpositions", bornpositions);
            XmlMarshaller.Write(_1, "familymanagerposition", familymanagerposition);
            XmlMarshaller.Write(_1, "blackmarkeposition", blackmarkeposition);
            XmlMarshaller.Write(_1, "partyposition", partyposition);
            XmlMarshaller.Write(_1, "godanimalposition", godanimalposition);
            XmlMarshaller.Write(_1, "spellmsg", spellmsg);
            XmlMarshaller.Write<GodMonsterInfo>(_1, "monsters", monsters);
            XmlMarshaller.Write(_1, "godanimalextraBonus", godanimalextraBonus);
            XmlMarshaller.Write(_1, "godanimaldroprune", godanimaldroprune);
            XmlMarshaller.Write<xml.cfg.map.Vector2>(_1, "godanimalboxpositions", godanimalboxpositions);
            XmlMarshaller.Write(_1, "godanimalboxexisttime", godanimalboxexisttime);
            XmlMarshaller.Write(_1, "godanimalboxmaxeat", godanimalboxmaxeat);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            // Unknown child names are ignored, and repeated scalar elements overwrite earlier
            // values. List elements are appended to the readonly lists without clearing them, so
            // re-reading into the same instance duplicates monsters and box positions.
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "minspellnum":
                        minspellnum = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "maxspellnum":
                        maxspellnum = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "refreshinterval":
                        refreshinterval = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "maxbonustimes":
                        maxbonustimes = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "bornpositions":
                        bornpositions = (xml.cfg.map.Vector2)XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
                        break;
                    case "familymanagerposition":
                        familymanagerposition = (xml.cfg.map.Vector2)XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
                        break;
                    case "blackmarkeposition":
                        blackmarkeposition = (xml.cfg.map.Vector2)XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
                        break;
                    case "partyposition":
                        partyposition = (xml.cfg.map.Vector2)XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
                        break;
                    case "godanimalposition":
                        godanimalposition = (xml.cfg.map.Vector2)XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
                        break;
                    case "spellmsg":
                        spellmsg = (Spell)XmlMarshaller.ReadObject<Spell>(_2, "xml.cfg.ectype.Spell");
                        break;
                    case "monsters":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => monsters.Add((GodMonsterInfo)XmlMarshaller.ReadObject<GodMonsterInfo>(_3, "xml.cfg.ectype.GodMonsterInfo")));
                        break;
                    case "godanimalextraBonus":
                        godanimalextraBonus = (xml.cfg.cmd.action.MultiBonus)XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    case "godanimaldroprune":
                        godanimaldroprune = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "godanimalboxpositions":
                        // Each child under godanimalboxpositions is read as its own Vector2; for
                        // example, three children give three positions in document order.
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => godanimalboxpositions.Add((xml.cfg.map.Vector2)XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_3, "xml.cfg.map.Vector2")));
                        break;
                    case "godanimalboxexisttime":
                        godanimalboxexisttime = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "godanimalboxmaxeat":
                        godanimalboxmaxeat = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                }
            }
        }

    }
}
