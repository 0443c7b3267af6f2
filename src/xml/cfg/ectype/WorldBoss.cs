/*
 * Holds one world boss definition: its monster and map, its position, the bonus ids to show, talk
 * and description text, five broadcast messages, broadcast timing values, a list of opening
 * schedules, and display position and scale values. Write emits every field in declaration order,
 * and Read matches child elements by name, so their order in the XML does not matter. The class
 * constants are compile-time values and are neither written nor read.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.map;

namespace xml.cfg.ectype
{
	///<summary>
	///世界BOSS
	///</summary>
	public class WorldBoss : XmlMarshaller {
		public int id = 0;
		public int monsterid = 0;
		public int mapid = 0;
		/// <summary>
		/// Read through ReadObject as xml.cfg.map.Vector2; it stays null when the position element
		/// is absent.
		/// </summary>
		public Vector2 position; 
		public int fightforce = 0;
		/// <summary>
		/// Filled from each child of the showbonusid element as an integer, in document order.
		/// </summary>
		public readonly List<int> showbonusid = new List<int>();
		public string bosstalk = "";
		public string bossdes = "";
		/// <summary>
		/// Each of the five broadcasts is a separate xml.cfg.ectype.Broadcast object read
		/// independently, and any of them may be null if its element is missing.
		/// </summary>
		public Broadcast prebroadcast;
		public Broadcast openbroadcast;
		public Broadcast ongoingbroadcast;
		public Broadcast killbroadcast;
		public Broadcast failbroadcast;
		/// <summary>
		/// These four timing values are plain integers with no unit fixed by this class.
		/// </summary>
		public int beforeopenbroadcasttime = 0;
		public int afteropenbroadcasttime = 0;
		public int afteropenbroadcastinterval = 0;
		public int endtime = 0;
		/// <summary>
		/// Each child of opentimes becomes one TimeControler, so several opening schedules can be
		/// listed.
		/// </summary>
		public readonly List<TimeControler> opentimes = new List<TimeControler>();
		/// <summary>
		/// Read as floats, unlike the integer ids and timing values above.
		/// </summary>
		public float localposx = 0.0f;
		public float localposy = 0.0f;
		public float scale = 0.0f;
		
		///<summary>
		///开启战斗面板需要达到的最低等级
		///</summary>
		public const int COINPOINT_OPEN_LEVEL = 30;

		///<summary>
		///玩家离 boss超过这个距离自动退出
		///</summary>
		public const float LINE_PARA = 0.5f;

		///<summary>
		///广播计时 五秒一次
		///</summary>
		public const int TALK_INTERVAL = 5;

		///<summary>
		///剩余多少秒开始
		///</summary>
		public const int TALK_LAST = 5;
		
		public WorldBoss(){
		}
		public override void Write(TextWriter _1) {
			Write(_1, "id", id);
			Write(_1, "monsterid", monsterid);
			Write(_1, "mapid", mapid);
			Write(_1, "position", position);
			Write(_1, "fightforce", fightforce);
			Write<int>(_1, "showbonusid", showbonusid); // array basic
			Write(_1, "bosstalk", bosstalk);
			Write(_1, "bossdes", bossdes);
			Write(_1, "prebroadcast", prebroadcast);
			Write(_1, "openbroadcast", openbroadcast);
			Write(_1, "ongoingbroadcast", ongoingbroadcast);
			Write(_1, "killbroadcast", killbroadcast);
			Write(_1, "failbroadcast", failbroadcast);
			Write(_1, "beforeopenbroadcasttime", beforeopenbroadcasttime);
			Write(_1, "afteropenbroadcasttime", afteropenbroadcasttime);
			Write(_1, "afteropenbroadcastinterval", afteropenbroadcastinterval);
			Write(_1, "endtime", endtime);
			Write<TimeControler>(_1, "opentimes", opentimes); // array object
			Write(_1, "localposx", localposx);
			Write(_1, "localposy", localposy);
			Write(_1, "scale", scale);
		}
		
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "id":
					id = ReadInt(_2);
					break;
				case "monsterid":
					monsterid = ReadInt(_2);
					break;
				case "mapid":
					mapid = ReadInt(_2);
					break;
				case "position":
					position = ReadObject<Vector2>(_2, "xml.cfg.map.Vector2");
					break;
				case "fightforce":
					fightforce = ReadInt(_2);
					break;
				case "showbonusid":
					// The lists are appended to rather than cleared, so calling Read twice on one
					// instance duplicates the bonus ids and opening times.
					GetChilds(_2).ForEach(_3 => showbonusid.Add(ReadInt(_3)));
					break;
				case "bosstalk":
					bosstalk = ReadString(_2);
					break;
				case "bossdes":
					bossdes = ReadString(_2);
					break;
				case "prebroadcast":
					prebroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");
					break;
				case "openbroadcast":
					openbroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");
					break;
				case "ongoingbroadcast":
					ongoingbroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");
					break;
				case "killbroadcast":
					killbroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");
					break;
				case "failbroadcast":
					failbroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");
					break;
				case "beforeopenbroadcasttime":
					beforeopenbroadcasttime = ReadInt(_2);
					break;
				case "afteropenbroadcasttime":
					afteropenbroadcasttime = ReadInt(_2);
					break;
				case "afteropenbroadcastinterval":
					afteropenbroadcastinterval = ReadInt(_2);
					break;
				case "endtime":
					endtime = ReadInt(_2);
					break;
				case "opentimes":
					GetChilds(_2).ForEach(_3 => opentimes.Add(ReadObject<TimeControler>(_3, "xml.cfg.ectype.TimeControler")));
					break;
				case "localposx":
					localposx = ReadFloat(_2);
					break;
				case "localposy":
					localposy = ReadFloat(_2);
					break;
				case "scale":
					scale = ReadFloat(_2);
					break;
				}
			}
		}
	}
}
