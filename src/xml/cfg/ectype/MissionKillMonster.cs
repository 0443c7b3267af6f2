/*
 * Describes a kill goal as a monster id, an environment and a count; KillMonster keeps a list of
 * these.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
	public class MissionKillMonster : XmlMarshaller
	{
		public int monsterid = 0;
		public string enviroment = "NULL";
		public int count = 0;

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "monsterid", monsterid);
			Write(_1, "enviroment", enviroment);
			// As in MissionCollectMineral, enviroment is validated only on Write against
			// Enums.EctypeEnviroment; Read accepts any string.
			if (!Enums.EctypeEnviroment.Contains(enviroment)) throw new Exception("EctypeEnviroment.enviroment="+enviroment+" isn't valid enum value");
			Write(_1, "count", count);
		}

		public override void Read (XmlNode _1)
		{
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "monsterid":
					this.monsterid = ReadInt(_2);
					break;
				case "enviroment":
					this.enviroment = ReadString(_2);
					break;
				case "count":
					this.count = ReadInt(_2);
					break;
				}
			}
		}
	}
}
