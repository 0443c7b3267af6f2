/*
 * A model plot asset with the same seven extra fields as PlotAssetAudio, layered on the three
 * PlotAssets fields; output order is base elements first, then indextable through animatorpath.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.plot
{
    public class PlotAssetModel : PlotAssets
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
			// If the base assettype check throws, this call exits before any of the seven elements
			// below are written.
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
			// The base loop assigns index, assettype and detailtype and ignores the rest; the loop
			// below assigns only this class's seven names from the same children.
			base.Read(_1);
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "indextable": indextable = XmlMarshaller.ReadString(child); break;
                    case "path": path = XmlMarshaller.ReadString(child); break;
                    case "introduction": introduction = XmlMarshaller.ReadString(child); break;
                    // extraasset uses ReadBool; every other field here is read as a string.
                    case "extraasset": extraasset = XmlMarshaller.ReadBool(child); break;
                    case "assetpath": assetpath = XmlMarshaller.ReadString(child); break;
                    case "assetpath2": assetpath2 = XmlMarshaller.ReadString(child); break;
                    case "animatorpath": animatorpath = XmlMarshaller.ReadString(child); break;
                }
            }
        }
    }
}
