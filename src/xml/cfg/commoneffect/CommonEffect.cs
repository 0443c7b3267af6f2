/*
 * Holds an effect entry made of an id and an ordered list of skill actions, serialised with the
 * actions nested under a single actions element.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.commoneffect
{
	///<summary>
	///影响通用执行器，触发item的使用，没法触发item条件检测
	///</summary>
	public class CommonEffect : XmlMarshaller {
		public int id = 0;
		public readonly List<xml.cfg.skill.Action> actions = new List<xml.cfg.skill.Action>();
		
		public CommonEffect(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "id", id);
			Write<xml.cfg.skill.Action>(_1, "actions", actions); // array object
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "id":
					id = ReadInt(_2);
					break;
				case "actions":
					// Each child of actions is read by ReadDynamicObject, which is given only the
					// xml.cfg.skill namespace, and is appended to the list. A repeated Read
					// therefore adds to the list rather than replacing it.
					GetChilds(_2).ForEach(_3 => actions.Add(ReadDynamicObject<xml.cfg.skill.Action>(_3, "xml.cfg.skill")));
					break;
				}
			}
		}
	}
}
