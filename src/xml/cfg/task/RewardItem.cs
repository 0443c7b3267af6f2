/*
 * Holds task reward lists of item ids, counts and probabilities, plus a totalprob and a
 * randomselectoneitem flag, serialized through XmlMarshaller.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.task{
	public class RewardItem : XmlMarshaller{
		/// <summary>
		/// The lists are readonly, so Read appends to them. Reading into a used instance, or a
		/// repeated element, adds to the entries already there.
		/// </summary>
		public readonly List<int> itemid = new List<int>();
		public readonly List<int> itemcount = new List<int>();
		public readonly List<float> itemprob = new List<float>();
		public float totalprob = 0f;
		public bool randomselectoneitem = false;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write<int>(_1, "itemid",itemid);
			XmlMarshaller.Write<int>(_1, "itemcount",itemcount);
			XmlMarshaller.Write<float>(_1, "itemprob",itemprob);
			XmlMarshaller.Write(_1, "totalprob",totalprob);
			XmlMarshaller.Write(_1, "randomselectoneitem",randomselectoneitem);
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "itemid":
						XmlMarshaller.GetChilds(_2).ForEach(_3 => itemid.Add(XmlMarshaller.ReadInt(_3)));
						break;
					case "itemcount":
						XmlMarshaller.GetChilds(_2).ForEach(_3 => itemcount.Add(XmlMarshaller.ReadInt(_3)));
						break;
					case "itemprob":
						// Each list is filled on its own. Nothing checks that itemid, itemcount
						// and itemprob have equal lengths, or that totalprob matches the sum of
						// itemprob.
						XmlMarshaller.GetChilds(_2).ForEach(_3 => itemprob.Add(XmlMarshaller.ReadFloat(_3)));
						break;
					case "totalprob":
						totalprob = XmlMarshaller.ReadFloat(_2);
						break;
					case "randomselectoneitem":
						randomselectoneitem = XmlMarshaller.ReadBool(_2);
						break;
				} 
			} 
		} 
	} 
}
