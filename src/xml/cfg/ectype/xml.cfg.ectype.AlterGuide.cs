/*
 * Action subclass holding text, an integer list, a flag and a nested Vector2 position. Write
 * appends these after the base fields. Read fills them from the child elements, building the list
 * from the children of its own element and passing the position to ReadObject.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;

namespace xml.cfg.ectype
{
    /**
     * 修改新手引导类
     * 
     */
    public class AlterGuide : Action
    {
        public string content = "";//提示内容
        /// <summary>
        /// Readonly, and Read only ever appends to it, so reading into the same instance twice
        /// doubles its entries; an absent guideparams element leaves it empty.
        /// </summary>
        public readonly List<int> guideparams = new List<int>();//guideparams新手引导类型
        public bool bpathfinding = false;//是否需要寻路
        public xml.cfg.map.Vector2 targetposition = default(xml.cfg.map.Vector2);//目标坐标

        override public void Write(TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "content", content);
            XmlMarshaller.Write(_1, "guideparams", guideparams);
            XmlMarshaller.Write(_1, "bpathfinding", bpathfinding);
            // The cast selects the Write overload that takes an XmlMarshaller.
            XmlMarshaller.Write(_1, "targetposition", (XmlMarshaller)targetposition);
        }

        override public void Read(XmlNode _1)
        {
            base.Read(_1);
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "content":
                        this.content = XmlMarshaller.ReadString(_2);
                        break;

                    case "guideparams":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => guideparams.Add(XmlMarshaller.ReadInt(_3)));
                        break;

                    case "bpathfinding":
                        this.bpathfinding = XmlMarshaller.ReadBool(_2);
                        break;

                    case "targetposition":
                        this.targetposition = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
                        break;



                }
            }
        }
    }
}
