/*
 * Maps talisman configuration records between XML nodes and objects. Each class's Read scans a
 * node's child elements and assigns the field named by each element. It uses ReadInt, ReadFloat,
 * ReadBool or ReadString for scalars, ReadObject with a fully qualified type name for nested
 * records, and per-child appends for lists. Write emits the same names in declaration order.
 * TalismanAwake and TalismanRecycle nest lists of AwakeInfo and RecycleExp. TalismanBasic and
 * TalismanFeed check one string field against an Enums set when writing, and three classes carry
 * constants that never pass through XML.
 */
using System.IO;
using System.Xml;
using System;
using System.Collections.Generic;
using xml.cfg.equip;
using xml.cfg.fight;
using xml.cfg.pet;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;

namespace xml.cfg.talisman
{

	/// <summary>
	/// Wraps a single itemkey so it can be an element of TalismanRecycle's object lists, read
	/// through ReadObject rather than ReadInt.
	/// </summary>
	public class RecycleExp : XmlMarshaller
	{
		public int itemkey = 0;

		public override void Write(TextWriter s)
		{
			Write(s, "itemkey", itemkey);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "itemkey":
						itemkey = ReadInt(n);
						break;

				}
		}

	}

	public class TalismanAwake : XmlMarshaller
	{
		 /// <summary>
		 /// AWAKE_COST is a compile-time constant. It is neither read from nor written to XML, so
		 /// changing it needs a rebuild rather than a data edit.
		 /// </summary>
		 public const int AWAKE_COST = 0;

		public int id = 0;
		public string name = "";
		public readonly List<AwakeInfo> awakeinfo = new List<AwakeInfo>();

		public override void Write(TextWriter s)
		{
			Write(s, "id", id);
			Write(s, "name", name);
			Write<AwakeInfo>(s, "awakeinfo", awakeinfo);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "id":
						id = ReadInt(n);
						break;
					case "name":
						name = ReadString(n);
						break;
					case "awakeinfo":
						// Each child of awakeinfo is parsed as an AwakeInfo and appended in
						// document order. Repeated awakeinfo elements keep appending.
						GetChilds(n).ForEach(y => awakeinfo.Add(ReadObject<AwakeInfo>(y, "xml.cfg.talisman.AwakeInfo")));
						break;
				}
		}

	}

	public class TalismanBasic : XmlMarshaller
	{
		public int id = 0;
		public string name = "";
		public string introduction = "";
		public bool canuse = false;
		/// <summary>
		/// quality starts as the "NULL" sentinel and must be in Enums.EItemColor when written. Read
		/// copies the text without checking.
		/// </summary>
		public string quality = "NULL";
		public string icon = "";
		public string modelpath = "";
		/// <summary>
		/// bindtype, maturerate and attr stay null when their elements are missing, since only a
		/// matching child assigns them.
		/// </summary>
		public BindType bindtype;
		public int qualityexp = 0;
		public Maturerate maturerate;
		public BasicAttr attr;
		public float specialattackrate = 0;
		public float uisize = 0;
		public float uipositionx = 0;
		public float uipositiony = 0;
		public float uipositionz = 0;
		 /// <summary>
		 /// PUBLIC_SKILL_CD and BAG_SIZE sit among the fields but are constants, so Read and Write
		 /// skip them.
		 /// </summary>
		 public const int PUBLIC_SKILL_CD = 10;
		 public const int BAG_SIZE = 30;

		public override void Write(TextWriter s)
		{
			Write(s, "id", id);
			Write(s, "name", name);
			Write(s, "introduction", introduction);
			Write(s, "canuse", canuse);
			Write(s, "quality", quality);
			// The enum check comes after quality is written. A rejected value throws with id
			// through quality already on s and the later fields unwritten.
			if (!Enums.EItemColor.Contains(quality))
				throw new System.Exception("EItemColor.quality=" + quality + " isn't valid enum value");
			Write(s, "icon", icon);
			Write(s, "modelpath", modelpath);
			Write(s, "bindtype", bindtype);
			Write(s, "qualityexp", qualityexp);
			Write(s, "maturerate", maturerate);
			Write(s, "attr", attr);
			Write(s, "specialattackrate", specialattackrate);
			Write(s, "uisize", uisize);
			Write(s, "uipositionx", uipositionx);
			Write(s, "uipositiony", uipositiony);
			Write(s, "uipositionz", uipositionz);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "id":
						id = ReadInt(n);
						break;
					case "name":
						name = ReadString(n);
						break;
					case "introduction":
						introduction = ReadString(n);
						break;
					case "canuse":
						canuse = ReadBool(n);
						break;
					case "quality":
						quality = ReadString(n);
						break;
					case "icon":
						icon = ReadString(n);
						break;
					case "modelpath":
						modelpath = ReadString(n);
						break;
					case "bindtype":
						bindtype = ReadObject<BindType>(n, "xml.cfg.cmd.action.BindType");
						break;
					case "qualityexp":
						qualityexp = ReadInt(n);
						break;
					case "maturerate":
						maturerate = ReadObject<Maturerate>(n, "xml.cfg.pet.Maturerate");
						break;
					case "attr":
						attr = ReadObject<BasicAttr>(n, "xml.cfg.fight.BasicAttr");
						break;
					case "specialattackrate":
						specialattackrate = ReadFloat(n);
						break;
					case "uisize":
						uisize = ReadFloat(n);
						break;
					case "uipositionx":
						uipositionx = ReadFloat(n);
						break;
					case "uipositiony":
						uipositiony = ReadFloat(n);
						break;
					case "uipositionz":
						uipositionz = ReadFloat(n);
						break;
				}
		}

	}

	public class TalismanConsume : XmlMarshaller
	{
		public string consumetype = "";
		/// <summary>
		/// consumetype is a free string with no enum check. itemid collects one int per child
		/// element, in order.
		/// </summary>
		public readonly List<int> itemid = new List<int>();

		public override void Write(TextWriter s)
		{
			Write(s, "consumetype", consumetype);
			Write<int>(s, "itemid", itemid);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "consumetype":
						consumetype = ReadString(n);
						break;
					case "itemid":
						GetChilds(n).ForEach(y => itemid.Add(ReadInt(y)));
						break;
				}
		}

	}

	public class TalismanEvlove : XmlMarshaller
	{
		public int level = 0;
		public string name = "";
		/// <summary>
		/// maturerate here is a float read with ReadFloat, unlike TalismanBasic.maturerate, which
		/// is a Maturerate object.
		/// </summary>
		public float maturerate = 0;
		public int requireexp = 0;
		public int levellimit = 0;

		public override void Write(TextWriter s)
		{
			Write(s, "level", level);
			Write(s, "name", name);
			Write(s, "maturerate", maturerate);
			Write(s, "requireexp", requireexp);
			Write(s, "levellimit", levellimit);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "level":
						level = ReadInt(n);
						break;
					case "name":
						name = ReadString(n);
						break;
					case "maturerate":
						maturerate = ReadFloat(n);
						break;
					case "requireexp":
						requireexp = ReadInt(n);
						break;
					case "levellimit":
						levellimit = ReadInt(n);
						break;
				}
		}

	}

	public class TalismanExp : XmlMarshaller
	{
		/// <summary>
		/// Values are stored as given; this class enforces no ordering between level rows and no
		/// range on the rates.
		/// </summary>
		public int level = 0;
		public int requireexp = 0;
		public float maturerate = 0;
		public float specialattackrate = 0;

		public override void Write(TextWriter s)
		{
			Write(s, "level", level);
			Write(s, "requireexp", requireexp);
			Write(s, "maturerate", maturerate);
			Write(s, "specialattackrate", specialattackrate);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "level":
						level = ReadInt(n);
						break;
					case "requireexp":
						requireexp = ReadInt(n);
						break;
					case "maturerate":
						maturerate = ReadFloat(n);
						break;
					case "specialattackrate":
						specialattackrate = ReadFloat(n);
						break;
				}
		}

	}

	public class TalismanFeed : XmlMarshaller
	{
		 /// <summary>
		 /// These constants are fixed in code and are not part of the serialized record.
		 /// </summary>
		 public const int WASH_COST = 0;
		 public const int REQUIRE_ITEM = 10400012;
		 public const int REQUIRE_ITEM_NUM = 1;
		 public const int CHANGE_PROPERTY_COST = 100;
		 public const int FREE_CHANGE_LUCK_TIMES = 2;
		 public const int WASH_LUCK_COST = 10;
		 public const int BEST_LUCK_COST = 30;
		 public const int BEST_LUCK_ID = 1;
		 public const int DEFAULT_LUCK_ID = 3;
		 public const int DEFAULT_WUXING = 2;
		 public const int WUXING_OPEN_LEVEL = 50;

		public int id = 0;
		/// <summary>
		/// name, not id, is the enum-checked field. It defaults to "NULL", and Write requires
		/// Enums.LuckType to contain it.
		/// </summary>
		public string name = "NULL";
		public string luckname = "";
		/// <summary>
		/// The bound pairs are stored independently. Read does not check that a lower bound is at
		/// most its upper bound.
		/// </summary>
		public int lowerbound = 0;
		public int upperbound = 0;
		public float criticallowerbound = 0;
		public float criticalupperbound = 0;
		public float criticalrate = 0;
		public int maxusetime = 0;
		public float probability = 0;
		/// <summary>
		/// decribe is the element name in both Read and Write, so the two strings must change
		/// together.
		/// </summary>
		public string decribe = "";

		public override void Write(TextWriter s)
		{
			Write(s, "id", id);
			Write(s, "name", name);
			// This enum check is the only throw in this Write, and it runs after id and name are
			// written.
			if (!Enums.LuckType.Contains(name))
				throw new System.Exception("LuckType.name=" + name + " isn't valid enum value");
			Write(s, "luckname", luckname);
			Write(s, "lowerbound", lowerbound);
			Write(s, "upperbound", upperbound);
			Write(s, "criticallowerbound", criticallowerbound);
			Write(s, "criticalupperbound", criticalupperbound);
			Write(s, "criticalrate", criticalrate);
			Write(s, "maxusetime", maxusetime);
			Write(s, "probability", probability);
			Write(s, "decribe", decribe);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "id":
						id = ReadInt(n);
						break;
					case "name":
						name = ReadString(n);
						break;
					case "luckname":
						luckname = ReadString(n);
						break;
					case "lowerbound":
						lowerbound = ReadInt(n);
						break;
					case "upperbound":
						upperbound = ReadInt(n);
						break;
					case "criticallowerbound":
						criticallowerbound = ReadFloat(n);
						break;
					case "criticalupperbound":
						criticalupperbound = ReadFloat(n);
						break;
					case "criticalrate":
						criticalrate = ReadFloat(n);
						break;
					case "maxusetime":
						maxusetime = ReadInt(n);
						break;
					case "probability":
						probability = ReadFloat(n);
						break;
					case "decribe":
						decribe = ReadString(n);
						break;
				}
		}

	}

	public class TalismanHelpInfo : XmlMarshaller
	{
		public string indexname = "";
		public string helpinfo = "";

		public override void Write(TextWriter s)
		{
			Write(s, "indexname", indexname);
			Write(s, "helpinfo", helpinfo);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "indexname":
						indexname = ReadString(n);
						break;
					case "helpinfo":
						helpinfo = ReadString(n);
						break;
				}
		}

	}

	public class TalismanRecycle : XmlMarshaller
	{
		/// <summary>
		/// expitemid and qualitytalismanid hold RecycleExp objects, each wrapping an itemkey, while
		/// allexpitemid holds bare ints. Write emits the three lists in this order.
		/// </summary>
		public readonly List<RecycleExp> expitemid = new List<RecycleExp>();
		public readonly List<RecycleExp> qualitytalismanid = new List<RecycleExp>();
		public readonly List<int> allexpitemid = new List<int>();

		public override void Write(TextWriter s)
		{
			Write<RecycleExp>(s, "expitemid", expitemid);
			Write<RecycleExp>(s, "qualitytalismanid", qualitytalismanid);
			Write<int>(s, "allexpitemid", allexpitemid);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "expitemid":
						// Each child is handed to ReadObject as a RecycleExp, unlike allexpitemid,
						// whose children are read directly as ints.
						GetChilds(n).ForEach(y => expitemid.Add(ReadObject<RecycleExp>(y, "xml.cfg.talisman.RecycleExp")));
						break;
					case "qualitytalismanid":
						GetChilds(n).ForEach(y => qualitytalismanid.Add(ReadObject<RecycleExp>(y, "xml.cfg.talisman.RecycleExp")));
						break;
					case "allexpitemid":
						GetChilds(n).ForEach(y => allexpitemid.Add(ReadInt(y)));
						break;
				}
		}

	}

	public class TalismanSkill : XmlMarshaller
	{
		public int id = 0;
		public string name = "";
		/// <summary>
		/// skillid keeps every child's int in order, duplicates included. It grows across repeated
		/// Read calls because it is never cleared.
		/// </summary>
		public readonly List<int> skillid = new List<int>();

		public override void Write(TextWriter s)
		{
			Write(s, "id", id);
			Write(s, "name", name);
			Write<int>(s, "skillid", skillid);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "id":
						id = ReadInt(n);
						break;
					case "name":
						name = ReadString(n);
						break;
					case "skillid":
						GetChilds(n).ForEach(y => skillid.Add(ReadInt(y)));
						break;
				}
		}

	}

}
