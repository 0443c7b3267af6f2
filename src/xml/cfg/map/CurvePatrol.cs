/*
 * Adds three fields to PatrolInfo: two integer curve references and a patroltype string that must
 * belong to Enums.PatrolType. Both methods hand the base class's fields to PatrolInfo before
 * dealing with their own.
 */
namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;

	public class CurvePatrol : PatrolInfo
	{
		public int curversetid = 0;
		public int curverid = 0;
		public string patroltype = "NULL";

		public override void Write(TextWriter _1)
		{
			base.Write(_1);
			Write(_1, "curversetid", curversetid);
			Write(_1, "curverid", curverid);
			Write(_1, "patroltype", patroltype);
			// The enum check runs after patroltype has already been written, so an invalid value
			// throws only once its element is in the writer. Read does no such check.
			if (!Enums.PatrolType.Contains(patroltype)) throw new System.Exception("PatrolType.patroltype=" + patroltype + " isn't valid enum value");
		}

		public override void Read(XmlNode _1)
		{
			// The base Read and the loop below both scan every child, each one ignoring the names
			// it does not handle.
			base.Read(_1);
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "curversetid":
					curversetid = ReadInt(_2);
					break;
				case "curverid":
					curverid = ReadInt(_2);
					break;
				case "patroltype":
					patroltype = ReadString(_2);
					break;
				}
			}
		}
	}
}
