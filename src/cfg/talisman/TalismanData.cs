/*
 * Reads talisman configuration records from a DataStream, with each constructor pulling its fields
 * positionally in the order written and lists stored as a count followed by entries. Awake effects
 * are polymorphic and come from fs.GetObject using a type-name string. Other nested records,
 * including AwakeInfo, RecycleExp and TalismanBasic's BindType, Maturerate and BasicAttr, are
 * built directly with new. LuckType and the public const fields are compile-time values and are
 * never read from the stream.
 */
using System.Collections.Generic;
using System.Text;

namespace cfg.talisman
{
    /// <summary>
    /// Abstract base whose constructor takes the stream but reads nothing from it, so a subclass's
    /// own reads are the first values consumed on its behalf; it has no GetTypeId override here.
    /// </summary>
    public abstract class AwakeEffect : CfgObject
    {
        public AwakeEffect(DataStream fs)
        {
        }
    }

    public sealed class AwakeInfo : CfgObject
    {
        public const int TYPEID = 1562827648;
        public readonly int talismancost;
        public readonly string displaytext;
        public readonly System.Collections.Generic.List<AwakeEffect> effect;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public AwakeInfo(DataStream fs)
        {
            talismancost = fs.GetInt();
            displaytext = fs.GetString();
            effect = new System.Collections.Generic.List<AwakeEffect>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    // Each entry is a type-name string passed to GetObject, with the result cast
                    // to AwakeEffect; a non-null object of another type makes the cast throw
                    // InvalidCastException, and a count of 0 or less leaves effect empty.
                    effect.Add((AwakeEffect)fs.GetObject(fs.GetString()));
                }
            }
        }
    }

    /// <summary>
    /// Holds only constants and does not derive from CfgObject, so nothing is read for it; NULL is
    /// -1, outside the levels 1 to 5.
    /// </summary>
    public sealed class LuckType
    {
        public const int NULL = -1;
        public const int LUCKLVL_1 = 1;
        public const int LUCKLVL_2 = 2;
        public const int LUCKLVL_3 = 3;
        public const int LUCKLVL_4 = 4;
        public const int LUCKLVL_5 = 5;
    }

    /// <summary>
    /// Wraps a single int, so on the stream an entry is just that one value.
    /// </summary>
    public sealed class RecycleExp : CfgObject
    {
        public const int TYPEID = -962734979;
        public readonly int itemkey;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public RecycleExp(DataStream fs)
        {
            itemkey = fs.GetInt();
        }
    }

    public sealed class TalismanAwake : CfgObject
    {
        public const int TYPEID = 168864129;
        public const int AWAKE_COST = 0;
        public readonly int id;
        public readonly string name;
        public readonly System.Collections.Generic.List<AwakeInfo> awakeinfo;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public TalismanAwake(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetString();
            awakeinfo = new System.Collections.Generic.List<AwakeInfo>();
            {
                // Each AwakeInfo reads its own int, string and effect count, so counts nest: two
                // infos with 1 and 3 effects read three counts (the outer one plus one per info)
                // and four effects.
                int n = fs.GetInt();
                while(n-- > 0){
                    awakeinfo.Add(new AwakeInfo(fs));
                }
            }
        }
    }

    public sealed class TalismanBasic : CfgObject
    {
        public const int TYPEID = 169149482;
        public const int PUBLIC_SKILL_CD = 10;
        public const int BAG_SIZE = 30;
        public readonly int id;
        public readonly string name;
        public readonly string introduction;
        public readonly bool canuse;
        public readonly int quality;
        public readonly string icon;
        public readonly string modelpath;
        public readonly cfg.cmd.action.BindType bindtype;
        public readonly int qualityexp;
        public readonly cfg.pet.Maturerate maturerate;
        public readonly cfg.fight.BasicAttr attr;
        public readonly float specialattackrate;
        public readonly float uisize;
        public readonly float uipositionx;
        public readonly float uipositiony;
        public readonly float uipositionz;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public TalismanBasic(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetString();
            introduction = fs.GetString();
            canuse = fs.GetBool();
            quality = fs.GetInt();
            icon = fs.GetString();
            modelpath = fs.GetString();
            // BindType, Maturerate and BasicAttr are read inline by their own constructors,
            // between the surrounding ints and floats, so any change to their layouts shifts every
            // field read after them here.
            bindtype = new cfg.cmd.action.BindType(fs);
            qualityexp = fs.GetInt();
            maturerate = new cfg.pet.Maturerate(fs);
            attr = new cfg.fight.BasicAttr(fs);
            specialattackrate = fs.GetFloat();
            uisize = fs.GetFloat();
            uipositionx = fs.GetFloat();
            uipositiony = fs.GetFloat();
            uipositionz = fs.GetFloat();
        }
    }

    public sealed class TalismanEvlove : CfgObject
    {
        public const int TYPEID = 1053745959;
        public readonly int level;
        public readonly string name;
        public readonly float maturerate;
        public readonly int requireexp;
        public readonly int levellimit;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public TalismanEvlove(DataStream fs)
        {
            // Reads maturerate before requireexp, the reverse of TalismanExp, so the two record
            // layouts are not interchangeable even though they share field names.
            level = fs.GetInt();
            name = fs.GetString();
            maturerate = fs.GetFloat();
            requireexp = fs.GetInt();
            levellimit = fs.GetInt();
        }
    }

    public sealed class TalismanExp : CfgObject
    {
        public const int TYPEID = 1845987609;
        public readonly int level;
        public readonly int requireexp;
        public readonly float maturerate;
        public readonly float specialattackrate;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public TalismanExp(DataStream fs)
        {
            // requireexp comes before maturerate here, unlike TalismanEvlove.
            level = fs.GetInt();
            requireexp = fs.GetInt();
            maturerate = fs.GetFloat();
            specialattackrate = fs.GetFloat();
        }
    }

    public sealed class TalismanFeed : CfgObject
    {
        public const int TYPEID = 1391052322;
        /// <summary>
        /// These const values are compiled into the code that uses them and are not read from the
        /// stream.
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
        public readonly int id;
        public readonly int name;
        public readonly string luckname;
        public readonly int lowerbound;
        public readonly int upperbound;
        public readonly float criticallowerbound;
        public readonly float criticalupperbound;
        public readonly float criticalrate;
        public readonly int maxusetime;
        public readonly float probability;
        public readonly string decribe;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public TalismanFeed(DataStream fs)
        {
            id = fs.GetInt();
            // name is read as an int, not a string, while luckname right after it is a string.
            name = fs.GetInt();
            luckname = fs.GetString();
            lowerbound = fs.GetInt();
            upperbound = fs.GetInt();
            criticallowerbound = fs.GetFloat();
            criticalupperbound = fs.GetFloat();
            criticalrate = fs.GetFloat();
            maxusetime = fs.GetInt();
            probability = fs.GetFloat();
            decribe = fs.GetString();
        }
    }

    public sealed class TalismanRecycle : CfgObject
    {
        public const int TYPEID = 759272335;
        public readonly System.Collections.Generic.List<RecycleExp> expitemid;
        public readonly System.Collections.Generic.List<RecycleExp> qualitytalismanid;
        public readonly System.Collections.Generic.List<int> allexpitemid;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public TalismanRecycle(DataStream fs)
        {
            // The first two lists hold RecycleExp entries of one int each, so on the stream all
            // three lists look alike, a count followed by that many ints; only their order here
            // decides which numbers land in which list.
            expitemid = new System.Collections.Generic.List<RecycleExp>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    expitemid.Add(new RecycleExp(fs));
                }
            }
            qualitytalismanid = new System.Collections.Generic.List<RecycleExp>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    qualitytalismanid.Add(new RecycleExp(fs));
                }
            }
            allexpitemid = new System.Collections.Generic.List<int>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    allexpitemid.Add(fs.GetInt());
                }
            }
        }
    }

    public sealed class TalismanSkill : CfgObject
    {
        public const int TYPEID = 185137741;
        public readonly int id;
        public readonly string name;
        public readonly System.Collections.Generic.List<int> skillid;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public TalismanSkill(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetString();
            // skillid holds any number of ints, read as a count followed by that many values; a
            // count of 0 or less leaves it empty.
            skillid = new System.Collections.Generic.List<int>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    skillid.Add(fs.GetInt());
                }
            }
        }
    }
}
