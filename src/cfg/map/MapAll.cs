using System.Collections.Generic;
namespace cfg.map {
	
public sealed class BeizerVertex : CfgObject
{
	public const int TYPEID = -1775698655;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 控制点的位置
	/// </summary>
	public readonly Vector3 position;
	/// <summary>
	/// 左控制点的位置
	/// </summary>
	public readonly Vector3 leftctrl;
	/// <summary>
	/// 右控制点的位置
	/// </summary>
	public readonly Vector3 rightctrl;
	
	/// <summary>
	/// Each vertex is three Vector3 reads in a row, nine floats in all: position, then the left and
	/// then the right control point.
	/// </summary>
	public BeizerVertex(DataStream fs)
	{
		position = new Vector3(fs);
		leftctrl = new Vector3(fs);
		rightctrl = new Vector3(fs);
	}
}
	
}

namespace cfg.map {

public sealed class BezierCurve : CfgObject
{
	public const int TYPEID = 393426452;
	public override int GetTypeId() { return TYPEID; }
	public readonly System.Collections.Generic.List<BeizerVertex> vertices = new System.Collections.Generic.List<BeizerVertex>();
	
	public BezierCurve(DataStream fs)
	{
		// A count of zero gives a curve with no vertices; a negative count behaves the same,
		// because the loop test fails at once.
		int vertices_len = fs.GetInt();
		while (vertices_len-- > 0)
		{
			vertices.Add(new BeizerVertex(fs));
		}
	}
}
	
}

namespace cfg.map {

public sealed class Camera : CfgObject
{
	public const int TYPEID = -679516191;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 编号
	/// </summary>
	public readonly int id;
	/// <summary>
	/// 水平视角
	/// </summary>
	public readonly float CameraModeAnglex;
	/// <summary>
	/// 垂直视角
	/// </summary>
	public readonly float CameraModeAngley;
	/// <summary>
	/// 摄像机模式的高度
	/// </summary>
	public readonly float CameraModeHeight;
	/// <summary>
	/// 摄像机模式初始的距离
	/// </summary>
	public readonly float CameraModeDistance;
	/// <summary>
	/// 摄像机模式的最小距离
	/// </summary>
	public readonly float CameraModeDistanceMin;
	/// <summary>
	/// 摄像机模式的最大距离
	/// </summary>
	public readonly float CameraModeDistanceMax;
	/// <summary>
	/// 角度
	/// </summary>
	public readonly float CameraAngleX;
	/// <summary>
	/// 俯视最小角度
	/// </summary>
	public readonly float CameraAngleMinX;
	/// <summary>
	/// 仰视最大角度
	/// </summary>
	public readonly float CameraAngleMaxX;
	/// <summary>
	/// 摄像机模式的背景名
	/// </summary>
	public readonly string CameraModeBackground;
	/// <summary>
	/// 摄像机模式的fov
	/// </summary>
	public readonly float CameraModeFov;
	/// <summary>
	/// 摄像机模式的far
	/// </summary>
	public readonly float CameraModeFar;
	/// <summary>
	/// 偏移
	/// </summary>
	public readonly float Offset;
	/// <summary>
	/// 摄像机视角左右移动速度
	/// </summary>
	public readonly float MoveSpeedRateX;
	/// <summary>
	/// 摄像机视角上下移动速度
	/// </summary>
	public readonly float MoveSpeedRateY;
	/// <summary>
	/// 摄像机视角离主角距离的移动速度
	/// </summary>
	public readonly float MoveDistanceSpeed;
	/// <summary>
	/// 摄像机视角角度阻尼速度（单位帧）
	/// </summary>
	public readonly float CameraAngleDampSpeed;
	/// <summary>
	/// 摄像机视角距离阻尼速度（单位帧）
	/// </summary>
	public readonly float CameraDistanceDampSpeed;
	/// <summary>
	/// 摄像机正交投影大小
	/// </summary>
	public readonly float Orhtographic;
	/// <summary>
	/// 摄像机是否使用正交投影
	/// </summary>
	public readonly int IsOrthoGraphic;
	/// <summary>
	/// 摄像机上下角度范围的最小值
	/// </summary>
	public readonly float AngleXMin;
	/// <summary>
	/// 摄像机上下角度范围的最大值
	/// </summary>
	public readonly float AngleXMax;
	/// <summary>
	/// 切换镜头模式时使用
	/// </summary>
	public readonly float defaultdistance;
	public readonly float lockeddistancemin;
	public readonly float lockeddistancemax;
	public readonly float lockedlowangle;
	public readonly float lockedhightangle;
	
	/// <summary>
	/// The string CameraModeBackground sits between float reads, so its length-prefixed read must
	/// stay at this exact place in the sequence.
	/// </summary>
	public Camera(DataStream fs)
	{
		id = fs.GetInt();
		CameraModeAnglex = fs.GetFloat();
		CameraModeAngley = fs.GetFloat();
		CameraModeHeight = fs.GetFloat();
		CameraModeDistance = fs.GetFloat();
		CameraModeDistanceMin = fs.GetFloat();
		CameraModeDistanceMax = fs.GetFloat();
		CameraAngleX = fs.GetFloat();
		CameraAngleMinX = fs.GetFloat();
		CameraAngleMaxX = fs.GetFloat();
		CameraModeBackground = fs.GetString();
		CameraModeFov = fs.GetFloat();
		CameraModeFar = fs.GetFloat();
		Offset = fs.GetFloat();
		MoveSpeedRateX = fs.GetFloat();
		MoveSpeedRateY = fs.GetFloat();
		MoveDistanceSpeed = fs.GetFloat();
		CameraAngleDampSpeed = fs.GetFloat();
		CameraDistanceDampSpeed = fs.GetFloat();
		Orhtographic = fs.GetFloat();
		// IsOrthoGraphic is read as an int, not a bool, so it takes an int's width in the stream.
		IsOrthoGraphic = fs.GetInt();
		AngleXMin = fs.GetFloat();
		AngleXMax = fs.GetFloat();
		defaultdistance = fs.GetFloat();
		lockeddistancemin = fs.GetFloat();
		lockeddistancemax = fs.GetFloat();
		lockedlowangle = fs.GetFloat();
		lockedhightangle = fs.GetFloat();
	}
}
	
}

namespace cfg.map {

public sealed class CircleRegion : CfgObject
{
	public const int TYPEID = 1450908576;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 圆心位置
	/// </summary>
	public readonly Vector3 center;
	/// <summary>
	/// 半径
	/// </summary>
	public readonly float radius;
	
	/// <summary>
	/// The center is read first as three floats, then the radius, four floats in all.
	/// </summary>
	public CircleRegion(DataStream fs)
	{
		center = new Vector3(fs);
		radius = fs.GetFloat();
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 圆形区域
/// </summary>
public sealed class CircleRegionSet : CfgObject
{
	public const int TYPEID = -533396318;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 区域ID
	/// </summary>
	public readonly int id;
	public readonly System.Collections.Generic.List<IndexedCircleRegion> regions = new System.Collections.Generic.List<IndexedCircleRegion>();
	public readonly System.Collections.Generic.Dictionary<int, IndexedCircleRegion> regions_id = new System.Collections.Generic.Dictionary<int, IndexedCircleRegion>();
	
	/// <summary>
	/// Regions go into the regions list and into regions_id. A repeated
	/// region id makes Dictionary.Add throw and stops the whole load.
	/// </summary>
	public CircleRegionSet(DataStream fs)
	{
		id = fs.GetInt();
		int regions_len = fs.GetInt();
		while (regions_len-- > 0)
		{
			IndexedCircleRegion _v = new IndexedCircleRegion(fs);
			regions.Add(_v);
			regions_id.Add(_v.id, _v);
		}
	}
}
	
}

namespace cfg.map {

public sealed class Controller : CfgObject
{
	public const int TYPEID = 1441483352;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 控制器ID
	/// </summary>
	public readonly int id;
	public readonly System.Collections.Generic.List<Deployment> deployments = new System.Collections.Generic.List<Deployment>();
	public readonly System.Collections.Generic.Dictionary<int, Deployment> deployments_deploymentid = new System.Collections.Generic.Dictionary<int, Deployment>();
	
	/// <summary>
	/// Each deployment is read as a type-name string followed by its body, and GetObject builds the
	/// subclass that the name selects. The cast throws if the object built is not a Deployment.
	/// </summary>
	public Controller(DataStream fs)
	{
		id = fs.GetInt();
		int deployments_len = fs.GetInt();
		while (deployments_len-- > 0)
		{
			Deployment _v = (Deployment)fs.GetObject(fs.GetString());
			// Keyed by deploymentid; two deployments with the same id make Add throw.
			deployments.Add(_v);
			deployments_deploymentid.Add(_v.deploymentid, _v);
		}
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 贝塞尔曲线巡逻
/// </summary>
public sealed class CurvePatrol : PatrolInfo
{
	public const int TYPEID = 1557942495;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 曲线集id
	/// </summary>
	public readonly int curversetid;
	/// <summary>
	/// 曲线id
	/// </summary>
	public readonly int curverid;
	public readonly int patroltype;
	
	/// <summary>
	/// The base constructor reads nothing, so these three ints are the first data for this record.
	/// </summary>
	public CurvePatrol(DataStream fs) : base(fs)
	{
		curversetid = fs.GetInt();
		curverid = fs.GetInt();
		patroltype = fs.GetInt();
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 刷怪/刷矿物/刷采集物部署方式,根据实际情况派生
/// </summary>
public abstract class Deployment : CfgObject
{
	/// <summary>
	/// 标识具体的某一项刷(采)怪(矿物)任务
	/// </summary>
	public readonly int deploymentid;
	
	/// <summary>
	/// The subclass constructors chain to this one, so deploymentid is always the first int of any
	/// deployment body, before the subclass fields.
	/// </summary>
	public Deployment(DataStream fs)
	{
		deploymentid = fs.GetInt();
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 部署刷新地点
/// </summary>
public abstract class DeploymentLocation : CfgObject
{	
	
	/// <summary>
	/// Reads nothing; subclasses begin their own fields right at the current stream position.
	/// </summary>
	public DeploymentLocation(DataStream fs)
	{
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 副本曲线区域信息
/// </summary>
public sealed class EctypeCurveSet : CfgObject
{
	public const int TYPEID = -928630105;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 副本曲线区域编号
	/// </summary>
	public readonly int id;
	public readonly System.Collections.Generic.List<IndexedBezierCurve> curves = new System.Collections.Generic.List<IndexedBezierCurve>();
	public readonly System.Collections.Generic.Dictionary<int, IndexedBezierCurve> curves_id = new System.Collections.Generic.Dictionary<int, IndexedBezierCurve>();
	
	/// <summary>
	/// Both curves and curves_id are filled. A duplicate curve id throws on Add.
	/// </summary>
	public EctypeCurveSet(DataStream fs)
	{
		id = fs.GetInt();
		int curves_len = fs.GetInt();
		while (curves_len-- > 0)
		{
			IndexedBezierCurve _v = new IndexedBezierCurve(fs);
			curves.Add(_v);
			curves_id.Add(_v.id, _v);
		}
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 副本区域信息
/// </summary>
public sealed class EctypeRegionSet : CfgObject
{
	public const int TYPEID = 580267418;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 副本区域编号
	/// </summary>
	public readonly int id;
	public readonly System.Collections.Generic.List<IndexedPolygonRegion> regions = new System.Collections.Generic.List<IndexedPolygonRegion>();
	public readonly System.Collections.Generic.Dictionary<int, IndexedPolygonRegion> regions_id = new System.Collections.Generic.Dictionary<int, IndexedPolygonRegion>();
	
	/// <summary>
	/// Both regions and regions_id are filled. A duplicate region id throws on
	/// Add.
	/// </summary>
	public EctypeRegionSet(DataStream fs)
	{
		id = fs.GetInt();
		int regions_len = fs.GetInt();
		while (regions_len-- > 0)
		{
			IndexedPolygonRegion _v = new IndexedPolygonRegion(fs);
			regions.Add(_v);
			regions_id.Add(_v.id, _v);
		}
	}
}
	
}

namespace cfg.map {

public sealed class FixedPoint : CfgObject
{
	public const int TYPEID = -1797001928;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 点位置
	/// </summary>
	public readonly Vector3 position;
	/// <summary>
	/// 朝向
	/// </summary>
	public readonly Vector3 orientation;
	
	/// <summary>
	/// Reads six floats: the position, then the orientation.
	/// </summary>
	public FixedPoint(DataStream fs)
	{
		position = new Vector3(fs);
		orientation = new Vector3(fs);
	}
}
	
}

namespace cfg.map {

public sealed class IndexedBezierCurve : CfgObject
{
	public const int TYPEID = 1669381723;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 曲线编号
	/// </summary>
	public readonly int id;
	public readonly BezierCurve curve;
	
	/// <summary>
	/// The id comes before the curve's vertex count, so the curve begins right after these four
	/// bytes of id.
	/// </summary>
	public IndexedBezierCurve(DataStream fs)
	{
		id = fs.GetInt();
		curve = new BezierCurve(fs);
	}
}
	
}

namespace cfg.map {

public sealed class IndexedCircleRegion : CfgObject
{
	public const int TYPEID = -1944150983;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 区域编号
	/// </summary>
	public readonly int id;
	public readonly bool allowpk;
	public readonly bool allowride;
	public readonly bool allowtrade;
	public readonly CircleRegion circle;
	
	/// <summary>
	/// Read order is id, the three bool flags, then the circle's center and radius; the flags come
	/// before the geometry.
	/// </summary>
	public IndexedCircleRegion(DataStream fs)
	{
		id = fs.GetInt();
		allowpk = fs.GetBool();
		allowride = fs.GetBool();
		allowtrade = fs.GetBool();
		circle = new CircleRegion(fs);
	}
}
	
}

namespace cfg.map {

public sealed class IndexedPolygonRegion : CfgObject
{
	public const int TYPEID = -1785432295;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 区域编号
	/// </summary>
	public readonly int id;
	public readonly bool allowpk;
	public readonly bool allowride;
	public readonly bool allowtrade;
	public readonly PolygonRegion polygon;
	
	/// <summary>
	/// Same layout as IndexedCircleRegion, except that a vertex-count-prefixed polygon follows the
	/// flags.
	/// </summary>
	public IndexedPolygonRegion(DataStream fs)
	{
		id = fs.GetInt();
		allowpk = fs.GetBool();
		allowride = fs.GetBool();
		allowtrade = fs.GetBool();
		polygon = new PolygonRegion(fs);
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 地图(地景)
/// </summary>
public sealed class LandScape : CfgObject
{
	public const int TYPEID = 457200735;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 地图ID
	/// </summary>
	public readonly int id;
	public readonly System.Collections.Generic.List<Controller> controllers = new System.Collections.Generic.List<Controller>();
	public readonly System.Collections.Generic.Dictionary<int, Controller> controllers_id = new System.Collections.Generic.Dictionary<int, Controller>();
	public readonly System.Collections.Generic.List<LandscapeEntrance> entrances = new System.Collections.Generic.List<LandscapeEntrance>();
	public readonly System.Collections.Generic.Dictionary<int, LandscapeEntrance> entrances_id = new System.Collections.Generic.Dictionary<int, LandscapeEntrance>();
	/// <summary>
	/// 场景文件路径
	/// </summary>
	public readonly string scenepath;
	
	/// <summary>
	/// scenepath is read before the controller list even though the fields declare it last. Both the
	/// controllers and entrances lists and their dictionaries are filled, and a
	/// duplicate id throws.
	/// </summary>
	public LandScape(DataStream fs)
	{
		id = fs.GetInt();
		scenepath = fs.GetString();
		int controllers_len = fs.GetInt();
		while (controllers_len-- > 0)
		{
			Controller _v = new Controller(fs);
			controllers.Add(_v);
			controllers_id.Add(_v.id, _v);
		}
		int entrances_len = fs.GetInt();
		while (entrances_len-- > 0)
		{
			LandscapeEntrance _v = new LandscapeEntrance(fs);
			entrances.Add(_v);
			entrances_id.Add(_v.id, _v);
		}
	}
}
	
}

namespace cfg.map {

public sealed class LandscapeEntrance : CfgObject
{
	public const int TYPEID = -1401469867;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 入口编号
	/// </summary>
	public readonly int id;
	public readonly PolygonRegion region;
	
	/// <summary>
	/// The entrance polygon follows its id directly: a vertex count and then that many Vector3
	/// values.
	/// </summary>
	public LandscapeEntrance(DataStream fs)
	{
		id = fs.GetInt();
		region = new PolygonRegion(fs);
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 场景客户端配置
/// </summary>
public sealed class MapConfig : CfgObject
{
	public const int TYPEID = -493817470;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 地图ID
	/// </summary>
	public readonly int id;
	
	public MapConfig(DataStream fs)
	{
		id = fs.GetInt();
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 加载地图UI
/// </summary>
public sealed class MapLoading : CfgObject
{
	public const int TYPEID = 1257061116;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 地图加载图资源名字
	/// </summary>
	public readonly string texturename;
	/// <summary>
	/// 文字列表
	/// </summary>
	public readonly System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
	
	/// <summary>
	/// Strings are prefixed by a count; zero texts gives an empty list.
	/// </summary>
	public MapLoading(DataStream fs)
	{
		texturename = fs.GetString();
		int texts_len = fs.GetInt();
		while (texts_len-- > 0)
		{
			texts.Add(fs.GetString());
		}
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 地图类型
/// </summary>
public sealed class MapType
{
	// 无
	public const int NULL = -1;
	// 地图
	public const int WORLD = 1;
	// 副本
	public const int ECTYPE = 2;
}	
}

namespace cfg.map {

public sealed class MineralDeployment : Deployment
{
	public const int TYPEID = 1472304915;
	public override int GetTypeId() { return TYPEID;}
	public readonly DeploymentLocation location;
	/// <summary>
	/// 矿物列表
	/// </summary>
	public readonly System.Collections.Generic.List<MineralSpawn> minerals = new System.Collections.Generic.List<MineralSpawn>();
	
	/// <summary>
	/// Mineral spawns are read before the location, the reverse of the field order. The location is
	/// a polymorphic object read as a type-name string and then its body.
	/// </summary>
	public MineralDeployment(DataStream fs) : base(fs)
	{
		int minerals_len = fs.GetInt();
		while (minerals_len-- > 0)
		{
			minerals.Add(new MineralSpawn(fs));
		}
		// The cast throws if the type name resolves to something other than a DeploymentLocation.
		location = (DeploymentLocation)fs.GetObject(fs.GetString());
	}
}
	
}

namespace cfg.map {

public sealed class MineralSpawn : CfgObject
{
	public const int TYPEID = -1042211219;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 矿物ID
	/// </summary>
	public readonly int mineralid;
	public readonly int count;
	public readonly float regeneratecd;
	public readonly int regeneratecount;
	
	/// <summary>
	/// Same four-field layout as MonsterSpawn: int, int, float, int.
	/// </summary>
	public MineralSpawn(DataStream fs)
	{
		mineralid = fs.GetInt();
		count = fs.GetInt();
		regeneratecd = fs.GetFloat();
		regeneratecount = fs.GetInt();
	}
}
	
}

namespace cfg.map {

public sealed class MonsterDeployment : Deployment
{
	public const int TYPEID = 1953932291;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 是否默认开启
	/// </summary>
	public readonly bool defaulton;
	/// <summary>
	/// 巡逻类型
	/// @see enum PatrolType{NULL, ONCE, ROUND, CYCLE, REPEAT, RANDOM}
	/// </summary>
	public readonly int patroltype;
	/// <summary>
	/// 是否怪物重生
	/// @see enum RegenerateType{NULL, BYSINGLE, BYGROUP, BYSINGLEINGROUP}
	/// </summary>
	public readonly int regeneratetype;
	/// <summary>
	/// 怪物列表
	/// </summary>
	public readonly System.Collections.Generic.List<MonsterSpawn> monsters = new System.Collections.Generic.List<MonsterSpawn>();
	/// <summary>
	/// 位置需求
	/// </summary>
	public readonly DeploymentLocation location;
	public readonly BezierCurve path;
	
	/// <summary>
	/// Read order after deploymentid: the flag, the two type ints, the monster list, the
	/// polymorphic location, and last the curve. The curve is read inline with no type name.
	/// </summary>
	public MonsterDeployment(DataStream fs) : base(fs)
	{
		defaulton = fs.GetBool();
		// Holds PatrolType values (-1 to 4), and regeneratetype holds RegenerateType values (-1 to
		// 2). Neither is range-checked here.
		patroltype = fs.GetInt();
		regeneratetype = fs.GetInt();
		int monsters_len = fs.GetInt();
		while (monsters_len-- > 0)
		{
			monsters.Add(new MonsterSpawn(fs));
		}
		location = (DeploymentLocation)fs.GetObject(fs.GetString());
		path = new BezierCurve(fs);
	}
}
	
}

namespace cfg.map {

public sealed class MonsterSpawn : CfgObject
{
	public const int TYPEID = 143899517;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 怪物ID
	/// </summary>
	public readonly int monsterid;
	public readonly int count;
	public readonly float regeneratecd;
	public readonly int regeneratecount;
	
	public MonsterSpawn(DataStream fs)
	{
		monsterid = fs.GetInt();
		count = fs.GetInt();
		regeneratecd = fs.GetFloat();
		regeneratecount = fs.GetInt();
	}
}
	
}

namespace cfg.map {

public sealed class MultiPoints : DeploymentLocation
{
	public const int TYPEID = -1194885056;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 定点位置
	/// </summary>
	public readonly System.Collections.Generic.List<FixedPoint> positions = new System.Collections.Generic.List<FixedPoint>();
	
	/// <summary>
	/// The base reads nothing, so the point count is the first int of this body.
	/// </summary>
	public MultiPoints(DataStream fs) : base(fs)
	{
		int positions_len = fs.GetInt();
		while (positions_len-- > 0)
		{
			positions.Add(new FixedPoint(fs));
		}
	}
}
	
}

namespace cfg.map {

public sealed class MultiPolygon : DeploymentLocation
{
	public const int TYPEID = 1616354685;
	public override int GetTypeId() { return TYPEID; }
	public readonly System.Collections.Generic.List<WeightedPolygonRegion> polygons = new System.Collections.Generic.List<WeightedPolygonRegion>();
	
	/// <summary>
	/// Each entry is read as its vertices and then its weight.
	/// </summary>
	public MultiPolygon(DataStream fs) : base(fs)
	{
		int polygons_len = fs.GetInt();
		while (polygons_len-- > 0)
		{
			polygons.Add(new WeightedPolygonRegion(fs));
		}
	}
}
	
}

namespace cfg.map {

public sealed class NPCDeployment : Deployment
{
	public const int TYPEID = -410081206;
	public override int GetTypeId() { return TYPEID; }
	public readonly int npcid;
	/// <summary>
	/// 是否默认开启
	/// </summary>
	public readonly bool defaulton;
	/// <summary>
	/// 位置
	/// </summary>
	public readonly Vector3 position;
	/// <summary>
	/// 朝向
	/// </summary>
	public readonly Vector3 orientation;
	
	/// <summary>
	/// npcid follows the base deploymentid, then come the flag and two Vector3 values, 4+4+1+12+12
	/// bytes if bool is one byte.
	/// </summary>
	public NPCDeployment(DataStream fs) : base(fs)
	{
		npcid = fs.GetInt();
		defaulton = fs.GetBool();
		position = new Vector3(fs);
		orientation = new Vector3(fs);
	}
}
	
}

namespace cfg.map {

public abstract class PatrolInfo : CfgObject
{		
	
	/// <summary>
	/// Reads nothing; CurvePatrol and RandomPatrol read all of their own fields.
	/// </summary>
	public PatrolInfo(DataStream fs)
	{
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 巡逻方式
/// </summary>
public sealed class PatrolType
{
	// 无
	public const int NULL = -1;
	// 单次
	public const int ONCE = 0;
	// 往返
	public const int ROUND = 1;
	// 循环
	public const int CYCLE = 2;
	// 重复,最后一个点执行后回到起点
	public const int REPEAT = 3;
	// 随机点巡逻
	public const int RANDOM = 4;
}	
}

namespace cfg.map {

public sealed class PolygonRegion : CfgObject
{
	public const int TYPEID = 382198930;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 多边形的顶点
	/// </summary>
	public readonly System.Collections.Generic.List<Vector3> vertices = new System.Collections.Generic.List<Vector3>();
	
	public PolygonRegion(DataStream fs)
	{
		int vertices_len = fs.GetInt();
		while (vertices_len-- > 0)
		{
			vertices.Add(new Vector3(fs));
		}
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 传送点
/// </summary>
public sealed class Portal : CfgObject
{
	public const int TYPEID = -294245080;
	/// <summary>
	/// 传送门光效路径1
	/// </summary>
	public const string portalindex1 = "chuansongmen_01";
	/// <summary>
	/// 传送门光效路径2
	/// </summary>
	public const string portalindex2 = "chuansongmen_02";
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 源区域ID
	/// </summary>
	public readonly int srcregionid;
	/// <summary>
	/// 源区域名称
	/// </summary>
	public readonly string srcregionname;
	/// <summary>
	/// 目标地图ID
	/// </summary>
	public readonly int dstworldmapid;
	/// <summary>
	/// 目标区域
	/// </summary>
	public readonly Vector2 dstregion;
	/// <summary>
	/// 传送门特效
	/// </summary>
	public readonly Vector3 effectpos;
	/// <summary>
	/// 光阵角度
	/// </summary>
	public readonly float rotation;
	/// <summary>
	/// 光阵类型
	/// </summary>
	public readonly int effecttype;
	/// <summary>
	/// 表现文字
	/// </summary>
	public readonly bool displaytext;
	/// <summary>
	/// 传送方式
	/// </summary>
	public readonly int transmode;
	/// <summary>
	/// 路径ID
	/// </summary>
	public readonly int pathid;
	
	/// <summary>
	/// dstregion is read as two floats (Vector2), and effectpos as three floats.
	/// </summary>
	public Portal(DataStream fs)
	{
		srcregionid = fs.GetInt();
		srcregionname = fs.GetString();
		dstworldmapid = fs.GetInt();
		// A Vector2 read here, so this field is 8 bytes wide where effectpos takes 12.
		dstregion = new Vector2(fs);
		effectpos = new Vector3(fs);
		rotation = fs.GetFloat();
		effecttype = fs.GetInt();
		displaytext = fs.GetBool();
		transmode = fs.GetInt();
		pathid = fs.GetInt();
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 随机点巡逻
/// </summary>
public sealed class RandomPatrol : PatrolInfo
{
	public const int TYPEID = -1055507285;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 区域集编号
	/// </summary>
	public readonly int regionsetid;
	/// <summary>
	/// 区域编号
	/// </summary>
	public readonly int regionid;
	
	public RandomPatrol(DataStream fs) : base(fs)
	{
		regionsetid = fs.GetInt();
		regionid = fs.GetInt();
	}
}
	
}

namespace cfg.map {

/// <summary>
/// 重生方式
/// </summary>
public sealed class RegenerateType
{
	// 无
	public const int NULL = -1;
	// 单个
	public const int BYSINGLE = 0;
	// 整组
	public const int BYGROUP = 1;
	// 单个重生(本省仍然由整体触发)
	public const int BYSINGLEINGROUP = 2;
}	
}

namespace cfg.map {

/// <summary>
/// 复活位置
/// </summary>
public sealed class ReviveType
{
	// 无
	public const int NULL = -1;
	// 当前位置
	public const int CUR_POSITION = 0;
	// 复活点
	public const int REVIVE_POSITION = 1;
}	
}

namespace cfg.map {

/// <summary>
/// 场景信息表
/// </summary>
public sealed class Scene : CfgObject
{
	public const int TYPEID = 270003280;
	/// <summary>
	/// 地形最高点
	/// </summary>
	public const float HEIGHTMAP_MAX = 20000.0f;
	/// <summary>
	/// 地形最低点
	/// </summary>
	public const float HEIGHTMAP_MIN = -20000.0f;
	/// <summary>
	/// 天空跟地面合并差值
	/// </summary>
	public const float DIFFWITHGROUNDANDSKY = 1.5f;
	/// <summary>
	/// 进入场景延时时间
	/// </summary>
	public const float LOADSCENEDELAYTIME = 1.0f;
	/// <summary>
	/// 加载主角失败重试次数
	/// </summary>
	public const int RELOADTIME = 5;
	/// <summary>
	/// loadscene主角失败后重试间隔
	/// </summary>
	public const float RELOADDELAY = 0.1f;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 地图名
	/// </summary>
	public readonly string name;
	/// <summary>
	/// 加了的heightmap路径
	/// </summary>
	public readonly string groundheightmap;
	/// <summary>
	/// navmesh名, 类似Pm01, 下属升级A, B
	/// </summary>
	public readonly string navmeshname;
	/// <summary>
	/// 天空的heightmap路径
	/// </summary>
	public readonly string skyheightmap;
	/// <summary>
	/// 天空东西南北中五个区域的限制集（0~640,800,1440）
	/// </summary>
	public readonly int skyregionset;
	/// <summary>
	/// 地图最高点上限（-20000~20000）
	/// </summary>
	public readonly float skyheightceil;
	/// <summary>
	/// 声音文件id
	/// </summary>
	public readonly int backgroundmusicid;
	/// <summary>
	/// 场景大小
	/// </summary>
	public readonly float scenesize;
	/// <summary>
	/// 场景缩略图大小
	/// </summary>
	public readonly float thunbnailsize;
	/// <summary>
	/// 中心(0:左上,1:左下)
	/// </summary>
	public readonly int pivot;
	/// <summary>
	/// 地图偏移(X)
	/// </summary>
	public readonly float offsetX;
	/// <summary>
	/// 地图偏移(Z)
	/// </summary>
	public readonly float offsetZ;
	
	/// <summary>
	/// Four length-prefixed strings come first, then the numeric fields in declared order.
	/// </summary>
	public Scene(DataStream fs)
	{
		name = fs.GetString();
		groundheightmap = fs.GetString();
		navmeshname = fs.GetString();
		skyheightmap = fs.GetString();
		skyregionset = fs.GetInt();
		skyheightceil = fs.GetFloat();
		backgroundmusicid = fs.GetInt();
		scenesize = fs.GetFloat();
		thunbnailsize = fs.GetFloat();
		pivot = fs.GetInt();
		offsetX = fs.GetFloat();
		offsetZ = fs.GetFloat();
	}
}
	
}

namespace cfg.map {

public sealed class SceneObj : CfgObject
{
	public const int TYPEID = -805951865;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 对象ID
	/// </summary>
	public readonly int id;
	public readonly string name;
	public readonly string path;
	public readonly float scale;
	
	public SceneObj(DataStream fs)
	{
		id = fs.GetInt();
		name = fs.GetString();
		path = fs.GetString();
		scale = fs.GetFloat();
	}
}
	
}

namespace cfg.map {

public sealed class SceneObjDeployment : Deployment
{
	public const int TYPEID = 906330284;
	public override int GetTypeId() { return TYPEID; }
	public readonly int objid;
	public readonly MultiPoints location;
	
	/// <summary>
	/// The location is read inline as MultiPoints, with no type-name string, unlike
	/// MonsterDeployment and MineralDeployment.
	/// </summary>
	public SceneObjDeployment(DataStream fs) : base(fs)
	{
		objid = fs.GetInt();
		location = new MultiPoints(fs);
	}
}
	
}

namespace cfg.map {

public sealed class SceneSFX : CfgObject
{
	public const int TYPEID = -805948907;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 特效ID
	/// </summary>
	public readonly int id;
	public readonly string name;
	public readonly string path;
	/// <summary>
	/// 缩放倍数
	/// </summary>
	public readonly float scale;
	
	public SceneSFX(DataStream fs)
	{
		id = fs.GetInt();
		name = fs.GetString();
		path = fs.GetString();
		scale = fs.GetFloat();
	}
}
	
}

namespace cfg.map {

public sealed class SFXDeployment : Deployment
{
	public const int TYPEID = 2045770990;
	public override int GetTypeId() { return TYPEID;}
	public readonly int sfxid;
	public readonly MultiPoints location;
	
	/// <summary>
	/// Same layout as SceneObjDeployment: an id followed by an inline MultiPoints.
	/// </summary>
	public SFXDeployment(DataStream fs) : base(fs)
	{
		sfxid = fs.GetInt();
		location = new MultiPoints(fs);
	}
}
	
}

namespace cfg.map {

public sealed class Transport : CfgObject
{
	public const int TYPEID = 109070573;
	/// <summary>
	/// 传送冷却时间
	/// </summary>
	public const float COLDTIME = 3.0f;
	public override int GetTypeId() { return TYPEID;}
	public readonly cfg.cmd.condition.MinLevel minlvl;
	public readonly cfg.cmd.condition.OneItem requireitemid;
	/// <summary>
	/// 每日限制
	/// </summary>
	public readonly cfg.cmd.condition.VipLimitsLite daylimit;
	
	/// <summary>
	/// Three nested condition records are read back to back; each must consume exactly its own
	/// bytes or the next one reads the wrong data.
	/// </summary>
	public Transport(DataStream fs)
	{
		minlvl = new cfg.cmd.condition.MinLevel(fs);
		requireitemid = new cfg.cmd.condition.OneItem(fs);
		daylimit = new cfg.cmd.condition.VipLimitsLite(fs);
	}
}
	
}

namespace cfg.map {

public sealed class Vector2 : CfgObject
{
	public const int TYPEID = 198261267;
	public override int GetTypeId() { return TYPEID;}
	public readonly float x;
	public readonly float y;
	
	public Vector2(DataStream fs)
	{
		x = fs.GetFloat();
		y = fs.GetFloat();
	}
}
	
}

namespace cfg.map {

public sealed class Vector3 : CfgObject
{
	public const int TYPEID = 198261268;
	public override int GetTypeId() { return TYPEID;}
	public readonly float x;
	public readonly float y;
	public readonly float z;
	
	public Vector3(DataStream fs)
	{
		x = fs.GetFloat();
		y = fs.GetFloat();
		z = fs.GetFloat();
	}
}
	
}

namespace cfg.map {

public sealed class WeightedPolygonRegion : CfgObject
{
	public const int TYPEID = -1553777477;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 权重
	/// </summary>
	public readonly int weight;
	public readonly System.Collections.Generic.List<Vector3> vertices = new System.Collections.Generic.List<Vector3>();
	
	/// <summary>
	/// The vertices come before the weight in the stream, even though weight is declared first.
	/// </summary>
	public WeightedPolygonRegion(DataStream fs)
	{
		int vertices_len = fs.GetInt();
		while (vertices_len-- > 0)
		{
			vertices.Add(new Vector3(fs));
		}
		weight = fs.GetInt();
	}
}
	
}

namespace cfg.map {

public sealed class WorldMap : CfgObject
{
	public const int TYPEID = 5764646;
	/// <summary>
	/// 地图玩家上限
	/// </summary>
	public const int MAX_PLAYER_NUM = 10;
	/// <summary>
	/// 地图地形
	/// </summary>
	public const string WORLDMAP_PATH = "BG_WorldMap";
	/// <summary>
	/// 默认地图（进场震屏特效）
	/// </summary>
	public const int DEFAULT_MAPID = 100;
	/// <summary>
	/// 战斗状态持续时间
	/// </summary>
	public const int FIGHT_STATE_DURATION = 10;
	/// <summary>
	/// 线路空闲时间阈值
	/// </summary>
	public const int LINE_IDLE_TIME = 30;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// (地图ID)
	/// </summary>
	public readonly int id;
	/// <summary>
	/// 场景名
	/// </summary>
	public readonly string scenename;
	/// <summary>
	/// 地图名称
	/// </summary>
	public readonly string mapname;
	/// <summary>
	/// 地图的landscapeId
	/// </summary>
	public readonly int landscapeid;
	/// <summary>
	/// 场景是否支持碰撞检测
	/// </summary>
	public readonly bool collisiondetect;
	/// <summary>
	/// 是否是副本
	/// </summary>
	public readonly bool isdungeon;
	/// <summary>
	/// 玩家上限(建议人数)
	/// </summary>
	public readonly int suggestplayernum;
	/// <summary>
	/// 每线上限
	/// </summary>
	public readonly int maxlineplayernum;
	/// <summary>
	/// 初始分线数
	/// </summary>
	public readonly int initlinenum;
	/// <summary>
	/// 最大分线数
	/// </summary>
	public readonly int maxlinenum;
	/// <summary>
	/// 水平面高度值
	/// </summary>
	public readonly float SurfaceHeightList;
	/// <summary>
	/// 场景的背景音效，默认mapbg
	/// </summary>
	public readonly int MapBgAudioEffect;
	/// <summary>
	/// 地图摄像机ID
	/// </summary>
	public readonly int CameraId;
	/// <summary>
	/// 登陆动画摄像机最终位置
	/// </summary>
	public readonly float WorldFlyInX;
	/// <summary>
	/// 登陆动画摄像机最终位置
	/// </summary>
	public readonly float WorldFlyInY;
	/// <summary>
	/// 和平区半径（单位：像素）
	/// </summary>
	public readonly int pksafezoneradius;
	/// <summary>
	/// 划分小地图用的横坐标最小值（单位：像素）
	/// </summary>
	public readonly float RangeMinX;
	/// <summary>
	/// 划分小地图用的横坐标最大值（单位：像素）
	/// </summary>
	public readonly float RangeMaxX;
	/// <summary>
	/// 是否为城市
	/// </summary>
	public readonly bool iscity;
	/// <summary>
	/// 城市脚印音效
	/// </summary>
	public readonly string footprint;
	/// <summary>
	/// 场景可破坏物所使用的AudioTable表类型
	/// </summary>
	public readonly int MaterialType;
	/// <summary>
	/// 环境光
	/// </summary>
	public readonly int AmbientLightR;
	/// <summary>
	/// 环境光
	/// </summary>
	public readonly int AmbientLightG;
	/// <summary>
	/// 环境光
	/// </summary>
	public readonly int AmbientLightB;
	/// <summary>
	/// 环境光
	/// </summary>
	public readonly int AmbientLightA;
	/// <summary>
	/// 保存相机状态和场景状态的设置
	/// </summary>
	public readonly float RotateX;
	/// <summary>
	/// 是否允许PK
	/// </summary>
	public readonly bool allowpk;
	/// <summary>
	/// 是否允许坐骑
	/// </summary>
	public readonly bool allowride;
	/// <summary>
	/// 是否允许交易
	/// </summary>
	public readonly bool allowtrade;
	/// <summary>
	/// 开服后第几天解锁(0表示无限制)
	/// </summary>
	public readonly int openlevel;
	/// <summary>
	/// 副本编号(已取消)
	/// </summary>
	public readonly string mappath;
	/// <summary>
	/// 区域信息：副本边界
	/// </summary>
	public readonly int regionsetid;
	public readonly int circleregionsetid;
	public readonly System.Collections.Generic.List<Portal> portals = new System.Collections.Generic.List<Portal>();
	public readonly System.Collections.Generic.Dictionary<int, Portal> portals_srcregionid = new System.Collections.Generic.Dictionary<int, Portal>();
	
	/// <summary>
	/// Twenty-nine scalar and string fields are read in declared order, then the portal list.
	/// </summary>
	public WorldMap(DataStream fs)
	{
		id = fs.GetInt();
		scenename = fs.GetString();
		mapname = fs.GetString();
		landscapeid = fs.GetInt();
		collisiondetect = fs.GetBool();
		isdungeon = fs.GetBool();
		suggestplayernum = fs.GetInt();
		maxlineplayernum = fs.GetInt();
		initlinenum = fs.GetInt();
		maxlinenum = fs.GetInt();
		SurfaceHeightList = fs.GetFloat();
		MapBgAudioEffect = fs.GetInt();
		CameraId = fs.GetInt();
		WorldFlyInX = fs.GetFloat();
		WorldFlyInY = fs.GetFloat();
		pksafezoneradius = fs.GetInt();
		RangeMinX = fs.GetFloat();
		RangeMaxX = fs.GetFloat();
		iscity = fs.GetBool();
		footprint = fs.GetString();
		MaterialType = fs.GetInt();
		AmbientLightR = fs.GetInt();
		AmbientLightG = fs.GetInt();
		AmbientLightB = fs.GetInt();
		AmbientLightA = fs.GetInt();
		RotateX = fs.GetFloat();
		allowpk = fs.GetBool();
		allowride = fs.GetBool();
		allowtrade = fs.GetBool();
		openlevel = fs.GetInt();
		mappath = fs.GetString();
		regionsetid = fs.GetInt();
		circleregionsetid = fs.GetInt();
		// Portals go into the portals list and into portals_srcregionid. Two portals
		// with the same srcregionid make Add throw.
		int portals_len = fs.GetInt();
		while (portals_len-- > 0)
		{
			Portal _v = new Portal(fs);
			portals.Add(_v);
			portals_srcregionid.Add(_v.srcregionid, _v);
		}
	}
}
	
}
