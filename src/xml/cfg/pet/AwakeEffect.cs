/*
 * Abstract base for awake effects that declares no fields, so its Write emits nothing and its Read
 * matches no child; GetBuff and GetSkill add their own elements after calling it.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pet
{
    public abstract class AwakeEffect : XmlMarshaller
    {
        protected AwakeEffect() { }
        public override void Write(TextWriter _1)
        {
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                }
            }
        }
    }
}
