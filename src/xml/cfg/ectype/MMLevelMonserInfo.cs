/*
 * Groups the MMMonsterWave list for one level, read and written under the element names level and
 * monsterwaves.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype
{
	public class MMLevelMonserInfo : XmlMarshaller
	{
		public int level = 0;
		public readonly List<MMMonsterWave> monsterwaves = new List<MMMonsterWave>();

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "level", level);
			Write<MMMonsterWave>(_1, "monsterwaves", monsterwaves);
		}

		public override void Read (XmlNode _1)
		{
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "level":
					this.level = ReadInt(_2);
					break;
				case "monsterwaves":
					// Waves are appended in document order; reading into an already filled
					// instance adds to the existing waves rather than replacing them.
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.monsterwaves.Add(ReadObject<MMMonsterWave>(_3, "xml.cfg.ectype.MMMonsterWave"));
					});
					break;
				}
			}
		}
	}
}
