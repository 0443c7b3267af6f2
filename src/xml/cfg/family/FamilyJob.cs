using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;

namespace xml.cfg.family
{
	/// <summary>
	/// A clan job with its permissions, per-level amounts and the jobs it may appoint.
	/// </summary>
	public class FamilyJob : XmlMarshaller
	{
		public int jobid = 0;

		/// <summary>
		/// Default "NULL" must itself be a FamilyJobEnum value, or Write on an unedited job throws.
		/// </summary>
		public string name = "NULL";

		public string displayname = "";

		public bool enrollperm = false;

		public bool kickoutperm = false;

		public bool familyskillperm = false;

		public bool caneditdeclaration = false;

		public bool caneditannouncement = false;

		public readonly List<int> amount = new List<int>();

		/// <summary>
		/// A HashSet, so repeated ids in the XML collapse to one entry and the written order
		/// follows the set, not the file.
		/// </summary>
		public readonly HashSet<int> appointjobs = new HashSet<int>();

		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"jobid",this.jobid);
			XmlMarshaller.Write(_1,"name",this.name);
			// Checked after jobid and name are already written, so a bad name leaves a partial
			// record in the writer before the exception.
			if(!Enums.FamilyJobEnum.Contains(this.name))
				throw new Exception("FamilyJobEnum.name=" + this.name + " isn't valid enum value");
			XmlMarshaller.Write(_1,"displayname",this.displayname);
			XmlMarshaller.Write(_1,"enrollperm",this.enrollperm);
			XmlMarshaller.Write(_1,"kickoutperm",this.kickoutperm);
			XmlMarshaller.Write(_1,"familyskillperm",this.familyskillperm);
			XmlMarshaller.Write(_1,"caneditdeclaration",this.caneditdeclaration);
			XmlMarshaller.Write(_1,"caneditannouncement",this.caneditannouncement);
			XmlMarshaller.Write(_1,"amount",this.amount);
			XmlMarshaller.Write(_1,"appointjobs",this.appointjobs);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "jobid":
					this.jobid = XmlMarshaller.ReadInt(_2);
					break;
				case "name":
					// Read does no enum check; an invalid name loads fine and only fails on the
					// next save.
					this.name = XmlMarshaller.ReadString(_2);
					break;
				case "displayname":
					this.displayname = XmlMarshaller.ReadString(_2);
					break;
				case "enrollperm":
					this.enrollperm = XmlMarshaller.ReadBool(_2);
					break;
				case "kickoutperm":
					this.kickoutperm = XmlMarshaller.ReadBool(_2);
					break;
				case "familyskillperm":
					this.familyskillperm = XmlMarshaller.ReadBool(_2);
					break;
				case "caneditdeclaration":
					this.caneditdeclaration = XmlMarshaller.ReadBool(_2);
					break;
				case "caneditannouncement":
					this.caneditannouncement = XmlMarshaller.ReadBool(_2);
					break;
				case "amount":
					// Appended in file order; an empty amount element gives an empty list.
					GetChilds(_2).ForEach(_3 => this.amount.Add(XmlMarshaller.ReadInt(_3)));
					break;
				case "appointjobs":
					GetChilds(_2).ForEach(_3 => this.appointjobs.Add(XmlMarshaller.ReadInt(_3)));
					break;
				}
			}
		}
	}
}
