/*
 * An audio plot asset that adds seven fields to those of PlotAssets; its field set matches
 * PlotAssetModel's. Write emits the base elements index, assettype and detailtype first, including
 * the assettype check, then these seven in declaration order.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.plot
{
    public class PlotAssetAudio : PlotAssets
    {
        public string indextable = "";
        public string path = "";
        public string introduction = "";
        public bool extraasset = false;
        public string assetpath = "";
        public string assetpath2 = "";
        public string animatorpath = "";
        public override void Write(TextWriter _1)
        {
			base.Write(_1);
            XmlMarshaller.Write(_1, "indextable", indextable);
            XmlMarshaller.Write(_1, "path", path);
            XmlMarshaller.Write(_1, "introduction", introduction);
            XmlMarshaller.Write(_1, "extraasset", extraasset);
            XmlMarshaller.Write(_1, "assetpath", assetpath);
            XmlMarshaller.Write(_1, "assetpath2", assetpath2);
            XmlMarshaller.Write(_1, "animatorpath", animatorpath);
        }
        public override void Read(XmlNode _1)
        {
			// base.Read walks the same children and takes only index, assettype and detailtype;
			// this loop then takes the remaining names, so each child is visited twice but
			// assigned at most once.
			base.Read(_1);
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "indextable": indextable = XmlMarshaller.ReadString(child); break;
                    case "path": path = XmlMarshaller.ReadString(child); break;
                    case "introduction": introduction = XmlMarshaller.ReadString(child); break;
                    // extraasset is read through ReadBool and stays false when absent; the other
                    // six fields are strings that stay empty.
                    case "extraasset": extraasset = XmlMarshaller.ReadBool(child); break;
                    case "assetpath": assetpath = XmlMarshaller.ReadString(child); break;
                    case "assetpath2": assetpath2 = XmlMarshaller.ReadString(child); break;
                    case "animatorpath": animatorpath = XmlMarshaller.ReadString(child); break;
                }
            }
        }
    }
}
