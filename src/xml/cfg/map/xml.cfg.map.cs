/*
 * Holds the map configuration records: regions, spawn deployments, patrol settings, portals,
 * scenes and travel conditions, each stored as XML. Every class derives from XmlMarshaller,
 * directly or through Deployment, DeploymentLocation or PatrolInfo. Each one pairs a Write, which
 * emits every field as a named element through the base Write overloads, with a Read, which walks
 * the child nodes of one element and dispatches on the node name. Child names that no case matches
 * are ignored. A missing element leaves its field at the initializer value. List fields are filled
 * by appending, so reading into a used instance adds to what it already holds. Subclasses call
 * base.Write and base.Read before handling their own fields. Polymorphic locations go through
 * ReadDynamicObject with just the namespace, while fixed types go through ReadObject with a full
 * type name.
 */
namespace xml.cfg.map
{
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using common;

/// <summary>
/// Groups indexed polygon regions under one numeric id. Read parses each child of the regions
/// element as an IndexedPolygonRegion and appends it, so the list keeps document order.
/// </summary>
public class EctypeRegionSet : XmlMarshaller
{
		public int id = 0;
		public readonly List<IndexedPolygonRegion> regions = new List<IndexedPolygonRegion>();

		public override void Write(TextWriter _p)
		{
			// Write emits id before regions, but Read does not depend on that order because it
			// matches each child by name.
			Write(_p,"id", this.id);
			Write(_p,"regions", this.regions);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "id" : this.id = ReadInt(_n); break;
					// The child elements of regions are handed to ReadObject without their tag
					// names being checked here. A second regions element, or a second Read on the
					// same instance, adds to the list instead of replacing it; two reads of a
					// three-region element leave six entries.
					case "regions" : GetChilds(_n).ForEach(_3=>this.regions.Add(ReadObject<IndexedPolygonRegion>(_3, "xml.cfg.map.IndexedPolygonRegion"))); break;
				}
			}
		}
}
/// <summary>
/// Pairs a position with an orientation, and it is the element type of the positions list in
/// MultiPoints. Both fields have no initializer, so either one keeps its default value if its
/// element is absent.
/// </summary>
public class FixedPoint : XmlMarshaller
{
		public Vector3 position;
		public Vector3 orientation;

		public override void Write(TextWriter _p)
		{
			Write(_p,"position", this.position);
			Write(_p,"orientation", this.orientation);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "position" : this.position = ReadObject<Vector3>(_n, "xml.cfg.map.Vector3"); break;
					case "orientation" : this.orientation = ReadObject<Vector3>(_n, "xml.cfg.map.Vector3"); break;
				}
			}
		}
}
/// <summary>
/// Attaches a numeric id to one BezierCurve. The curve field keeps its default value when the curve
/// element is missing.
/// </summary>
public class IndexedBezierCurve : XmlMarshaller
{
		public int id = 0;
		public BezierCurve curve;

		public override void Write(TextWriter _p)
		{
			Write(_p,"id", this.id);
			Write(_p,"curve", this.curve);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "id" : this.id = ReadInt(_n); break;
					case "curve" : this.curve = ReadObject<BezierCurve>(_n, "xml.cfg.map.BezierCurve"); break;
				}
			}
		}
}
public class IndexedCircleRegion : XmlMarshaller
{
		public int id = 0;
		/// <summary>
		/// The three permission flags default to false, so a region whose XML omits a flag reads it
		/// as false.
		/// </summary>
		public bool allowpk = false;
		public bool allowride = false;
		public bool allowtrade = false;
		/// <summary>
		/// The circle is parsed with a fixed type name rather than chosen at read time.
		/// </summary>
		public CircleRegion circle;

		public override void Write(TextWriter _p)
		{
			Write(_p,"id", this.id);
			Write(_p,"allowpk", this.allowpk);
			Write(_p,"allowride", this.allowride);
			Write(_p,"allowtrade", this.allowtrade);
			Write(_p,"circle", this.circle);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "id" : this.id = ReadInt(_n); break;
					case "allowpk" : this.allowpk = ReadBool(_n); break;
					case "allowride" : this.allowride = ReadBool(_n); break;
					case "allowtrade" : this.allowtrade = ReadBool(_n); break;
					case "circle" : this.circle = ReadObject<CircleRegion>(_n, "xml.cfg.map.CircleRegion"); break;
				}
			}
		}
}
/// <summary>
/// Has the same id and flag layout as IndexedCircleRegion, but its shape is a PolygonRegion. It is
/// the element type that EctypeRegionSet collects.
/// </summary>
public class IndexedPolygonRegion : XmlMarshaller
{
		public int id = 0;
		public bool allowpk = false;
		public bool allowride = false;
		public bool allowtrade = false;
		public PolygonRegion polygon;

		public override void Write(TextWriter _p)
		{
			Write(_p,"id", this.id);
			Write(_p,"allowpk", this.allowpk);
			Write(_p,"allowride", this.allowride);
			Write(_p,"allowtrade", this.allowtrade);
			Write(_p,"polygon", this.polygon);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "id" : this.id = ReadInt(_n); break;
					case "allowpk" : this.allowpk = ReadBool(_n); break;
					case "allowride" : this.allowride = ReadBool(_n); break;
					case "allowtrade" : this.allowtrade = ReadBool(_n); break;
					case "polygon" : this.polygon = ReadObject<PolygonRegion>(_n, "xml.cfg.map.PolygonRegion"); break;
				}
			}
		}
}
/// <summary>
/// Ties an id and a scene path to two independent lists, controllers and entrances. Each list is
/// filled only from the children of its own element.
/// </summary>
public class LandScape : XmlMarshaller
{
		public int id = 0;
		public string scenepath = "";
		public readonly List<Controller> controllers = new List<Controller>();
		public readonly List<LandscapeEntrance> entrances = new List<LandscapeEntrance>();

		public override void Write(TextWriter _p)
		{
			Write(_p,"id", this.id);
			Write(_p,"scenepath", this.scenepath);
			Write(_p,"controllers", this.controllers);
			Write(_p,"entrances", this.entrances);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "id" : this.id = ReadInt(_n); break;
					case "scenepath" : this.scenepath = ReadString(_n); break;
					// Controller is parsed with a fixed type name, so its concrete type is set
					// here and not chosen by ReadDynamicObject.
					case "controllers" : GetChilds(_n).ForEach(_3=>this.controllers.Add(ReadObject<Controller>(_3, "xml.cfg.map.Controller"))); break;
					case "entrances" : GetChilds(_n).ForEach(_3=>this.entrances.Add(ReadObject<LandscapeEntrance>(_3, "xml.cfg.map.LandscapeEntrance"))); break;
				}
			}
		}
}
/// <summary>
/// One entrance is a numeric id plus a PolygonRegion, and the region keeps its default value if its
/// element is absent.
/// </summary>
public class LandscapeEntrance : XmlMarshaller
{
		public int id = 0;
		public PolygonRegion region;

		public override void Write(TextWriter _p)
		{
			Write(_p,"id", this.id);
			Write(_p,"region", this.region);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "id" : this.id = ReadInt(_n); break;
					case "region" : this.region = ReadObject<PolygonRegion>(_n, "xml.cfg.map.PolygonRegion"); break;
				}
			}
		}
}
/// <summary>
/// Only the id is serialized; an XML element without an id child leaves it at 0.
/// </summary>
public class MapConfig : XmlMarshaller
{
		public int id = 0;

		public override void Write(TextWriter _p)
		{
			Write(_p,"id", this.id);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "id" : this.id = ReadInt(_n); break;
				}
			}
		}
}
/// <summary>
/// Holds a texture name and an ordered list of text lines.
/// </summary>
public class MapLoading : XmlMarshaller
{
		public string texturename = "";
		public readonly List<string> texts = new List<string>();

		public override void Write(TextWriter _p)
		{
			Write(_p,"texturename", this.texturename);
			Write(_p,"texts", this.texts);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "texturename" : this.texturename = ReadString(_n); break;
					// Each child of texts contributes one string through ReadString, appended in
					// document order.
					case "texts" : GetChilds(_n).ForEach(_3=>this.texts.Add(ReadString(_3))); break;
				}
			}
		}
}
/// <summary>
/// Places mineral spawns at a location. base.Read runs first and sets the inherited Deployment
/// fields in its own pass; the loop below then walks the same children a second time and picks out
/// only minerals and location.
/// </summary>
public class MineralDeployment : Deployment
{
		public readonly List<MineralSpawn> minerals = new List<MineralSpawn>();
		public DeploymentLocation location;

		public override void Write(TextWriter _p)
		{
			base.Write(_p);
			Write(_p,"minerals", this.minerals);
			Write(_p,"location", this.location);
		}

		public override void Read(XmlNode _e)
		{
			base.Read(_e);
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "minerals" : GetChilds(_n).ForEach(_3=>this.minerals.Add(ReadObject<MineralSpawn>(_3, "xml.cfg.map.MineralSpawn"))); break;
					// ReadDynamicObject receives only the namespace, so the concrete
					// DeploymentLocation subclass is settled at read time, as with MultiPoints or
					// MultiPolygon, rather than fixed here.
					case "location" : this.location = ReadDynamicObject<DeploymentLocation>(_n, "xml.cfg.map"); break;
				}
			}
		}
}
/// <summary>
/// Describes one mineral spawn entry: which mineral, how many, and the float regeneratecd alongside
/// the integer regeneratecount.
/// </summary>
public class MineralSpawn : XmlMarshaller
{
		public int mineralid = 0;
		public int count = 0;
		public float regeneratecd = 0;
		public int regeneratecount = 0;

		public override void Write(TextWriter _p)
		{
			Write(_p,"mineralid", this.mineralid);
			Write(_p,"count", this.count);
			Write(_p,"regeneratecd", this.regeneratecd);
			Write(_p,"regeneratecount", this.regeneratecount);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "mineralid" : this.mineralid = ReadInt(_n); break;
					case "count" : this.count = ReadInt(_n); break;
					case "regeneratecd" : this.regeneratecd = ReadFloat(_n); break;
					case "regeneratecount" : this.regeneratecount = ReadInt(_n); break;
				}
			}
		}
}
/// <summary>
/// Adds patrol and regeneration settings, a monster list, a dynamically typed location and a
/// BezierCurve path to the inherited Deployment fields. patroltype and regeneratetype start as the
/// string NULL.
/// </summary>
public class MonsterDeployment : Deployment
{
		public bool defaulton = false;
		public string patroltype = "NULL";
		public string regeneratetype = "NULL";
		public readonly List<MonsterSpawn> monsters = new List<MonsterSpawn>();
		public DeploymentLocation location;
		public BezierCurve path;

		public override void Write(TextWriter _p)
		{
			base.Write(_p);
			Write(_p,"defaulton", this.defaulton);
			Write(_p,"patroltype", this.patroltype);
			// Each enum check runs right after its value has been written. With an invalid value
			// the writer already holds that element when the exception propagates, and later
			// fields are not written.
			if (!Enums.PatrolType.Contains(patroltype)) throw new System.Exception("PatrolType.patroltype=" + patroltype + " isn't valid enum value");
			Write(_p,"regeneratetype", this.regeneratetype);
			if (!Enums.RegenerateType.Contains(regeneratetype)) throw new System.Exception("RegenerateType.regeneratetype=" + regeneratetype + " isn't valid enum value");
			Write(_p,"monsters", this.monsters);
			Write(_p,"location", this.location);
			Write(_p,"path", this.path);
		}

		public override void Read(XmlNode _e)
		{
			base.Read(_e);
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "defaulton" : this.defaulton = ReadBool(_n); break;
					// Read stores any string without checking it, so a value that is not in
					// Enums.PatrolType only surfaces as an exception when the object is written
					// again.
					case "patroltype" : this.patroltype = ReadString(_n); break;
					case "regeneratetype" : this.regeneratetype = ReadString(_n); break;
					case "monsters" : GetChilds(_n).ForEach(_3=>this.monsters.Add(ReadObject<MonsterSpawn>(_3, "xml.cfg.map.MonsterSpawn"))); break;
					case "location" : this.location = ReadDynamicObject<DeploymentLocation>(_n, "xml.cfg.map"); break;
					case "path" : this.path = ReadObject<BezierCurve>(_n, "xml.cfg.map.BezierCurve"); break;
				}
			}
		}
}
/// <summary>
/// Matches MineralSpawn field for field, keyed by monsterid instead of mineralid.
/// </summary>
public class MonsterSpawn : XmlMarshaller
{
		public int monsterid = 0;
		public int count = 0;
		public float regeneratecd = 0;
		public int regeneratecount = 0;

		public override void Write(TextWriter _p)
		{
			Write(_p,"monsterid", this.monsterid);
			Write(_p,"count", this.count);
			Write(_p,"regeneratecd", this.regeneratecd);
			Write(_p,"regeneratecount", this.regeneratecount);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "monsterid" : this.monsterid = ReadInt(_n); break;
					case "count" : this.count = ReadInt(_n); break;
					case "regeneratecd" : this.regeneratecd = ReadFloat(_n); break;
					case "regeneratecount" : this.regeneratecount = ReadInt(_n); break;
				}
			}
		}
}
/// <summary>
/// A DeploymentLocation made of fixed points, each with a position and an orientation. Inherited
/// fields are written and read first, then the positions list.
/// </summary>
public class MultiPoints : DeploymentLocation
{
		public readonly List<FixedPoint> positions = new List<FixedPoint>();

		public override void Write(TextWriter _p)
		{
			base.Write(_p);
			Write(_p,"positions", this.positions);
		}

		public override void Read(XmlNode _e)
		{
			base.Read(_e);
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "positions" : GetChilds(_n).ForEach(_3=>this.positions.Add(ReadObject<FixedPoint>(_3, "xml.cfg.map.FixedPoint"))); break;
				}
			}
		}
}
/// <summary>
/// A DeploymentLocation made of weighted polygon regions, kept in the order of the polygons
/// children.
/// </summary>
public class MultiPolygon : DeploymentLocation
{
		public readonly List<WeightedPolygonRegion> polygons = new List<WeightedPolygonRegion>();

		public override void Write(TextWriter _p)
		{
			base.Write(_p);
			Write(_p,"polygons", this.polygons);
		}

		public override void Read(XmlNode _e)
		{
			base.Read(_e);
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "polygons" : GetChilds(_n).ForEach(_3=>this.polygons.Add(ReadObject<WeightedPolygonRegion>(_3, "xml.cfg.map.WeightedPolygonRegion"))); break;
				}
			}
		}
}
/// <summary>
/// Unlike the other deployments, an NPC has one direct position and orientation instead of a
/// DeploymentLocation.
/// </summary>
public class NPCDeployment : Deployment
{
		public int npcid = 0;
		public bool defaulton = false;
		public Vector3 position;
		public Vector3 orientation;

		public override void Write(TextWriter _p)
		{
			base.Write(_p);
			Write(_p,"npcid", this.npcid);
			Write(_p,"defaulton", this.defaulton);
			Write(_p,"position", this.position);
			Write(_p,"orientation", this.orientation);
		}

		public override void Read(XmlNode _e)
		{
			base.Read(_e);
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "npcid" : this.npcid = ReadInt(_n); break;
					case "defaulton" : this.defaulton = ReadBool(_n); break;
					case "position" : this.position = ReadObject<Vector3>(_n, "xml.cfg.map.Vector3"); break;
					case "orientation" : this.orientation = ReadObject<Vector3>(_n, "xml.cfg.map.Vector3"); break;
				}
			}
		}
}
/// <summary>
/// Adds no fields of its own, so Write and Read only delegate to PatrolInfo. The loop's empty
/// switch visits each child without effect.
/// </summary>
public class NullPatrol : PatrolInfo
{

		public override void Write(TextWriter _p)
		{
			base.Write(_p);
		}

		public override void Read(XmlNode _e)
		{
			base.Read(_e);
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
				}
			}
		}
}
/// <summary>
/// Abstract base for the patrol kinds; it writes nothing and its Read matches no element.
/// Subclasses still call base first, so fields added here later would be handled before theirs.
/// </summary>
public abstract class PatrolInfo : XmlMarshaller
{
		public override void Write(TextWriter _p)
		{
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
				}
			}
		}
}
/// <summary>
/// The vertex list keeps the order of the vertices children, since each one is appended as it is
/// read.
/// </summary>
public class PolygonRegion : XmlMarshaller
{
		public readonly List<Vector3> vertices = new List<Vector3>();

		public override void Write(TextWriter _p)
		{
			Write(_p,"vertices", this.vertices);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "vertices" : GetChilds(_n).ForEach(_3=>this.vertices.Add(ReadObject<Vector3>(_3, "xml.cfg.map.Vector3"))); break;
				}
			}
		}
}
/// <summary>
/// Describes one portal: a source region by id and name, a destination map id and Vector2 region,
/// and effect and transfer settings. The ten instance fields are serialized in declaration order.
/// </summary>
public class Portal : XmlMarshaller
{
		public int srcregionid = 0;
		public string srcregionname = "";
		public int dstworldmapid = 0;
		public Vector2 dstregion;
		public Vector3 effectpos;
		public float rotation = 0;
		public int effecttype = 0;
		public bool displaytext = false;
		public int transmode = 0;
		public int pathid = 0;
		/// <summary>
		/// These constants are compile-time values; Write does not emit them and Read does not set
		/// them.
		/// </summary>
		public const string portalindex1 = "chuansongmen_01";
		public const string portalindex2 = "chuansongmen_02";

		public override void Write(TextWriter _p)
		{
			Write(_p,"srcregionid", this.srcregionid);
			Write(_p,"srcregionname", this.srcregionname);
			Write(_p,"dstworldmapid", this.dstworldmapid);
			Write(_p,"dstregion", this.dstregion);
			Write(_p,"effectpos", this.effectpos);
			Write(_p,"rotation", this.rotation);
			Write(_p,"effecttype", this.effecttype);
			Write(_p,"displaytext", this.displaytext);
			Write(_p,"transmode", this.transmode);
			Write(_p,"pathid", this.pathid);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "srcregionid" : this.srcregionid = ReadInt(_n); break;
					case "srcregionname" : this.srcregionname = ReadString(_n); break;
					case "dstworldmapid" : this.dstworldmapid = ReadInt(_n); break;
					case "dstregion" : this.dstregion = ReadObject<Vector2>(_n, "xml.cfg.map.Vector2"); break;
					case "effectpos" : this.effectpos = ReadObject<Vector3>(_n, "xml.cfg.map.Vector3"); break;
					case "rotation" : this.rotation = ReadFloat(_n); break;
					case "effecttype" : this.effecttype = ReadInt(_n); break;
					case "displaytext" : this.displaytext = ReadBool(_n); break;
					case "transmode" : this.transmode = ReadInt(_n); break;
					case "pathid" : this.pathid = ReadInt(_n); break;
				}
			}
		}
}
/// <summary>
/// Identifies its patrol area by two integer ids, both 0 until read.
/// </summary>
public class RandomPatrol : PatrolInfo
{
		public int regionsetid = 0;
		public int regionid = 0;

		public override void Write(TextWriter _p)
		{
			base.Write(_p);
			Write(_p,"regionsetid", this.regionsetid);
			Write(_p,"regionid", this.regionid);
		}

		public override void Read(XmlNode _e)
		{
			base.Read(_e);
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "regionsetid" : this.regionsetid = ReadInt(_n); break;
					case "regionid" : this.regionid = ReadInt(_n); break;
				}
			}
		}
}
/// <summary>
/// Describes the assets and sizes of one scene, such as height maps, the navmesh name, music and
/// offsets. pivot starts as the string NULL and is checked against Enums.PivotPos only on Write.
/// </summary>
public class Scene : XmlMarshaller
{
		public string name = "";
		public string groundheightmap = "";
		public string navmeshname = "";
		public string skyheightmap = "";
		public int skyregionset = 0;
		public float skyheightceil = 0;
		public int backgroundmusicid = 0;
		public float scenesize = 0;
		/// <summary>
		/// The element name is matched exactly as thunbnailsize, since the switch compares strings
		/// by exact case and spelling.
		/// </summary>
		public float thunbnailsize = 0;
		public string pivot = "NULL";
		public float offsetX = 0;
		public float offsetZ = 0;
		/// <summary>
		/// The height-map bounds and reload timings are constants; they take no part in Write or
		/// Read.
		/// </summary>
		public const float HEIGHTMAP_MAX = 20000;
		public const float HEIGHTMAP_MIN = -20000;
		public const float DIFFWITHGROUNDANDSKY = 1.5f;
		public const float LOADSCENEDELAYTIME = 1;
		public const int RELOADTIME = 5;
		public const float RELOADDELAY = 0.1f;

		public override void Write(TextWriter _p)
		{
			Write(_p,"name", this.name);
			Write(_p,"groundheightmap", this.groundheightmap);
			Write(_p,"navmeshname", this.navmeshname);
			Write(_p,"skyheightmap", this.skyheightmap);
			Write(_p,"skyregionset", this.skyregionset);
			Write(_p,"skyheightceil", this.skyheightceil);
			Write(_p,"backgroundmusicid", this.backgroundmusicid);
			Write(_p,"scenesize", this.scenesize);
			Write(_p,"thunbnailsize", this.thunbnailsize);
			Write(_p,"pivot", this.pivot);
			// As in MonsterDeployment, the check follows the write, so an invalid pivot throws
			// after its element is already in the output, and offsetX and offsetZ are not written.
			if (!Enums.PivotPos.Contains(pivot)) throw new System.Exception("PivotPos.pivot=" + pivot + " isn't valid enum value");
			Write(_p,"offsetX", this.offsetX);
			Write(_p,"offsetZ", this.offsetZ);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "name" : this.name = ReadString(_n); break;
					case "groundheightmap" : this.groundheightmap = ReadString(_n); break;
					case "navmeshname" : this.navmeshname = ReadString(_n); break;
					case "skyheightmap" : this.skyheightmap = ReadString(_n); break;
					case "skyregionset" : this.skyregionset = ReadInt(_n); break;
					case "skyheightceil" : this.skyheightceil = ReadFloat(_n); break;
					case "backgroundmusicid" : this.backgroundmusicid = ReadInt(_n); break;
					case "scenesize" : this.scenesize = ReadFloat(_n); break;
					case "thunbnailsize" : this.thunbnailsize = ReadFloat(_n); break;
					case "pivot" : this.pivot = ReadString(_n); break;
					case "offsetX" : this.offsetX = ReadFloat(_n); break;
					case "offsetZ" : this.offsetZ = ReadFloat(_n); break;
				}
			}
		}
}
/// <summary>
/// Carries the same four fields as SceneSFX: id, name, path and a float scale that defaults to 0.
/// </summary>
public class SceneObj : XmlMarshaller
{
		public int id = 0;
		public string name = "";
		public string path = "";
		public float scale = 0;

		public override void Write(TextWriter _p)
		{
			Write(_p,"id", this.id);
			Write(_p,"name", this.name);
			Write(_p,"path", this.path);
			Write(_p,"scale", this.scale);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "id" : this.id = ReadInt(_n); break;
					case "name" : this.name = ReadString(_n); break;
					case "path" : this.path = ReadString(_n); break;
					case "scale" : this.scale = ReadFloat(_n); break;
				}
			}
		}
}
/// <summary>
/// Links a scene object id to its placements. Here location is typed as MultiPoints and parsed with
/// a fixed type name, not through ReadDynamicObject.
/// </summary>
public class SceneObjDeployment : Deployment
{
		public int objid = 0;
		public MultiPoints location;

		public override void Write(TextWriter _p)
		{
			base.Write(_p);
			Write(_p,"objid", this.objid);
			Write(_p,"location", this.location);
		}

		public override void Read(XmlNode _e)
		{
			base.Read(_e);
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "objid" : this.objid = ReadInt(_n); break;
					case "location" : this.location = ReadObject<MultiPoints>(_n, "xml.cfg.map.MultiPoints"); break;
				}
			}
		}
}
/// <summary>
/// Same field layout and element names as SceneObj.
/// </summary>
public class SceneSFX : XmlMarshaller
{
		public int id = 0;
		public string name = "";
		public string path = "";
		public float scale = 0;

		public override void Write(TextWriter _p)
		{
			Write(_p,"id", this.id);
			Write(_p,"name", this.name);
			Write(_p,"path", this.path);
			Write(_p,"scale", this.scale);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "id" : this.id = ReadInt(_n); break;
					case "name" : this.name = ReadString(_n); break;
					case "path" : this.path = ReadString(_n); break;
					case "scale" : this.scale = ReadFloat(_n); break;
				}
			}
		}
}
/// <summary>
/// Same shape as SceneObjDeployment, keyed by sfxid; its location is always parsed as MultiPoints.
/// </summary>
public class SFXDeployment : Deployment
{
		public int sfxid = 0;
		public MultiPoints location;

		public override void Write(TextWriter _p)
		{
			base.Write(_p);
			Write(_p,"sfxid", this.sfxid);
			Write(_p,"location", this.location);
		}

		public override void Read(XmlNode _e)
		{
			base.Read(_e);
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "sfxid" : this.sfxid = ReadInt(_n); break;
					case "location" : this.location = ReadObject<MultiPoints>(_n, "xml.cfg.map.MultiPoints"); break;
				}
			}
		}
}
/// <summary>
/// Holds three travel conditions from the xml.cfg.cmd.condition namespace, each parsed with its
/// full type name. A missing element leaves its condition at the default value.
/// </summary>
public class Transport : XmlMarshaller
{
		public xml.cfg.cmd.condition.MinLevel minlvl;
		public xml.cfg.cmd.condition.OneItem requireitemid;
		public xml.cfg.cmd.condition.VipLimitsLite daylimit;
		/// <summary>
		/// COLDTIME is a constant and is not serialized.
		/// </summary>
		public const float COLDTIME = 3;

		public override void Write(TextWriter _p)
		{
			Write(_p,"minlvl", this.minlvl);
			Write(_p,"requireitemid", this.requireitemid);
			Write(_p,"daylimit", this.daylimit);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "minlvl" : this.minlvl = ReadObject<xml.cfg.cmd.condition.MinLevel>(_n, "xml.cfg.cmd.condition.MinLevel"); break;
					case "requireitemid" : this.requireitemid = ReadObject<xml.cfg.cmd.condition.OneItem>(_n, "xml.cfg.cmd.condition.OneItem"); break;
					case "daylimit" : this.daylimit = ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(_n, "xml.cfg.cmd.condition.VipLimitsLite"); break;
				}
			}
		}
}
/// <summary>
/// A plain two-float point whose x and y default to 0; Portal uses it for dstregion.
/// </summary>
public class Vector2 : XmlMarshaller
{
		public float x = 0;
		public float y = 0;

		public override void Write(TextWriter _p)
		{
			Write(_p,"x", this.x);
			Write(_p,"y", this.y);
		}

		public override void Read(XmlNode _e)
		{
			foreach (XmlNode _n in GetChilds(_e)) 
			{
				switch (_n.Name)
				{
					case "x" : this.x = ReadFloat(_n); break;
					case "y" : this.y = ReadFloat(_n); break;
				}
			}
		}
}

}
