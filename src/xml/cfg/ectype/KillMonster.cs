/*
 * Serializes an Action that stores a MissionKillMonster list alongside slow-motion, motion id and
 * auto-fight settings; the base Action fields are handled first in both directions.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype
{
	public class KillMonster : Action
	{
		public readonly List<MissionKillMonster> missions = new List<MissionKillMonster>();
		public bool slowmotion = false;
		public string motionid = "";
		public bool autofight = false;

		public override void Write (System.IO.TextWriter _1)
		{
			base.Write(_1);
			Write<MissionKillMonster>(_1, "missions", missions);
			Write(_1, "slowmotion", slowmotion);
			Write(_1, "motionid", motionid);
			Write(_1, "autofight", autofight);
		}

		public override void Read (XmlNode _1)
		{
			base.Read(_1);
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "missions":
					// Each child of missions is read as a MissionKillMonster in document order and
					// appended, so missions may hold zero or more entries.
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.missions.Add(ReadObject<MissionKillMonster>(_3, "xml.cfg.ectype.MissionKillMonster"));
					});
					break;
				case "slowmotion":
					this.slowmotion = ReadBool(_2);
					break;
				case "motionid":
					this.motionid = ReadString(_2);
					break;
				case "autofight":
					this.autofight = ReadBool(_2);
					break;
				}
			}
		}
	}
}
