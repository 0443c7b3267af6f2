/*
 * Map configuration made of three records. Vector3 holds three floats. WeightedPolygonRegion holds
 * an ordered Vector3 list with an integer weight. WorldMap is a flat record of scene, line,
 * camera, ambient light and pk, ride and trade settings, plus a list of Portal entries. As in the
 * other configuration records, Write emits fields in declaration order, and Read fills fields by
 * exact child name and leaves initializers in place for absent children. None of these three
 * classes checks any value on either path.
 */
namespace xml.cfg.map
{
    /// <summary>
    /// Plain x, y and z floats that default to 0; this is the element type of
    /// WeightedPolygonRegion.vertices.
    /// </summary>
    public class Vector3 : XmlMarshaller
    {
        public float x = 0;
        public float y = 0;
        public float z = 0;

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "x", x);
            Write(_1, "y", y);
            Write(_1, "z", z);
        }

        /// <summary>
        /// Missing axes stay 0, so an element that has only x and z reads as (x, 0, z).
        /// </summary>
        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "x":
                        x = ReadFloat(_2);
                        break;
                    case "y":
                        y = ReadFloat(_2);
                        break;
                    case "z":
                        z = ReadFloat(_2);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Pairs an ordered vertex list with an integer weight that defaults to 0.
    /// </summary>
    public class WeightedPolygonRegion : XmlMarshaller
    {
        /// <summary>
        /// Vertices keep XML document order, and Write reproduces that order. The list is readonly
        /// and is only ever appended to.
        /// </summary>
        public readonly System.Collections.Generic.List<Vector3> vertices = new System.Collections.Generic.List<Vector3>();
        public int weight = 0;

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "vertices", vertices);
            Write(_1, "weight", weight);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "vertices":
                        // Each child of vertices is read as one Vector3, and this loop does not
                        // check the child's element name. A second Read on the same instance
                        // appends to the vertices already held.
                        GetChilds(_2).ForEach(_3 => vertices.Add(ReadObject<Vector3>(_3, "xml.cfg.map.Vector3")));
                    break;
                case "weight":
                        weight = ReadInt(_2);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Each instance is one map entry. The const fields are shared by all maps and take no part in
    /// Write or Read.
    /// </summary>
    public class WorldMap : XmlMarshaller
    {
        public const int MAX_PLAYER_NUM = 10;
        public const string WORLDMAP_PATH = "BG_WorldMap";
        public const int DEFAULT_MAPID = 100;
        public const int FIGHT_STATE_DURATION = 10;
        public const int LINE_IDLE_TIME = 30;
        /// <summary>
        /// Fields are serialized in the order declared below. Mixed-case names such as
        /// SurfaceHeightList or CameraId must match the XML element names exactly, because the Read
        /// switch compares them case-sensitively.
        /// </summary>
        public int id = 0;
        public string scenename = "";
        public string mapname = "";
        public int landscapeid = 0;
        /// <summary>
        /// Boolean flags default to false, so a map whose XML omits collisiondetect, isdungeon,
        /// iscity or any of the allow flags has that flag off.
        /// </summary>
        public bool collisiondetect = false;
        public bool isdungeon = false;
        public int suggestplayernum = 0;
        /// <summary>
        /// The three line counts are independent integers; nothing here checks that initlinenum
        /// stays within maxlinenum or that any of them is positive.
        /// </summary>
        public int maxlineplayernum = 0;
        public int initlinenum = 0;
        public int maxlinenum = 0;
        /// <summary>
        /// Read with ReadFloat as a single value and written back as one float.
        /// </summary>
        public float SurfaceHeightList = 0;
        public int MapBgAudioEffect = 0;
        public int CameraId = 0;
        public float WorldFlyInX = 0;
        public float WorldFlyInY = 0;
        public int pksafezoneradius = 0;
        /// <summary>
        /// The two range bounds are separate floats, and no ordering between RangeMinX and
        /// RangeMaxX is enforced here.
        /// </summary>
        public float RangeMinX = 0;
        public float RangeMaxX = 0;
        public bool iscity = false;
        public string footprint = "";
        public int MaterialType = 0;
        /// <summary>
        /// The four ambient light channels are plain ints with no clamp in this class; each one
        /// defaults to 0 when its child is missing.
        /// </summary>
        public int AmbientLightR = 0;
        public int AmbientLightG = 0;
        public int AmbientLightB = 0;
        public int AmbientLightA = 0;
        public float RotateX = 0;
        public bool allowpk = false;
        public bool allowride = false;
        public bool allowtrade = false;
        public int openlevel = 0;
        public string mappath = "";
        public int regionsetid = 0;
        public int circleregionsetid = 0;
        /// <summary>
        /// Readonly list filled only by Read; Write emits it last, after every other field.
        /// </summary>
        public readonly System.Collections.Generic.List<Portal> portals = new System.Collections.Generic.List<Portal>();

        /// <summary>
        /// Walks every field once in declaration order, with nothing checked or skipped, so an
        /// unread map writes all of its initializer values.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "scenename", scenename);
            Write(_1, "mapname", mapname);
            Write(_1, "landscapeid", landscapeid);
            Write(_1, "collisiondetect", collisiondetect);
            Write(_1, "isdungeon", isdungeon);
            Write(_1, "suggestplayernum", suggestplayernum);
            Write(_1, "maxlineplayernum", maxlineplayernum);
            Write(_1, "initlinenum", initlinenum);
            Write(_1, "maxlinenum", maxlinenum);
            Write(_1, "SurfaceHeightList", SurfaceHeightList);
            Write(_1, "MapBgAudioEffect", MapBgAudioEffect);
            Write(_1, "CameraId", CameraId);
            Write(_1, "WorldFlyInX", WorldFlyInX);
            Write(_1, "WorldFlyInY", WorldFlyInY);
            Write(_1, "pksafezoneradius", pksafezoneradius);
            Write(_1, "RangeMinX", RangeMinX);
            Write(_1, "RangeMaxX", RangeMaxX);
            Write(_1, "iscity", iscity);
            Write(_1, "footprint", footprint);
            Write(_1, "MaterialType", MaterialType);
            Write(_1, "AmbientLightR", AmbientLightR);
            Write(_1, "AmbientLightG", AmbientLightG);
            Write(_1, "AmbientLightB", AmbientLightB);
            Write(_1, "AmbientLightA", AmbientLightA);
            Write(_1, "RotateX", RotateX);
            Write(_1, "allowpk", allowpk);
            Write(_1, "allowride", allowride);
            Write(_1, "allowtrade", allowtrade);
            Write(_1, "openlevel", openlevel);
            Write(_1, "mappath", mappath);
            Write(_1, "regionsetid", regionsetid);
            Write(_1, "circleregionsetid", circleregionsetid);
            Write(_1, "portals", portals);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            // Each child is matched by name. Unknown elements are skipped and a repeated element
            // overwrites the earlier value, except portals, which appends.
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "id":
                        id = ReadInt(_2);
                        break;
                    case "scenename":
                        scenename = ReadString(_2);
                        break;
                    case "mapname":
                        mapname = ReadString(_2);
                        break;
                    case "landscapeid":
                        landscapeid = ReadInt(_2);
                        break;
                    case "collisiondetect":
                        collisiondetect = ReadBool(_2);
                        break;
                    case "isdungeon":
                        isdungeon = ReadBool(_2);
                        break;
                    case "suggestplayernum":
                        suggestplayernum = ReadInt(_2);
                        break;
                    case "maxlineplayernum":
                        maxlineplayernum = ReadInt(_2);
                        break;
                    case "initlinenum":
                        initlinenum = ReadInt(_2);
                        break;
                    case "maxlinenum":
                        maxlinenum = ReadInt(_2);
                        break;
                    case "SurfaceHeightList":
                        SurfaceHeightList = ReadFloat(_2);
                        break;
                    case "MapBgAudioEffect":
                        MapBgAudioEffect = ReadInt(_2);
                        break;
                    case "CameraId":
                        CameraId = ReadInt(_2);
                        break;
                    case "WorldFlyInX":
                        WorldFlyInX = ReadFloat(_2);
                        break;
                    case "WorldFlyInY":
                        WorldFlyInY = ReadFloat(_2);
                        break;
                    case "pksafezoneradius":
                        pksafezoneradius = ReadInt(_2);
                        break;
                    case "RangeMinX":
                        RangeMinX = ReadFloat(_2);
                        break;
                    case "RangeMaxX":
                        RangeMaxX = ReadFloat(_2);
                        break;
                    case "iscity":
                        iscity = ReadBool(_2);
                        break;
                    case "footprint":
                        footprint = ReadString(_2);
                        break;
                    case "MaterialType":
                        MaterialType = ReadInt(_2);
                        break;
                    case "AmbientLightR":
                        AmbientLightR = ReadInt(_2);
                        break;
                    case "AmbientLightG":
                        AmbientLightG = ReadInt(_2);
                        break;
                    case "AmbientLightB":
                        AmbientLightB = ReadInt(_2);
                        break;
                    case "AmbientLightA":
                        AmbientLightA = ReadInt(_2);
                        break;
                    case "RotateX":
                        RotateX = ReadFloat(_2);
                        break;
                    case "allowpk":
                        allowpk = ReadBool(_2);
                        break;
                    case "allowride":
                        allowride = ReadBool(_2);
                        break;
                    case "allowtrade":
                        allowtrade = ReadBool(_2);
                        break;
                    case "openlevel":
                        openlevel = ReadInt(_2);
                        break;
                    case "mappath":
                        mappath = ReadString(_2);
                        break;
                    case "regionsetid":
                        regionsetid = ReadInt(_2);
                        break;
                    case "circleregionsetid":
                        circleregionsetid = ReadInt(_2);
                        break;
                    case "portals":
                        // Portal entries are appended in document order and pile up if Read runs
                        // again on the same instance.
                        GetChilds(_2).ForEach(_3 => portals.Add(ReadObject<Portal>(_3, "xml.cfg.map.Portal")));
                    break;
                }
            }
        }
    }
}
