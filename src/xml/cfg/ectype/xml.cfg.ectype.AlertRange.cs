/*
 * Action subclass carrying an integer id and a float range on top of the base fields. They are
 * written after the base fields and read in a second pass over the same children.
 */
using System.IO;
using System.Xml;
using System;

namespace xml.cfg.ectype
{
    /**
     * 提示距离类
     * 
     */
    public class AlertRange : Action
    {
        /// <summary>
        /// Separate from the inherited actionid: both are written, so the output holds distinct id
        /// and actionid elements.
        /// </summary>
        public int id = 0;//id
        public float range = 0;//范围

        override public void Write(TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "range", range);
        }

        override public void Read(XmlNode _1)
        {
            base.Read(_1);
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(_2);
                        break;

                    case "range":
                        this.range = XmlMarshaller.ReadFloat(_2);
                        break;



                }
            }
        }
    }
}
