// Stand-in for VectorDraw (VectorDraw.Serialize): the stand-in's own drawing file format - plain XML
// holding the tables, blocks, layouts and figures with their extended data - and the engine's string
// dictionaries (which hand back the key: the engine's own texts are not available, save the few
// values the program reads from them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Serialize
{
    /// <summary>The engine's dialog texts. The stand-in has none, so each text is its key.</summary>
    public class GlobalizedDictionary
    {
        public static GlobalizedDictionary Dictionary { get; set; } = new GlobalizedDictionary(null);
        public GlobalizedDictionary(string fileName) { FileName = fileName; }
        public string FileName { get; private set; }
        public string this[string key] { get { return key; } }
    }

    /// <summary>
    /// The values the program reads from here: the decimal mark its numbers are written with, and
    /// the default descriptor places of a block (sysname, manufacturer, equipment name, alias and
    /// location at the places the program takes for an empty setting, the others unplaced, then the
    /// text offsets in hundredths). Any other key is its own text.
    /// </summary>
    public static class LocalizedSerializationDictionary
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>
        {
            { "usNumDecimalMark", "." },
            { "msgDefaultDescriptorLocations", "Sysname:13|Manufacturer:11|EquipmentName:12|Alias:16|Location:17|Description:-1|User1:-1|User2:-1|User3:-1|User4:-1|hpos:25|vpos:30" },
        };

        public static string GetString(string key) { string value; return values.TryGetValue(key, out value) ? value : key; }
    }

    /// <summary>Reads and writes documents in the stand-in's XML format.</summary>
    public static class vdXmlFile
    {
        private const string Root = "vdDrawing";
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Save(vdDocument doc, string fileName)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter w = XmlWriter.Create(fileName, settings))
            {
                w.WriteStartElement(Root);
                w.WriteAttributeString("version", "1");
                if (doc.ActiveLayer != null) w.WriteAttributeString("activeLayer", doc.ActiveLayer.Name);
                if (doc.ActiveTextStyle != null) w.WriteAttributeString("activeTextStyle", doc.ActiveTextStyle.Name);
                w.WriteAttributeString("pointStyleMode", doc.PointStyleMode.ToString(Inv));
                w.WriteAttributeString("pointStyleSize", doc.PointStyleSize.ToString(Inv));
                if (doc.FileProperties.SaveImagePreview && doc.FileProperties.PreviewImage != null)
                {
                    // The preview image is kept with the drawing as a PNG.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        doc.FileProperties.PreviewImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        w.WriteElementString("Preview", Convert.ToBase64String(ms.ToArray()));
                    }
                }
                w.WriteStartElement("LineTypes"); foreach (vdLineType t in doc.LineTypes) WriteObject(w, "LineType", t); w.WriteEndElement();
                w.WriteStartElement("Layers"); foreach (vdLayer t in doc.Layers) WriteObject(w, "Layer", t); w.WriteEndElement();
                w.WriteStartElement("TextStyles"); foreach (vdTextstyle t in doc.TextStyles) WriteObject(w, "TextStyle", t); w.WriteEndElement();
                w.WriteStartElement("DimStyles"); foreach (vdDimstyle t in doc.DimStyles) WriteObject(w, "DimStyle", t); w.WriteEndElement();
                w.WriteStartElement("Blocks");
                foreach (vdBlock b in doc.Blocks)
                {
                    WriteObjectStart(w, "Block", b);
                    foreach (vdFigure f in b.Entities) if (!f.Deleted) WriteObject(w, "Figure", f);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("Layouts");
                foreach (vdLayout l in doc.AllLayouts())
                {
                    WriteObjectStart(w, "Layout", l, "model", l == doc.Model ? "1" : "0");
                    foreach (vdFigure f in l.Entities) if (!f.Deleted) WriteObject(w, "Figure", f);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        public static void Load(vdDocument doc, string fileName)
        {
            XmlDocument x = new XmlDocument();
            x.Load(fileName);
            XmlElement root = x.DocumentElement;
            if (root == null || root.Name != Root) throw new InvalidDataException("Not a drawing file this engine can read: " + fileName);
            doc.Reset();
            doc.Layers.Clear(); doc.TextStyles.Clear(); doc.LineTypes.Clear(); doc.DimStyles.Clear();
            doc.ActiveLayer = null; doc.ActiveTextStyle = null; doc.ActiveLineType = null; doc.ActiveDimStyle = null;
            XmlNode preview = root.SelectSingleNode("Preview");
            if (preview != null)
                doc.FileProperties.SetPreviewImage(System.Drawing.Image.FromStream(new MemoryStream(Convert.FromBase64String(preview.InnerText))));
            foreach (XmlElement e in Children(root, "LineTypes")) doc.LineTypes.AddItem((vdLineType)ReadObject(doc, e, typeof(vdLineType)));
            foreach (XmlElement e in Children(root, "Layers")) doc.Layers.AddItem((vdLayer)ReadObject(doc, e, typeof(vdLayer)));
            foreach (XmlElement e in Children(root, "TextStyles")) doc.TextStyles.AddItem((vdTextstyle)ReadObject(doc, e, typeof(vdTextstyle)));
            foreach (XmlElement e in Children(root, "DimStyles")) doc.DimStyles.AddItem((vdDimstyle)ReadObject(doc, e, typeof(vdDimstyle)));
            foreach (XmlElement e in Children(root, "Blocks"))
            {
                vdBlock b = doc.Blocks.Add(e.GetAttribute("Name"));
                ReadProperties(doc, e, b);
                foreach (XmlElement fe in e.SelectNodes("Figure")) b.Entities.Add(ReadFigure(doc, fe));
            }
            foreach (XmlElement e in Children(root, "Layouts"))
            {
                vdLayout l = e.GetAttribute("model") == "1" ? doc.Model : doc.LayOuts.Add(e.GetAttribute("Name"));
                ReadProperties(doc, e, l);
                foreach (XmlElement fe in e.SelectNodes("Figure")) l.Entities.Add(ReadFigure(doc, fe));
            }
            doc.ActiveLayer = doc.Layers.FindName(root.GetAttribute("activeLayer"));
            doc.ActiveTextStyle = doc.TextStyles.FindName(root.GetAttribute("activeTextStyle"));
            if (root.HasAttribute("pointStyleMode")) doc.PointStyleMode = int.Parse(root.GetAttribute("pointStyleMode"), Inv);
            if (root.HasAttribute("pointStyleSize")) doc.PointStyleSize = double.Parse(root.GetAttribute("pointStyleSize"), Inv);
            doc.EnsureDefaults();
            foreach (vdBaseObject o in doc.AllObjects()) if (o.Handle.Value == 0) o.Handle = doc.NewHandle();
        }

        private static IEnumerable<XmlElement> Children(XmlElement root, string table)
        {
            XmlNode t = root.SelectSingleNode(table);
            if (t == null) yield break;
            foreach (XmlNode n in t.ChildNodes) if (n is XmlElement) yield return (XmlElement)n;
        }

        // --- writing
        private static void WriteObject(XmlWriter w, string element, vdBaseObject o)
        {
            WriteObjectStart(w, element, o);
            w.WriteEndElement();
        }

        private static void WriteObjectStart(XmlWriter w, string element, vdBaseObject o, string extraName = null, string extraValue = null)
        {
            w.WriteStartElement(element);
            w.WriteAttributeString("type", o.GetType().Name);
            w.WriteAttributeString("handle", o.Handle.Value.ToString(Inv));
            if (extraName != null) w.WriteAttributeString(extraName, extraValue);
            List<KeyValuePair<string, object>> children = new List<KeyValuePair<string, object>>();
            foreach (PropertyInfo p in Persisted(o.GetType()))
            {
                object v = p.GetValue(o, null);
                if (v == null) continue;
                if (v is vdNamedPrimary) w.WriteAttributeString(p.Name, ((vdNamedPrimary)v).Name ?? "");
                else if (v is Vertexes || v is vdHatchProperties) children.Add(new KeyValuePair<string, object>(p.Name, v));
                else w.WriteAttributeString(p.Name, Format(v));
            }
            foreach (KeyValuePair<string, object> c in children)
            {
                w.WriteStartElement(c.Key);
                Vertexes vs = c.Value as Vertexes;
                if (vs != null)
                    foreach (Vertex vx in vs)
                    {
                        w.WriteStartElement("V");
                        w.WriteAttributeString("p", vx.ToString());
                        if (vx.Bulge != 0) w.WriteAttributeString("b", vx.Bulge.ToString("R", Inv));
                        w.WriteEndElement();
                    }
                vdHatchProperties h = c.Value as vdHatchProperties;
                if (h != null)
                {
                    w.WriteAttributeString("FillMode", h.FillMode.ToString());
                    w.WriteAttributeString("FillColor", h.FillColor.ToString());
                    w.WriteAttributeString("FillBkColor", h.FillBkColor.ToString());
                }
                w.WriteEndElement();
            }
            foreach (vdXProperty x in o.XProperties)
            {
                w.WriteStartElement("X");
                w.WriteAttributeString("name", x.Name ?? "");
                if (x.PropValue != null)
                {
                    w.WriteAttributeString("type", x.PropValue.GetType().FullName);
                    w.WriteAttributeString("value", Format(x.PropValue));
                }
                w.WriteEndElement();
            }
            vdInsert ins = o as vdInsert;
            if (ins != null) foreach (vdAttrib a in ins.Attributes) WriteObject(w, "Attrib", a);
        }

        private static readonly Dictionary<Type, List<PropertyInfo>> cache = new Dictionary<Type, List<PropertyInfo>>();

        /// <summary>The public read-write properties of a kind the format holds.</summary>
        private static List<PropertyInfo> Persisted(Type t)
        {
            List<PropertyInfo> r;
            if (cache.TryGetValue(t, out r)) return r;
            r = new List<PropertyInfo>();
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || p.GetSetMethod() == null) continue;
                if (p.Name == "Handle" || p.Name == "Document" || p.Name == "Owner" || p.Name == "Entities" || p.Name == "ActiveViewPort" || p.Name == "ClipObj") continue;
                Type pt = p.PropertyType;
                if (pt == typeof(string) || pt == typeof(double) || pt == typeof(int) || pt == typeof(bool) || pt == typeof(short) || pt.IsEnum
                    || pt == typeof(gPoint) || pt == typeof(vdColor) || pt == typeof(Vertexes) || pt == typeof(vdHatchProperties)
                    || typeof(vdNamedPrimary).IsAssignableFrom(pt))
                    r.Add(p);
            }
            cache[t] = r;
            return r;
        }

        private static string Format(object v)
        {
            if (v is double) return ((double)v).ToString("R", Inv);
            if (v is float) return ((float)v).ToString("R", Inv);
            if (v is IFormattable) return ((IFormattable)v).ToString(null, Inv);
            return v.ToString();
        }

        // --- reading
        private static vdBaseObject ReadObject(vdDocument doc, XmlElement e, Type fallback)
        {
            Type t = TypeOf(e.GetAttribute("type")) ?? fallback;
            vdBaseObject o = (vdBaseObject)Activator.CreateInstance(t);
            o.SetUnRegisterDocument(null);
            ReadProperties(doc, e, o);
            return o;
        }

        private static vdFigure ReadFigure(vdDocument doc, XmlElement e)
        {
            vdFigure f = (vdFigure)ReadObject(doc, e, typeof(vdFigure));
            vdInsert ins = f as vdInsert;
            if (ins != null)
                foreach (XmlElement a in e.SelectNodes("Attrib"))
                {
                    vdAttrib attr = (vdAttrib)ReadObject(doc, a, typeof(vdAttrib));
                    attr.Insert = ins;
                    ins.Attributes.Add(attr);
                }
            return f;
        }

        private static Type TypeOf(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            foreach (string ns in new[] { "VectorDraw.Professional.vdFigures.", "VectorDraw.Professional.vdPrimaries." })
            {
                Type t = typeof(vdXmlFile).Assembly.GetType(ns + name);
                if (t != null) return t;
            }
            return null;
        }

        private static void ReadProperties(vdDocument doc, XmlElement e, vdBaseObject o)
        {
            ulong h;
            if (ulong.TryParse(e.GetAttribute("handle"), NumberStyles.Integer, Inv, out h) && h != 0) { o.Handle = new vdHandle(h); doc.SeeHandle(h); }
            foreach (PropertyInfo p in Persisted(o.GetType()))
            {
                Type pt = p.PropertyType;
                if (pt == typeof(Vertexes))
                {
                    XmlNode n = e.SelectSingleNode(p.Name);
                    if (n == null) continue;
                    Vertexes vs = new Vertexes();
                    foreach (XmlElement v in n.SelectNodes("V"))
                    {
                        Vertex vx = new Vertex(gPoint.FromString(v.GetAttribute("p")));
                        if (v.HasAttribute("b")) vx.Bulge = double.Parse(v.GetAttribute("b"), Inv);
                        vs.Add(vx);
                    }
                    p.SetValue(o, vs, null);
                    continue;
                }
                if (pt == typeof(vdHatchProperties))
                {
                    XmlElement n = e.SelectSingleNode(p.Name) as XmlElement;
                    if (n == null) continue;
                    vdHatchProperties hp = new vdHatchProperties((VdConstFill)Enum.Parse(typeof(VdConstFill), n.GetAttribute("FillMode")));
                    hp.FillColor.FromString(n.GetAttribute("FillColor"));
                    hp.FillBkColor.FromString(n.GetAttribute("FillBkColor"));
                    p.SetValue(o, hp, null);
                    continue;
                }
                if (!e.HasAttribute(p.Name)) continue;
                string s = e.GetAttribute(p.Name);
                object value;
                if (pt == typeof(string)) value = s;
                else if (pt == typeof(double)) value = double.Parse(s, Inv);
                else if (pt == typeof(int)) value = int.Parse(s, Inv);
                else if (pt == typeof(short)) value = short.Parse(s, Inv);
                else if (pt == typeof(bool)) value = bool.Parse(s);
                else if (pt.IsEnum) value = Enum.Parse(pt, s);
                else if (pt == typeof(gPoint)) value = gPoint.FromString(s);
                else if (pt == typeof(vdColor)) { vdColor c = new vdColor(); c.FromString(s); value = c; }
                else if (pt == typeof(vdLayer)) value = doc.Layers.Add(s);
                else if (pt == typeof(vdTextstyle)) value = doc.TextStyles.Add(s);
                else if (pt == typeof(vdLineType)) value = doc.LineTypes.Add(s);
                else if (pt == typeof(vdBlock)) value = doc.Blocks.Add(s);
                else if (pt == typeof(vdDimstyle)) value = doc.DimStyles.Add(s);
                else if (pt == typeof(vdImageDef)) value = doc.Images.Add(s);
                else continue;
                p.SetValue(o, value, null);
            }
            foreach (XmlElement x in e.SelectNodes("X"))
            {
                vdXProperty xp = o.XProperties.Add(x.GetAttribute("name"));
                if (!x.HasAttribute("type")) continue;
                Type vt = Type.GetType(x.GetAttribute("type"));
                string v = x.GetAttribute("value");
                xp.PropValue = vt == null || vt == typeof(string) ? v : vt.IsEnum ? Enum.Parse(vt, v) : Convert.ChangeType(v, vt, Inv);
            }
            // Joined to the document once read, so a text read is not a text changed there.
            o.Document = doc;
        }
    }
}
