/*
 * Holds team settings as integer XML elements: the level required, the member cap, caps on nearby
 * teams and players found, and a search radius.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.team{
	//组队相关配置
	public class team : XmlMarshaller{
		public int requirelevel = 0;
		public int teammembermaxcount = 0;
		public int findnearbyteammaxcount = 0;
		public int findnearbyplayermaxcount = 0;
		public int findradius = 0;
		/// <summary>
		/// These two constants are compile-time values. Write never emits them and Read never sets
		/// them, so changing them needs a rebuild, not a config edit.
		/// </summary>
		public const int ReFollowTime = 1;
		public const int FollowDistance = 2;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "requirelevel",requirelevel);
			XmlMarshaller.Write(_1, "teammembermaxcount",teammembermaxcount);
			XmlMarshaller.Write(_1, "findnearbyteammaxcount",findnearbyteammaxcount);
			XmlMarshaller.Write(_1, "findnearbyplayermaxcount",findnearbyplayermaxcount);
			XmlMarshaller.Write(_1, "findradius",findradius);
		} 
		public override void Read(XmlNode _1){
			// A missing element leaves its field at 0; for example, no teammembermaxcount element
			// leaves teammembermaxcount at 0.
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "requirelevel":
						requirelevel = XmlMarshaller.ReadInt(_2);
						break;
					case "teammembermaxcount":
						teammembermaxcount = XmlMarshaller.ReadInt(_2);
						break;
					case "findnearbyteammaxcount":
						findnearbyteammaxcount = XmlMarshaller.ReadInt(_2);
						break;
					case "findnearbyplayermaxcount":
						findnearbyplayermaxcount = XmlMarshaller.ReadInt(_2);
						break;
					case "findradius":
						findradius = XmlMarshaller.ReadInt(_2);
						break;
				} 
			} 
		} 
	} 
}
