/*
 * Converts config objects to and from a simple XML form. Saving writes the XML declaration and
 * then the root element through the static Write overloads, which a subclass's Write(TextWriter)
 * calls once for each field. Loading parses the file and hands the root element to the subclass's
 * Read(XmlNode), which can find each field with GetOnlyChild and convert it with the Read helpers.
 * Numbers are written and parsed with invariant culture, so a file does not depend on the
 * machine's culture settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Xml;

namespace xml.cfg
{
    /// <summary>
    /// Base of every config class: Write puts the fields out as child elements, Read takes them
    /// back. An object element carries its class name in a "type" attribute, which
    /// ReadDynamicObject uses to choose the class; list and set items are "item" elements, and a
    /// dictionary entry is an "item" holding "key" and "value".
    /// </summary>
    public abstract class XmlMarshaller
    {
        public abstract void Write(TextWriter tw);
        public abstract void Read(XmlNode node);

        public void LoadAConfig(string path)
        {
            XmlDocument doc = new XmlDocument();
            // Keeps whitespace-only text, so ReadString returns string values with their leading
            // and trailing spaces; GetChilds skips the extra text nodes this creates.
            doc.PreserveWhitespace = true;
            doc.Load(path);
            Read(doc.DocumentElement);
        }

        public void SaveAConfig(string path)
        {
            // Overwrites the file as UTF-8 without a byte order mark. The root element is named
            // after the concrete class, and its type attribute holds the same name.
            using (StreamWriter sw = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                sw.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n");
                Write(sw, GetType().Name, this);
            }
        }

        public static void Write(TextWriter tw, string name, int value) { WriteText(tw, name, value.ToString(CultureInfo.InvariantCulture)); }
        public static void Write(TextWriter tw, string name, long value) { WriteText(tw, name, value.ToString(CultureInfo.InvariantCulture)); }
        /// <summary>
        /// The R format round-trips, so ReadFloat gets back the same float value.
        /// </summary>
        public static void Write(TextWriter tw, string name, float value) { WriteText(tw, name, value.ToString("R", CultureInfo.InvariantCulture)); }
        public static void Write(TextWriter tw, string name, bool value) { WriteText(tw, name, value ? "true" : "false"); }
        /// <summary>
        /// A null string is written as an empty element and reads back as "", not null.
        /// </summary>
        public static void Write(TextWriter tw, string name, string value) { WriteText(tw, name, value ?? ""); }

        public static void Write(TextWriter tw, string name, XmlMarshaller value)
        {
            // A null object writes no element at all, so its element is absent when the file is
            // read.
            if (value == null) return;
            // The type attribute holds the short class name, and ReadDynamicObject adds the
            // namespace back. The element name is written as given, so it must already be a valid
            // XML name.
            tw.Write("<{0} type=\"{1}\">\n", name, value.GetType().Name);
            value.Write(tw);
            tw.Write("</{0}>\n", name);
        }

        public static void Write<T>(TextWriter tw, string name, List<T> value) { WriteItems(tw, name, value); }
        public static void Write<T>(TextWriter tw, string name, HashSet<T> value) { WriteItems(tw, name, value); }

        public static void Write<K, V>(TextWriter tw, string name, Dictionary<K, V> value)
        {
            tw.Write("<{0}>\n", name);
            // Entries are written in the dictionary's enumeration order.
            foreach (KeyValuePair<K, V> e in value)
            {
                tw.Write("<item>\n");
                WriteAny(tw, "key", e.Key);
                WriteAny(tw, "value", e.Value);
                tw.Write("</item>\n");
            }
            tw.Write("</{0}>\n", name);
        }

        private static void WriteItems(TextWriter tw, string name, IEnumerable items)
        {
            tw.Write("<{0}>\n", name);
            foreach (object item in items)
                WriteAny(tw, "item", item);
            tw.Write("</{0}>\n", name);
        }

        /// <summary>
        /// Collection items and dictionary keys and values get the same formats as single fields.
        /// Any other value goes through Convert.ToString with invariant culture, and a null item
        /// becomes an empty element.
        /// </summary>
        private static void WriteAny(TextWriter tw, string name, object value)
        {
            if (value is XmlMarshaller) Write(tw, name, (XmlMarshaller)value);
            else if (value is float) Write(tw, name, (float)value);
            else if (value is bool) Write(tw, name, (bool)value);
            else WriteText(tw, name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        private static void WriteText(TextWriter tw, string name, string text)
        {
            // SecurityElement.Escape replaces &, <, >, double quotes and apostrophes with
            // entities.
            tw.Write("<{0}>{1}</{0}>\n", name, SecurityElement.Escape(text));
        }

        public static List<XmlNode> GetChilds(XmlNode node)
        {
            List<XmlNode> childs = new List<XmlNode>();
            // Only direct element children are returned; text, whitespace and comment nodes are
            // dropped.
            foreach (XmlNode child in node.ChildNodes)
                if (child.NodeType == XmlNodeType.Element)
                    childs.Add(child);
            return childs;
        }

        /// <summary>
        /// Requires exactly one direct child with this name; none, or more than one, throws an
        /// XmlException naming the parent.
        /// </summary>
        public static XmlNode GetOnlyChild(XmlNode node, string name)
        {
            XmlNode found = null;
            foreach (XmlNode child in GetChilds(node))
            {
                if (child.Name != name) continue;
                if (found != null) throw new XmlException(string.Format("<{0}> has more than one <{1}>", node.Name, name));
                found = child;
            }
            if (found == null) throw new XmlException(string.Format("<{0}> has no <{1}>", node.Name, name));
            return found;
        }

        public static int ReadInt(XmlNode node) { return int.Parse(Text(node), NumberStyles.Integer, CultureInfo.InvariantCulture); }
        public static long ReadLong(XmlNode node) { return long.Parse(Text(node), NumberStyles.Integer, CultureInfo.InvariantCulture); }
        public static float ReadFloat(XmlNode node) { return float.Parse(Text(node), NumberStyles.Float, CultureInfo.InvariantCulture); }
        /// <summary>
        /// Lowercasing lets True or TRUE pass; XmlConvert.ToBoolean accepts true, false, 1 and 0.
        /// </summary>
        public static bool ReadBool(XmlNode node) { return XmlConvert.ToBoolean(Text(node).ToLowerInvariant()); }
        /// <summary>
        /// Not trimmed, unlike the numeric readers, so spaces kept by LoadAConfig survive.
        /// </summary>
        public static string ReadString(XmlNode node) { return node.InnerText; }

        private static string Text(XmlNode node)
        {
            return node.InnerText.Trim();
        }

        /// <summary>
        /// Looks the class up in this assembly by its full name, creates it with a public
        /// parameterless constructor and lets it read its own fields. A class that is not a T fails
        /// at the cast.
        /// </summary>
        public static T ReadObject<T>(XmlNode node, string fullTypeName) where T : XmlMarshaller
        {
            Type type = typeof(XmlMarshaller).Assembly.GetType(fullTypeName);
            if (type == null || type.IsAbstract)
                throw new XmlException(string.Format("<{0}>: no class {1}", node.Name, fullTypeName));
            T obj = (T)Activator.CreateInstance(type);
            obj.Read(node);
            return obj;
        }

        /// <summary>
        /// Attributes is null for nodes that are not elements. For example, type="Item" with
        /// namespaceName "xml.cfg.task" loads the class xml.cfg.task.Item.
        /// </summary>
        public static T ReadDynamicObject<T>(XmlNode node, string namespaceName) where T : XmlMarshaller
        {
            XmlAttribute type = node.Attributes == null ? null : node.Attributes["type"];
            if (type == null)
                throw new XmlException(string.Format("<{0}> has no type attribute", node.Name));
            return ReadObject<T>(node, namespaceName + "." + type.Value);
        }
    }
}
