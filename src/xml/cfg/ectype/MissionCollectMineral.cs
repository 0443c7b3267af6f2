/*
 * Describes a mineral collection goal as a mineral id, an environment and a count, serialized to
 * and from XML.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
	public class MissionCollectMineral : XmlMarshaller
	{
		public int mineralid = 0;
		public string enviroment = "NULL";
		public int count = 0;

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "mineralid", mineralid);
			Write(_1, "enviroment", enviroment);
			// Write throws if enviroment is not in Enums.EctypeEnviroment, after mineralid and
			// enviroment have already been written; the default "NULL" passes only if that set
			// contains it.
			if (!Enums.EctypeEnviroment.Contains(enviroment)) throw new Exception("EctypeEnviroment.enviroment="+enviroment+" isn't valid enum value");
			Write(_1, "count", count);
		}

		public override void Read (XmlNode _1)
		{
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "mineralid":
					this.mineralid = ReadInt(_2);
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
