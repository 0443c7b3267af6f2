/*
 * Holds one monster definition: identity and text, combat strengths, camp and monster type, voice
 * ids, model and display settings, nested AI and attribute objects, and drop settings. Write emits
 * every field as a same-named element, and Read matches children by name in any order. Write
 * checks camp and monstertype against enum sets, but Read does not, so invalid values load quietly
 * and only fail when written back.
 */
namespace xml.cfg.monster
{
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;

	public class Monster : XmlMarshaller
	{
		public int id = 0;
		public string name = "";
		public int level = 0;
		public string type = "";
		public string lockedbywho = "";
		public float hpstrength = 0;
		public float atkstrength = 0;
		public float defstrength = 0;
		public string title = "";
		/// <summary>
		/// Starts as "NULL". Write throws unless Enums.CampType contains the current value;
		/// monstertype is checked the same way against Enums.MonsterType.
		/// </summary>
		public string camp = "NULL";
		public string owner = "";
		public string introduce = "";
		public string monstertype = "NULL";
		/// <summary>
		/// Written as a list element and rebuilt from its children. Read appends to it without
		/// clearing, as it also does for drops.
		/// </summary>
		public readonly List<string> battletalk = new List<string>();
		public float battletalkprobability = 0;
		public int attackvoice = 0;
		public int beattackvoice = 0;
		public int deadvoice = 0;
		public int patrolvoice = 0;
		public string modelname = "";
		public float scale = 0;
		public int beattackedlight = 0;
		public bool ifxuetiao = false;
		/// <summary>
		/// Reference fields with no initializer; defaultai and attr stay null unless their elements
		/// are present.
		/// </summary>
		public DefaultAIParam defaultai;
		public int weight = 0;
		public bool playborneffect = false;
		public bool playerbornaction = false;
		public int bornprotecttime = 0;
		public xml.cfg.fight.Attr attr;
		public float patrolspeed = 0;
		public int dropexp = 0;
		public int dropcurrencynum = 0;
		public readonly List<MultiRoundDrop> drops = new List<MultiRoundDrop>();

		/// <summary>
		/// Plain constants of the class; Write and Read never touch them.
		/// </summary>
		public const int DROP_CURRENCY_TYPE = 10200001;
		public const int TEAM_SHARE_EXP_RADIUS = 50;
		public const int MONSTER_LEAVE_DELAY_WHEN_DEAD = 5;

		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "level", level);
			Write(_1, "type", type);
			Write(_1, "lockedbywho", lockedbywho);
			Write(_1, "hpstrength", hpstrength);
			Write(_1, "atkstrength", atkstrength);
			Write(_1, "defstrength", defstrength);
			Write(_1, "title", title);
			Write(_1, "camp", camp);
			// The check follows the write of camp, so an invalid value throws after its element
			// has already reached the writer, and any later fields are not written.
			if (!Enums.CampType.Contains(camp)) throw new System.Exception("CampType.camp=" + camp + " isn't valid enum value");
			Write(_1, "owner", owner);
			Write(_1, "introduce", introduce);
			Write(_1, "monstertype", monstertype);
			if (!Enums.MonsterType.Contains(monstertype)) throw new System.Exception("MonsterType.monstertype=" + monstertype + " isn't valid enum value");
			Write<string>(_1, "battletalk", battletalk);
			Write(_1, "battletalkprobability", battletalkprobability);
			Write(_1, "attackvoice", attackvoice);
			Write(_1, "beattackvoice", beattackvoice);
			Write(_1, "deadvoice", deadvoice);
			Write(_1, "patrolvoice", patrolvoice);
			Write(_1, "modelname", modelname);
			Write(_1, "scale", scale);
			Write(_1, "beattackedlight", beattackedlight);
			Write(_1, "ifxuetiao", ifxuetiao);
			Write(_1, "defaultai", defaultai);
			Write(_1, "weight", weight);
			Write(_1, "playborneffect", playborneffect);
			Write(_1, "playerbornaction", playerbornaction);
			Write(_1, "bornprotecttime", bornprotecttime);
			Write(_1, "attr", attr);
			Write(_1, "patrolspeed", patrolspeed);
			Write(_1, "dropexp", dropexp);
			Write(_1, "dropcurrencynum", dropcurrencynum);
			Write<MultiRoundDrop>(_1, "drops", drops);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "id":
					id = ReadInt(_2);
					break;
				case "name":
					name = ReadString(_2);
					break;
				case "level":
					level = ReadInt(_2);
					break;
				case "type":
					type = ReadString(_2);
					break;
				case "lockedbywho":
					lockedbywho = ReadString(_2);
					break;
				case "hpstrength":
					hpstrength = ReadFloat(_2);
					break;
				case "atkstrength":
					atkstrength = ReadFloat(_2);
					break;
				case "defstrength":
					defstrength = ReadFloat(_2);
					break;
				case "title":
					title = ReadString(_2);
					break;
				case "camp":
					camp = ReadString(_2);
					break;
				case "owner":
					owner = ReadString(_2);
					break;
				case "introduce":
					introduce = ReadString(_2);
					break;
				case "monstertype":
					monstertype = ReadString(_2);
					break;
				case "battletalk":
					// Each child element becomes one string, appended in XML order.
					GetChilds(_2).ForEach(_3=>battletalk.Add(ReadString(_3)));
					break;
				case "battletalkprobability":
					battletalkprobability = ReadFloat(_2);
					break;
				case "attackvoice":
					attackvoice = ReadInt(_2);
					break;
				case "beattackvoice":
					beattackvoice = ReadInt(_2);
					break;
				case "deadvoice":
					deadvoice = ReadInt(_2);
					break;
				case "patrolvoice":
					patrolvoice = ReadInt(_2);
					break;
				case "modelname":
					modelname = ReadString(_2);
					break;
				case "scale":
					scale = ReadFloat(_2);
					break;
				case "beattackedlight":
					beattackedlight = ReadInt(_2);
					break;
				case "ifxuetiao":
					ifxuetiao = ReadBool(_2);
					break;
				case "defaultai":
					// Nested objects are read with an explicit full type name for DefaultAIParam
					// and for xml.cfg.fight.Attr.
					defaultai = ReadObject<DefaultAIParam>(_2, "xml.cfg.monster.DefaultAIParam");
					break;
				case "weight":
					weight = ReadInt(_2);
					break;
				case "playborneffect":
					playborneffect = ReadBool(_2);
					break;
				case "playerbornaction":
					playerbornaction = ReadBool(_2);
					break;
				case "bornprotecttime":
					bornprotecttime = ReadInt(_2);
					break;
				case "attr":
					attr = ReadObject<xml.cfg.fight.Attr>(_2, "xml.cfg.fight.Attr");
					break;
				case "patrolspeed":
					patrolspeed = ReadFloat(_2);
					break;
				case "dropexp":
					dropexp = ReadInt(_2);
					break;
				case "dropcurrencynum":
					dropcurrencynum = ReadInt(_2);
					break;
				case "drops":
					// Each child becomes one MultiRoundDrop, appended after any drops already in
					// the list.
					GetChilds(_2).ForEach(_3=>drops.Add(ReadObject<MultiRoundDrop>(_3, "xml.cfg.monster.MultiRoundDrop")));
					break;
				}
			}
		}
	}
}
