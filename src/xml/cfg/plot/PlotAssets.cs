/*
 * Abstract base for plot assets holding index, assettype and detailtype; subclasses call its Write
 * and Read first, so these three come before their own fields.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.plot
{
    public abstract class PlotAssets : XmlMarshaller
    {
        /// <summary>
        /// maxloadtime (5) and maxloadtimeex (10) are constants outside Write and Read, so they
        /// never appear in the XML.
        /// </summary>
        public const float maxloadtime = 5;
        public const float maxloadtimeex = 10;
        public string index = "";
        public string assettype = "NULL";
        public string detailtype = "";
        protected PlotAssets() { }
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "index", index);
            XmlMarshaller.Write(_1, "assettype", assettype);
            // The check follows the write, so a value missing from Enums.PlotAssetType throws
            // after assettype is on the writer and before detailtype.
            if (!Enums.PlotAssetType.Contains(assettype)) throw new System.Exception("PlotAssetType.assettype=" + assettype + " isn't valid enum value");
            XmlMarshaller.Write(_1, "detailtype", detailtype);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "index": index = XmlMarshaller.ReadString(child); break;
                    case "assettype": assettype = XmlMarshaller.ReadString(child); break;
                    case "detailtype": detailtype = XmlMarshaller.ReadString(child); break;
                }
            }
        }
    }
}
