/*
 * Builds a nested plot configuration: PlotConfig maps a string key to a PlotProfessionConfig,
 * which maps a string key to a PlotGenderConfig, which holds a camera deviation as a Vector3 plus
 * two role names. Read descends the same chain, each level reading its own children and passing
 * the next level's XML to ReadObject, while Write emits the dictionaries through
 * XmlMarshaller.Write. Vector3 here is this namespace's own three-float class.
 */
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.plot
{
    public class Vector3 : XmlMarshaller
    {
        public float x = 0;
        public float y = 0;
        public float z = 0;
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "x", x);
            XmlMarshaller.Write(_1, "y", y);
            XmlMarshaller.Write(_1, "z", z);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "x": x = XmlMarshaller.ReadFloat(child); break;
                    case "y": y = XmlMarshaller.ReadFloat(child); break;
                    case "z": z = XmlMarshaller.ReadFloat(child); break;
                }
            }
        }
    }
    
    public class PlotGenderConfig : XmlMarshaller
    {
        public Vector3 cameradeviation;
        public string rolemodelname = "";
        public string rolehandlename = "";
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "cameradeviation", cameradeviation);
            XmlMarshaller.Write(_1, "rolemodelname", rolemodelname);
            XmlMarshaller.Write(_1, "rolehandlename", rolehandlename);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    // cameradeviation has no initializer, so it stays null on a new object when
                    // the element is absent.
                    case "cameradeviation": cameradeviation = XmlMarshaller.ReadObject<Vector3>(child, typeof(Vector3).FullName); break;
                    case "rolemodelname": rolemodelname = XmlMarshaller.ReadString(child); break;
                    case "rolehandlename": rolehandlename = XmlMarshaller.ReadString(child); break;
                }
            }
        }
    }
    
    public class PlotProfessionConfig : XmlMarshaller
    {
        public readonly Dictionary<string, PlotGenderConfig> genderconfig = new Dictionary<string, PlotGenderConfig>();
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "genderconfig", genderconfig);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "genderconfig": 
                        // Each entry child must hold a key element and a value element, fetched by
                        // GetOnlyChild; the key is read as a string and the value as a
                        // PlotGenderConfig. Dictionary.Add throws ArgumentException on a repeated
                        // key, so two entries with the same key make Read fail with earlier
                        // entries already added.
                        XmlMarshaller.GetChilds(child).ForEach(_3 => genderconfig.Add(XmlMarshaller.ReadString(XmlMarshaller.GetOnlyChild(_3, "key")), XmlMarshaller.ReadObject<PlotGenderConfig>(XmlMarshaller.GetOnlyChild(_3, "value"), typeof(PlotGenderConfig).FullName)));
                        break;
                }
            }
        }
    }
    
    public class PlotConfig : XmlMarshaller
    {
        public readonly Dictionary<string, PlotProfessionConfig> professtionconfig = new Dictionary<string, PlotProfessionConfig>();
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "professtionconfig", professtionconfig);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "professtionconfig": 
                        // Same entry layout one level up: an entry whose key reads "A" and whose
                        // value holds one genderconfig entry with key "B" yields
                        // professtionconfig["A"].genderconfig["B"]. A duplicate key here also
                        // makes Add throw.
                        XmlMarshaller.GetChilds(child).ForEach(_3 => professtionconfig.Add(XmlMarshaller.ReadString(XmlMarshaller.GetOnlyChild(_3, "key")), XmlMarshaller.ReadObject<PlotProfessionConfig>(XmlMarshaller.GetOnlyChild(_3, "value"), typeof(PlotProfessionConfig).FullName)));
                        break;
                }
            }
        }
    }
}
