using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;

namespace xml.cfg.family
{
	/// <summary>
	/// Per-level clan requirements plus clan-wide constants used elsewhere in the program.
	/// </summary>
	public class FamilyInfo : XmlMarshaller
	{
		public int familylvl = 0;

		public int requirebuildrate = 0;

		public xml.cfg.cmd.condition.MinLevel requirecapitanlevel;

		public int memberamount = 0;

		/// <summary>
		/// The constants below are compiled in and never go through the XML.
		/// </summary>
		public const int OPEN_LEVEL = 20;

		public const int DECLARATION_LENGTH = 18;

		public const int PUBLICINFO_LENGTH = 50;

		public const int MAX_FAMILY_LEVEL = 7;

		public const int MAX_LOG_SIZE = 50;

		public const int MAX_RANK_NUM = 100;

		public const int NAME_MAX_LENGTH = 20;

		public const int NAME_MIN_LENGTH = 1;

		public const int ONLINE_DAY_NUM = 0;

		public const int CREATE_REQUIRE_YUANBAO = 250;

		public const int MIN_CROWD_FUND_YUANBAO = 100;

		public const int MIN_ADD_FUND_YUANBAO = 10;

		public const int MIN_ADD_FUND_YUANBAO_STEP = 10;

		/// <summary>
		/// Float rate; for example 0.1 of a 100 fund amount is 10.
		/// </summary>
		public const float FUND_FAILED_COST = 0.1f;

		/// <summary>
		/// 43200 seconds is 12 hours.
		/// </summary>
		public const int FUNDING_TIME = 43200;

		public const int MAX_QUIT_NUM = 2;

		public const int DISALLOW_ACTION_HOUR_AFTER_QUIT = 2;

		public const int MAX_APPLY_NUM = 10;

		/// <summary>
		/// Chinese text constants kept verbatim; changing them changes what the game shows.
		/// </summary>
		public const string FAMILY_MEMBER_STR = "教众";

		public const string DEFAULT_DECLARATION = "欢迎大家加入家族";

		public const string DEFAULT_PUBLICINFO = "2级后烧香能换好东西，多做家族环和四灵降世，每晚定时开聚宴，记得准时上线！";

		public const int ANIMAL_ACTIVITY_WEEK_NUM = 2;

		public const float ACTIVE_TRANSFER_RATE = 2f;

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"familylvl",this.familylvl);
			XmlMarshaller.Write(_1,"requirebuildrate",this.requirebuildrate);
			XmlMarshaller.Write(_1,"memberamount",this.memberamount);
			// Written after memberamount although declared earlier; loading matches by name, so
			// order is free.
			XmlMarshaller.Write(_1,"requirecapitanlevel",this.requirecapitanlevel);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "familylvl":
					this.familylvl = XmlMarshaller.ReadInt(_2);
					break;
				case "requirebuildrate":
					this.requirebuildrate = XmlMarshaller.ReadInt(_2);
					break;
				case "memberamount":
					this.memberamount = XmlMarshaller.ReadInt(_2);
					break;
				case "requirecapitanlevel":
					this.requirecapitanlevel = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(_2,"xml.cfg.cmd.condition.MinLevel");
					break;
				}
			}
		}
	}
}
