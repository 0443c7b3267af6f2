/*
 * Abstract equipment record that adds four per-rank integer lists to whatever Equip already holds.
 * Write emits the base fields first and then mainproperty, mainproperty2, viceproperty and
 * rankweight in that order. Read lets the base parse the node first, then walks the same children
 * again and keeps only these four list elements.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    //装备体系-饰品表
    public abstract class Accessory : Equip
    {
        public const int VICE_PROPERTY_NUM = 5;//副属性数量,固定5个
        public const int MAIN_PROP1_KEY = 1; //主属性1枚举
        public const int MAIN_PROP2_KEY = 2;//主属性2枚举

        public readonly List<int> mainproperty = new List<int>(); //主属性与品阶对应
        public readonly List<int> mainproperty2 = new List<int>(); //主属性2与品阶对应
        public readonly List<int> viceproperty = new List<int>(); //副属性与品阶对应
        public readonly List<int> rankweight = new List<int>(); //玲珑与品阶对应

        protected Accessory()
        {
        }

        public override void Write(TextWriter _1)
        {
            base.Write(_1);
            Write(_1, "mainproperty", mainproperty);
            Write(_1, "mainproperty2", mainproperty2);
            Write(_1, "viceproperty", viceproperty);
            Write(_1, "rankweight", rankweight);
        }

        public override void Read(XmlNode _1)
        {
            // The base parses the node first; its elements reach the loop below too and are
            // skipped because no case matches them.
            base.Read(_1);
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    // Each child is appended, so a repeated element or a second Read on one
                    // instance extends the list instead of replacing it.
                    case "mainproperty": GetChilds(_2).ForEach(_3 => mainproperty.Add(ReadInt(_3))); break;
                    case "mainproperty2": GetChilds(_2).ForEach(_3 => mainproperty2.Add(ReadInt(_3))); break;
                    case "viceproperty": GetChilds(_2).ForEach(_3 => viceproperty.Add(ReadInt(_3))); break;
                    case "rankweight": GetChilds(_2).ForEach(_3 => rankweight.Add(ReadInt(_3))); break;
                }
            }
        }
    }
}
