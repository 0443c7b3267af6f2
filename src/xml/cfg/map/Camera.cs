/*
 * Holds one camera setup of 28 numeric and string settings keyed by id, and maps each field to an
 * XML child element of the same name. Write emits the fields in declaration order, and Read
 * matches children by name in any order, so element names must stay identical in both methods. A
 * field whose element is absent keeps its initial value: zero, or an empty string for
 * CameraModeBackground.
 */
namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;

	public class Camera : XmlMarshaller
	{
		/// <summary>
		/// Written first and read with ReadInt; like every other field it falls back to 0 when its
		/// element is absent.
		/// </summary>
		public int id = 0;
		public float CameraModeAnglex = 0;
		public float CameraModeAngley = 0;
		public float CameraModeHeight = 0;
		public float CameraModeDistance = 0;
		public float CameraModeDistanceMin = 0;
		public float CameraModeDistanceMax = 0;
		public float CameraAngleX = 0;
		public float CameraAngleMinX = 0;
		public float CameraAngleMaxX = 0;
		public string CameraModeBackground = "";
		public float CameraModeFov = 0;
		public float CameraModeFar = 0;
		public float Offset = 0;
		public float MoveSpeedRateX = 0;
		public float MoveSpeedRateY = 0;
		public float MoveDistanceSpeed = 0;
		public float CameraAngleDampSpeed = 0;
		public float CameraDistanceDampSpeed = 0;
		/// <summary>
		/// A float setting kept apart from the int IsOrthoGraphic below; each has its own element,
		/// and the name "Orhtographic" must appear in the XML exactly as spelt here.
		/// </summary>
		public float Orhtographic = 0;
		public int IsOrthoGraphic = 0;
		public float AngleXMin = 0;
		public float AngleXMax = 0;
		public float defaultdistance = 0;
		public float lockeddistancemin = 0;
		public float lockeddistancemax = 0;
		public float lockedlowangle = 0;
		public float lockedhightangle = 0;

		/// <summary>
		/// Emits 28 elements, one per field. Renaming a string here without changing the matching
		/// case in Read means the value is written but silently ignored when read back.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "CameraModeAnglex", CameraModeAnglex);
			Write(_1, "CameraModeAngley", CameraModeAngley);
			Write(_1, "CameraModeHeight", CameraModeHeight);
			Write(_1, "CameraModeDistance", CameraModeDistance);
			Write(_1, "CameraModeDistanceMin", CameraModeDistanceMin);
			Write(_1, "CameraModeDistanceMax", CameraModeDistanceMax);
			Write(_1, "CameraAngleX", CameraAngleX);
			Write(_1, "CameraAngleMinX", CameraAngleMinX);
			Write(_1, "CameraAngleMaxX", CameraAngleMaxX);
			Write(_1, "CameraModeBackground", CameraModeBackground);
			Write(_1, "CameraModeFov", CameraModeFov);
			Write(_1, "CameraModeFar", CameraModeFar);
			Write(_1, "Offset", Offset);
			Write(_1, "MoveSpeedRateX", MoveSpeedRateX);
			Write(_1, "MoveSpeedRateY", MoveSpeedRateY);
			Write(_1, "MoveDistanceSpeed", MoveDistanceSpeed);
			Write(_1, "CameraAngleDampSpeed", CameraAngleDampSpeed);
			Write(_1, "CameraDistanceDampSpeed", CameraDistanceDampSpeed);
			Write(_1, "Orhtographic", Orhtographic);
			Write(_1, "IsOrthoGraphic", IsOrthoGraphic);
			Write(_1, "AngleXMin", AngleXMin);
			Write(_1, "AngleXMax", AngleXMax);
			Write(_1, "defaultdistance", defaultdistance);
			Write(_1, "lockeddistancemin", lockeddistancemin);
			Write(_1, "lockeddistancemax", lockeddistancemax);
			Write(_1, "lockedlowangle", lockedlowangle);
			Write(_1, "lockedhightangle", lockedhightangle);
		}

		public override void Read(XmlNode _1)
		{
			// There is no default case, so elements with unknown names are skipped without error,
			// and a repeated name leaves the last value read.
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				// Only id and IsOrthoGraphic are read as ints and only CameraModeBackground as a
				// string; every other case reads a float.
				case "id":
					id = ReadInt(_2);
					break;
				// A C# string switch compares case-sensitively, so "CameraModeAnglex" and
				// "CameraAngleX" are different elements and a case change in the XML drops the
				// value.
				case "CameraModeAnglex":
					CameraModeAnglex = ReadFloat(_2);
					break;
				case "CameraModeAngley":
					CameraModeAngley = ReadFloat(_2);
					break;
				case "CameraModeHeight":
					CameraModeHeight = ReadFloat(_2);
					break;
				case "CameraModeDistance":
					CameraModeDistance = ReadFloat(_2);
					break;
				case "CameraModeDistanceMin":
					CameraModeDistanceMin = ReadFloat(_2);
					break;
				case "CameraModeDistanceMax":
					CameraModeDistanceMax = ReadFloat(_2);
					break;
				case "CameraAngleX":
					CameraAngleX = ReadFloat(_2);
					break;
				case "CameraAngleMinX":
					CameraAngleMinX = ReadFloat(_2);
					break;
				case "CameraAngleMaxX":
					CameraAngleMaxX = ReadFloat(_2);
					break;
				case "CameraModeBackground":
					CameraModeBackground = ReadString(_2);
					break;
				case "CameraModeFov":
					CameraModeFov = ReadFloat(_2);
					break;
				case "CameraModeFar":
					CameraModeFar = ReadFloat(_2);
					break;
				case "Offset":
					Offset = ReadFloat(_2);
					break;
				case "MoveSpeedRateX":
					MoveSpeedRateX = ReadFloat(_2);
					break;
				case "MoveSpeedRateY":
					MoveSpeedRateY = ReadFloat(_2);
					break;
				case "MoveDistanceSpeed":
					MoveDistanceSpeed = ReadFloat(_2);
					break;
				case "CameraAngleDampSpeed":
					CameraAngleDampSpeed = ReadFloat(_2);
					break;
				case "CameraDistanceDampSpeed":
					CameraDistanceDampSpeed = ReadFloat(_2);
					break;
				case "Orhtographic":
					Orhtographic = ReadFloat(_2);
					break;
				case "IsOrthoGraphic":
					IsOrthoGraphic = ReadInt(_2);
					break;
				case "AngleXMin":
					AngleXMin = ReadFloat(_2);
					break;
				case "AngleXMax":
					AngleXMax = ReadFloat(_2);
					break;
				case "defaultdistance":
					defaultdistance = ReadFloat(_2);
					break;
				case "lockeddistancemin":
					lockeddistancemin = ReadFloat(_2);
					break;
				case "lockeddistancemax":
					lockeddistancemax = ReadFloat(_2);
					break;
				case "lockedlowangle":
					lockedlowangle = ReadFloat(_2);
					break;
				case "lockedhightangle":
					lockedhightangle = ReadFloat(_2);
					break;
				}
			}
		}
	}
}
