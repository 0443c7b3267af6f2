/*
 * Holds talisman settings that are saved to and loaded from XML through the XmlMarshaller base.
 * Each class writes its fields as named elements in Write, and Read walks the child nodes and
 * switches on each element name. AwakeInfo owns a list of AwakeEffect entries. The concrete effect
 * classes GetBuff and Property run the base Write and Read before handling their own fields.
 * Element names that no switch lists are skipped.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace xml.cfg.talisman
{
    /// <summary>
    /// Abstract base for awake effects with no fields of its own, so its Write emits nothing and
    /// its Read matches no element. Subclasses still call both first, so any field added here is
    /// handled before theirs.
    /// </summary>
    public abstract class AwakeEffect : XmlMarshaller
    {
        public override void Write(System.IO.TextWriter tw)
        {
        }
        public override void Read(System.Xml.XmlNode __node)
        {
            foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node))
            {
                switch (node.Name)
                {
                }
            }
        }
    }

    public class AwakeInfo : XmlMarshaller
    {
        public int talismancost = 0;
        public string displaytext = "";
        /// <summary>
        /// Readonly, so Read appends into this same list and never replaces or clears it; reading
        /// into an existing instance again keeps the earlier effects.
        /// </summary>
        public readonly System.Collections.Generic.List<AwakeEffect> effect = new System.Collections.Generic.List<AwakeEffect>();
        public override void Write(System.IO.TextWriter tw)
        {
            XmlMarshaller.Write(tw, "talismancost", this.talismancost);
            XmlMarshaller.Write(tw, "displaytext", this.displaytext);
            XmlMarshaller.Write(tw, "effect", this.effect);
        }
        public override void Read(System.Xml.XmlNode __node)
        {
            foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node))
            {
                switch (node.Name)
                {
                    case "talismancost":
                        this.talismancost = XmlMarshaller.ReadInt(node);
                        break;
                    case "displaytext":
                        this.displaytext = XmlMarshaller.ReadString(node);
                        break;
                    case "effect":
                        // AwakeEffect is abstract, so each child must come back as a concrete
                        // subclass. Unlike the ReadObject calls, which pass a full type name, this
                        // call passes only the namespace.
                        XmlMarshaller.GetChilds(node).ForEach((_tmpValue) => this.effect.Add(XmlMarshaller.ReadDynamicObject<AwakeEffect>(_tmpValue, "xml.cfg.talisman")));
                        break;
                }
            }
        }
    }

    public class Const : XmlMarshaller
    {
        /// <summary>
        /// These compile-time constants are copied into calling code when it is built, and Write
        /// and Read here never touch them, so changing a value means rebuilding the code that uses
        /// it.
        /// </summary>
        public const int BAG_DEFAULT_SIZE = 100;
        public const int BAG_DEFAULT_UNLOCK_SIZE = 40;
        public override void Write(System.IO.TextWriter tw)
        {
        }
        public override void Read(System.Xml.XmlNode __node)
        {
            foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node))
            {
                switch (node.Name)
                {
                }
            }
        }
    }

    public class GetBuff : AwakeEffect
    {
        public int buffid = 0;
        public override void Write(System.IO.TextWriter tw)
        {
            base.Write(tw);
            XmlMarshaller.Write(tw, "buffid", this.buffid);
        }
        public override void Read(System.Xml.XmlNode __node)
        {
            // The base Read walks these same children first; each loop acts only on the names it
            // lists.
            base.Read(__node);
            foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node))
            {
                switch (node.Name)
                {
                    case "buffid":
                        this.buffid = XmlMarshaller.ReadInt(node);
                        break;
                }
            }
        }
    }
    public class Property : AwakeEffect
    {
        public readonly System.Collections.Generic.List<xml.cfg.equip.EquipPropertyData> gainability = new System.Collections.Generic.List<xml.cfg.equip.EquipPropertyData>();
        public override void Write(System.IO.TextWriter tw)
        {
            base.Write(tw);
            XmlMarshaller.Write(tw, "gainability", this.gainability);
        }
        public override void Read(System.Xml.XmlNode __node)
        {
            base.Read(__node);
            foreach (System.Xml.XmlNode node in XmlMarshaller.GetChilds(__node))
            {
                switch (node.Name)
                {
                    case "gainability":
                        // Each child of gainability becomes one equip property entry, appended in
                        // the order GetChilds yields them.
                        XmlMarshaller.GetChilds(node).ForEach((_tmpValue) => this.gainability.Add(XmlMarshaller.ReadObject<equip.EquipPropertyData>(_tmpValue, "xml.cfg.equip.EquipPropertyData")));
                        break;
                }
            }
        }
    }
}
