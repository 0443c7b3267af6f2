/*
 * Reads skill, attack, effect and model-action configuration records from a DataStream, with each
 * constructor pulling its fields positionally in the order it lists them. Derived classes call
 * base(fs) first, so the stream holds base fields, such as Action's timeline or HitPointAction's
 * target, ahead of their own. Lists and maps are stored as a count followed by that many entries.
 * Entries typed as the abstract Action come with a type-name string that fs.GetObject receives,
 * while concrete nested records are built directly with new. Each sealed class reports its own
 * TYPEID through GetTypeId.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace cfg.skill
{
    /// <summary>
    /// Abstract base for timed actions: its constructor reads one float into timeline, and because
    /// derived constructors call base(fs) before their own reads, that float always comes before
    /// the subclass's fields in the stream.
    /// </summary>
    public abstract class Action : CfgObject
    {
        public readonly float timeline;
        public Action(DataStream fs)
        {
            timeline = fs.GetFloat();
        }
    }

    public sealed class AnimTypeSelector : CfgObject
    {
        public const int TYPEID = -1549822767;
        public readonly int type;
        public readonly System.Collections.Generic.List<string> animtypes;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public AnimTypeSelector(DataStream fs)
        {
            type = fs.GetInt();
            animtypes = new System.Collections.Generic.List<string>();
            {
                // Count-prefixed list: n=3 reads three strings, while n=0 or any negative count
                // reads none and leaves animtypes empty rather than null, because n-- > 0 fails at
                // once.
                int n = fs.GetInt();
                while(n-- > 0){
                    animtypes.Add(fs.GetString());
                }
            }
        }
    }

    /// <summary>
    /// Stream layout is timeline (a float, read by Action) and then id, hitzoneid and
    /// beattackeffectid as three ints; the ids are stored as plain numbers and are not resolved to
    /// other records here.
    /// </summary>
    public sealed class Attack : Action
    {
        public const int TYPEID = -35645969;
        public readonly int id;
        public readonly int hitzoneid;
        public readonly int beattackeffectid;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public Attack(DataStream fs) : 
                base(fs)
        {
            id = fs.GetInt();
            hitzoneid = fs.GetInt();
            beattackeffectid = fs.GetInt();
        }
    }

    /// <summary>
    /// Not an Action: it has no timeline and is embedded directly by Heal and NormalAttack rather
    /// than read through GetObject.
    /// </summary>
    public sealed class AttackAction : CfgObject
    {
        public const int TYPEID = -800976635;
        public readonly int prevbuffid;
        public readonly int succbuffid;
        public readonly System.Collections.Generic.List<float> rate;
        public readonly System.Collections.Generic.List<float> damage;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public AttackAction(DataStream fs)
        {
            prevbuffid = fs.GetInt();
            succbuffid = fs.GetInt();
            // rate and damage each carry their own count, so their lengths can differ; nothing
            // here pairs them up.
            rate = new System.Collections.Generic.List<float>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    rate.Add(fs.GetFloat());
                }
            }
            damage = new System.Collections.Generic.List<float>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    damage.Add(fs.GetFloat());
                }
            }
        }
    }

    public sealed class AttackList : CfgObject
    {
        public const int TYPEID = 1125755693;
        public readonly int id;
        public readonly string name;
        public readonly System.Collections.Generic.List<Attack> attacks;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public AttackList(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetString();
            attacks = new System.Collections.Generic.List<Attack>();
            {
                // Entries are built with new Attack(fs), so no type-name string precedes each one;
                // each entry consumes one float and three ints.
                int n = fs.GetInt();
                while(n-- > 0){
                    attacks.Add(new Attack(fs));
                }
            }
        }
    }

    public sealed class BeAttackCurve : CfgObject
    {
        public const int TYPEID = 105607613;
        public readonly int id;
        public readonly string note;
        public readonly string Ename;
        public readonly int mass;
        public readonly int typeid;
        public readonly float velocity;
        public readonly string randV;
        public readonly float angle;
        public readonly float distance;
        public readonly string randDX;
        public readonly string randDY;
        public readonly string randDZ;
        public readonly float angleToGather;
        public readonly float gravity;
        public readonly float friction;
        public readonly float defaultGravity;
        public readonly int decay;
        public readonly string actionInTheAir;
        public readonly string actionToClimb;
        public readonly float maxTime;
        public readonly int shakeID;
        public readonly int Time;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        /// <summary>
        /// Every read is positional, so inserting, removing or reordering one shifts the value of
        /// every field read after it.
        /// </summary>
        public BeAttackCurve(DataStream fs)
        {
            id = fs.GetInt();
            note = fs.GetString();
            Ename = fs.GetString();
            mass = fs.GetInt();
            typeid = fs.GetInt();
            velocity = fs.GetFloat();
            // randV, randDX, randDY and randDZ are read and kept as strings, not floats; turning
            // one into a numeric read would change the layout for all later fields.
            randV = fs.GetString();
            angle = fs.GetFloat();
            distance = fs.GetFloat();
            randDX = fs.GetString();
            randDY = fs.GetString();
            randDZ = fs.GetString();
            angleToGather = fs.GetFloat();
            gravity = fs.GetFloat();
            friction = fs.GetFloat();
            defaultGravity = fs.GetFloat();
            decay = fs.GetInt();
            actionInTheAir = fs.GetString();
            actionToClimb = fs.GetString();
            maxTime = fs.GetFloat();
            shakeID = fs.GetInt();
            Time = fs.GetInt();
        }
    }

    public sealed class BeAttackEffect : CfgObject
    {
        public const int TYPEID = -978099581;
        public readonly int id;
        public readonly int curve;
        public readonly string defenceraction;
        public readonly int defencereffectid;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public BeAttackEffect(DataStream fs)
        {
            id = fs.GetInt();
            // curve is an int stored as read; it is not looked up as a BeAttackCurve here.
            curve = fs.GetInt();
            defenceraction = fs.GetString();
            defencereffectid = fs.GetInt();
        }
    }

    /// <summary>
    /// TraceObject's constructor runs first through base(fs), so whatever it reads precedes
    /// attacklistid in the stream.
    /// </summary>
    public sealed class Bomb : TraceObject
    {
        public const int TYPEID = -1751965687;
        public readonly int attacklistid;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public Bomb(DataStream fs) : 
                base(fs)
        {
            attacklistid = fs.GetInt();
        }
    }

    /// <summary>
    /// Layout is the target int read by HitPointAction, followed by buffid.
    /// </summary>
    public sealed class BuffAttack : HitPointAction
    {
        public const int TYPEID = -329098078;
        public readonly int buffid;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public BuffAttack(DataStream fs) : 
                base(fs)
        {
            buffid = fs.GetInt();
        }
    }

    public sealed class CareerSkillList : CfgObject
    {
        public const int TYPEID = -1394439958;
        public readonly int career;
        public readonly int normalskillid;
        public readonly System.Collections.Generic.List<int> skilllist;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public CareerSkillList(DataStream fs)
        {
            career = fs.GetInt();
            normalskillid = fs.GetInt();
            // normalskillid is read before the list and kept apart from it; skilllist is a count
            // followed by that many ints.
            skilllist = new System.Collections.Generic.List<int>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    skilllist.Add(fs.GetInt());
                }
            }
        }
    }

    public sealed class CompressAnimation : CfgObject
    {
        public const int TYPEID = 2103334971;
        public readonly string prefabpath;
        public readonly System.Collections.Generic.List<string> excludebones;
        public readonly System.Collections.Generic.List<string> excludeanimations;
        public readonly int compresstype;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public CompressAnimation(DataStream fs)
        {
            prefabpath = fs.GetString();
            // compresstype is read before the two lists even though it is declared after them: the
            // stream follows constructor order, not declaration order, so this read must stay in
            // place.
            compresstype = fs.GetInt();
            excludebones = new System.Collections.Generic.List<string>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    excludebones.Add(fs.GetString());
                }
            }
            excludeanimations = new System.Collections.Generic.List<string>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    excludeanimations.Add(fs.GetString());
                }
            }
        }
    }

    public sealed class Const : CfgObject
    {
        public const int TYPEID = 1524563676;
        public const int MAX_EQUIP_SKILL_NUM = 6;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        /// <summary>
        /// Reads nothing from fs, so a Const record consumes no stream data; MAX_EQUIP_SKILL_NUM is
        /// a compile-time constant that needs no instance.
        /// </summary>
        public Const(DataStream fs)
        {
        }
    }

    public sealed class CustomModelType : CfgObject
    {
        public const int TYPEID = -786519605;
        public readonly System.Collections.Generic.Dictionary<string, ModelGroup> modeltypes;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public CustomModelType(DataStream fs)
        {
            modeltypes = new System.Collections.Generic.Dictionary<string, ModelGroup>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    // Each entry is a key string followed by a ModelGroup that reads its own count
                    // and names, so counts nest: n=2 with groups of 3 and 1 names reads two keys
                    // and four names. A repeated key keeps only the last group read.
                    string key = fs.GetString();
                    modeltypes[key] = new ModelGroup(fs);
                }
            }
        }
    }

    public sealed class Effect : CfgObject
    {
        public const int TYPEID = 65528120;
        public readonly int id;
        public readonly string name;
        public readonly System.Collections.Generic.List<Action> actions;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public Effect(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetString();
            actions = new System.Collections.Generic.List<Action>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    // Each action is a type-name string followed by that type's data; the name
                    // goes to GetObject and the result is cast to Action, and a non-null object of
                    // another type makes the cast throw InvalidCastException.
                    actions.Add((Action)fs.GetObject(fs.GetString()));
                }
            }
        }
    }

    public sealed class FlyWeapon : TraceObject
    {
        public const int TYPEID = 1575828328;
        public readonly float bulletradius;
        public readonly bool passbody;
        public readonly int beattackeffectid;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public FlyWeapon(DataStream fs) : 
                base(fs)
        {
            // Read after TraceObject's fields: a float, a bool and then an int, in that order.
            bulletradius = fs.GetFloat();
            passbody = fs.GetBool();
            beattackeffectid = fs.GetInt();
        }
    }

    public sealed class Heal : HitPointAction
    {
        public const int TYPEID = -1751796913;
        public readonly AttackAction action;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public Heal(DataStream fs) : 
                base(fs)
        {
            // AttackAction is read inline after target, so the layout is target, prevbuffid,
            // succbuffid, the rate list and then the damage list.
            action = new AttackAction(fs);
        }
    }

    /// <summary>
    /// Abstract base that reads a single int into target, which is already set when a derived
    /// constructor begins its own reads; unlike Action it reads no timeline.
    /// </summary>
    public abstract class HitPointAction : CfgObject
    {
        public readonly int target;
        public HitPointAction(DataStream fs)
        {
            target = fs.GetInt();
        }
    }

    public sealed class HitZone : CfgObject
    {
        public const int TYPEID = 497415960;
        public const int CYLINDER = 1;
        public const int RECT = 0;
        public const int TRIANGLE = 2;
        public readonly int id;
        public readonly int shape;
        public readonly float zoffset;
        public readonly float xlength;
        public readonly float bottomheight;
        public readonly float topheight;
        public readonly float zlength;
        public readonly float yangle;
        public readonly float yrotationangle;
        public readonly int maxtarget;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public HitZone(DataStream fs)
        {
            id = fs.GetInt();
            // shape is stored as read; RECT=0, CYLINDER=1 and TRIANGLE=2 are declared beside it,
            // but the constructor accepts any int.
            shape = fs.GetInt();
            zoffset = fs.GetFloat();
            xlength = fs.GetFloat();
            bottomheight = fs.GetFloat();
            topheight = fs.GetFloat();
            zlength = fs.GetFloat();
            yangle = fs.GetFloat();
            yrotationangle = fs.GetFloat();
            maxtarget = fs.GetInt();
        }
    }

    public sealed class MaterialSortingOrders : CfgObject
    {
        public const int TYPEID = -875575013;
        public readonly string materialname;
        public readonly int sortingorder;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public MaterialSortingOrders(DataStream fs)
        {
            materialname = fs.GetString();
            sortingorder = fs.GetInt();
        }
    }

    /// <summary>
    /// Adds no fields, so its stream layout is exactly ModelActionBase's; its only addition is
    /// GetTypeId returning TYPEID.
    /// </summary>
    public sealed class ModelAction : ModelActionBase
    {
        public const int TYPEID = 1180183416;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public ModelAction(DataStream fs) : 
                base(fs)
        {
        }
    }

    public abstract class ModelActionBase : CfgObject
    {
        public readonly string actionname;
        public readonly int actionsourcetype;
        public readonly string othermodelname;
        public readonly string actionfile;
        public readonly string foreactionfile;
        public readonly string succactionfile;
        public readonly float actionspeed;
        public readonly int loopplay;
        public readonly int effectid;
        public readonly System.Collections.Generic.List<Action> actions;
        /// <summary>
        /// effects and effects_id are initialized at their declarations, so both exist before the
        /// constructor body starts filling them.
        /// </summary>
        public readonly System.Collections.Generic.List<Effect> effects = new System.Collections.Generic.List<Effect>();
        public readonly System.Collections.Generic.Dictionary<int, Effect> effects_id = new System.Collections.Generic.Dictionary<int, Effect>();
        public ModelActionBase(DataStream fs)
        {
            actionname = fs.GetString();
            actionsourcetype = fs.GetInt();
            othermodelname = fs.GetString();
            actionfile = fs.GetString();
            foreactionfile = fs.GetString();
            succactionfile = fs.GetString();
            actionspeed = fs.GetFloat();
            loopplay = fs.GetInt();
            effectid = fs.GetInt();
            actions = new System.Collections.Generic.List<Action>();
            {
                // Actions use the type-name-prefixed GetObject form, while the effects below are
                // read with new Effect(fs) and carry no type name, so the two lists have different
                // per-entry layouts.
                int n = fs.GetInt();
                while(n-- > 0){
                    actions.Add((Action)fs.GetObject(fs.GetString()));
                }
            }
            {
                // Effects are kept in read order in effects and indexed by id in effects_id. Dictionary.Add throws ArgumentException when two
                // effects share an id. The string-keyed maps in this file behave differently:
                // there a later entry replaces an earlier one.
                int n = fs.GetInt();
                while(n-- > 0){
                    var _e = new Effect(fs);
                    effects_id.Add(_e.id, _e);
                    effects.Add(_e);
                }
            }
        }
    }

    public sealed class ModelActions : CfgObject
    {
        public const int TYPEID = -2069019653;
        public readonly string modelname;
        public readonly string basemodelname;
        public readonly string templatemodelname;
        public readonly System.Collections.Generic.Dictionary<string, ModelAction> actions;
        public readonly System.Collections.Generic.Dictionary<string, SkillAction> skillactions;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public ModelActions(DataStream fs)
        {
            // Three name strings come first, then two string-keyed maps; each key is read before
            // its value, and each value's constructor consumes its full nested layout, including
            // its own action and effect counts.
            modelname = fs.GetString();
            basemodelname = fs.GetString();
            templatemodelname = fs.GetString();
            actions = new System.Collections.Generic.Dictionary<string, ModelAction>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    string key = fs.GetString();
                    actions[key] = new ModelAction(fs);
                }
            }
            skillactions = new System.Collections.Generic.Dictionary<string, SkillAction>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    string key = fs.GetString();
                    skillactions[key] = new SkillAction(fs);
                }
            }
        }
    }

    public sealed class ModelActionTemplate : CfgObject
    {
        public const int TYPEID = 572941330;
        public readonly string modelname;
        public readonly System.Collections.Generic.Dictionary<string, string> actions;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public ModelActionTemplate(DataStream fs)
        {
            modelname = fs.GetString();
            actions = new System.Collections.Generic.Dictionary<string, string>();
            {
                int n = fs.GetInt();
                while(n-- > 0){
                    string key = fs.GetString();
                    // Key and value are both strings, read key first, so this map holds names and
                    // no ModelAction objects.
                    actions[key] = fs.GetString();
                }
            }
        }
    }

    public sealed class ModelGroup : CfgObject
    {
        public const int TYPEID = 875337981;
        public readonly System.Collections.Generic.List<string> modelnames;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public ModelGroup(DataStream fs)
        {
            modelnames = new System.Collections.Generic.List<string>();
            {
                // Count followed by that many strings; ModelGroup is also read inline as a map
                // value by CustomModelType.
                int n = fs.GetInt();
                while(n-- > 0){
                    modelnames.Add(fs.GetString());
                }
            }
        }
    }

    public sealed class Movement : Action
    {
        public const int TYPEID = -538453354;
        public const int MoveBack = 2;
        public const int MoveToTarget = 1;
        public const int MoveInDirection = 0;
        public readonly float duration;
        public readonly float speed;
        public readonly float acceleration;
        public readonly int type;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public Movement(DataStream fs) : 
                base(fs)
        {
            duration = fs.GetFloat();
            speed = fs.GetFloat();
            acceleration = fs.GetFloat();
            // type is read last, after the three floats; MoveInDirection=0, MoveToTarget=1 and
            // MoveBack=2 are declared beside it, but any int is stored.
            type = fs.GetInt();
        }
    }

    public sealed class NormalAttack : HitPointAction
    {
        public const int TYPEID = -1132094346;
        public readonly AttackAction action;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public NormalAttack(DataStream fs) : 
                base(fs)
        {
            // Same layout as Heal (target followed by an inline AttackAction); only the TYPEID
            // differs.
            action = new AttackAction(fs);
        }
    }

    public sealed class ParticleEffect : Action
    {
        public const int TYPEID = -240179106;
        public readonly int id;
        public readonly int type;
        public readonly float fadeouttime;
        public readonly string path;
        public readonly float life;
        public readonly bool followdirection;
        public readonly bool followbeattackeddirection;
        public readonly float scale;
        public readonly int casterbindtype;
        public readonly bool followbonedirection;
        public readonly int targetbindtype;
        public readonly int instancetracetype;
        public readonly float worldoffsetx;
        public readonly float worldoffsety;
        public readonly float worldoffsetz;
        public readonly float worldrotx;
        public readonly float worldroty;
        public readonly float worldrotz;
        public readonly float boneposx;
        public readonly float boneposy;
        public readonly float boneposz;
        public readonly float bonerotx;
        public readonly float boneroty;
        public readonly float bonerotz;
        public readonly float bonescalex;
        public readonly float bonescaley;
        public readonly float bonescalez;
        public readonly string bonename;
        public readonly float tracetime;
        public readonly int aligntype;
        public readonly bool ispooldestoryed;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public ParticleEffect(DataStream fs) : 
                base(fs)
        {
            // Reads continue after the inherited timeline float, with bools mixed among ints and
            // floats, so each read must match the stream's type and position exactly; one
            // misplaced read corrupts every field after it, down to ispooldestoryed.
            id = fs.GetInt();
            type = fs.GetInt();
            fadeouttime = fs.GetFloat();
            path = fs.GetString();
            life = fs.GetFloat();
            followdirection = fs.GetBool();
            followbeattackeddirection = fs.GetBool();
            scale = fs.GetFloat();
            casterbindtype = fs.GetInt();
            followbonedirection = fs.GetBool();
            targetbindtype = fs.GetInt();
            instancetracetype = fs.GetInt();
            // World offset and rotation, then bone position, rotation and scale, are each read as
            // x, y, z floats in that order.
            worldoffsetx = fs.GetFloat();
            worldoffsety = fs.GetFloat();
            worldoffsetz = fs.GetFloat();
            worldrotx = fs.GetFloat();
            worldroty = fs.GetFloat();
            worldrotz = fs.GetFloat();
            boneposx = fs.GetFloat();
            boneposy = fs.GetFloat();
            boneposz = fs.GetFloat();
            bonerotx = fs.GetFloat();
            boneroty = fs.GetFloat();
            bonerotz = fs.GetFloat();
            bonescalex = fs.GetFloat();
            bonescaley = fs.GetFloat();
            bonescalez = fs.GetFloat();
            bonename = fs.GetString();
            tracetime = fs.GetFloat();
            aligntype = fs.GetInt();
            ispooldestoryed = fs.GetBool();
        }
    }

    public sealed class PassiveSkill : CfgObject
    {
        public const int TYPEID = -1595123247;
        public readonly int id;
        public readonly string name;
        public readonly string icon;
        public readonly string introduction;
        public readonly int passivebuffid;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public PassiveSkill(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetString();
            icon = fs.GetString();
            introduction = fs.GetString();
            passivebuffid = fs.GetInt();
        }
    }

    public sealed class PlayerActionCrossFade : CfgObject
    {
        public const int TYPEID = 1088853406;
        public readonly int id;
        public readonly string statebegin;
        public readonly string stateend;
        public readonly float crossfadeduration;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public PlayerActionCrossFade(DataStream fs)
        {
            // Four fields read in this order: an int, two strings, then a float.
            id = fs.GetInt();
            statebegin = fs.GetString();
            stateend = fs.GetString();
            crossfadeduration = fs.GetFloat();
        }
    }

    public sealed class ShakeScreen : Action
    {
        public const int TYPEID = 1956030411;
        public readonly string type;
        public readonly int frequency;
        public readonly float frequencykeepduration;
        public readonly float frequencyattenuation;
        public readonly float amplitude;
        public readonly float amplitudeattenuation;
        public readonly float life;
        public readonly float minrange;
        public readonly float maxrange;
        public override int GetTypeId()
        {
            return TYPEID;
        }
        
        public ShakeScreen(DataStream fs) : 
                base(fs)
        {
            // type is a string here, unlike Movement's int type, and it is read right after the
            // inherited timeline.
            type = fs.GetString();
            frequency = fs.GetInt();
            frequencykeepduration = fs.GetFloat();
            frequencyattenuation = fs.GetFloat();
            amplitude = fs.GetFloat();
            amplitudeattenuation = fs.GetFloat();
            life = fs.GetFloat();
            minrange = fs.GetFloat();
            maxrange = fs.GetFloat();
        }
    }
}
