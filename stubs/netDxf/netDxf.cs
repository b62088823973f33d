// Stand-in for the netDxf library, which no package registry serves here. It is a small reader of
// ASCII DXF files with only the members the DXF section import (ValvoTec.DxfImportAndRebarLibrary.cs) calls: the LAYER
// table and the model-space LWPOLYLINE, POLYLINE/VERTEX/SEQEND (2D only), LINE and CIRCLE entities.
// Everything else in a file (header, blocks, other entities, paper space) is skipped.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using netDxf.Collections;
using netDxf.Entities;
using netDxf.Tables;

namespace netDxf
{
    /// <summary>A point in two dimensions.</summary>
    public struct Vector2
    {
        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>A point in three dimensions.</summary>
    public struct Vector3
    {
        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }
    }

    /// <summary>A drawing read from a DXF file: its layers and its model-space entities.</summary>
    public class DxfDocument
    {
        public Layers Layers { get; } = new Layers();

        public DrawingEntities Entities { get; } = new DrawingEntities();

        private DxfDocument()
        {
            // Every drawing has the layer "0", which also takes entities that name no layer.
            Layers.Get("0");
        }

        /// <summary>
        /// Reads an ASCII DXF file. Returns null when the file is not one: a binary DXF, or text
        /// that is not made of group code / value line pairs. A missing file throws as File does.
        /// </summary>
        public static DxfDocument Load(string file)
        {
            string[] lines = File.ReadAllLines(file);
            if (lines.Length > 0 && lines[0].StartsWith("AutoCAD Binary DXF", StringComparison.Ordinal))
            {
                return null;
            }

            var pairs = new List<KeyValuePair<int, string>>(lines.Length / 2);
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                if (!int.TryParse(lines[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int code))
                {
                    return null;
                }

                pairs.Add(new KeyValuePair<int, string>(code, lines[i + 1].Trim()));
            }

            try
            {
                var document = new DxfDocument();
                document.Read(pairs);
                return document;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private void Read(List<KeyValuePair<int, string>> pairs)
        {
            string section = null;
            Polyline2D openPolyline = null;
            bool openPolylineUsed = false;
            int i = 0;
            while (i < pairs.Count)
            {
                if (pairs[i].Key != 0)
                {
                    i++;
                    continue;
                }

                string type = pairs[i].Value;
                if (type == "EOF")
                {
                    break;
                }

                // The group codes of this object run up to the next code 0.
                int end = i + 1;
                while (end < pairs.Count && pairs[end].Key != 0)
                {
                    end++;
                }

                List<KeyValuePair<int, string>> codes = pairs.GetRange(i + 1, end - i - 1);
                i = end;

                if (type == "SECTION")
                {
                    section = Text(codes, 2, null);
                    continue;
                }

                if (type == "ENDSEC")
                {
                    section = null;
                    continue;
                }

                if (section == "TABLES" && type == "LAYER")
                {
                    Layers.Get(Text(codes, 2, "0"));
                    continue;
                }

                if (section != "ENTITIES")
                {
                    continue;
                }

                // Paper-space entities (67 = 1) are not part of the drawing's model space.
                bool modelSpace = Text(codes, 67, "0") != "1";
                Layer layer = Layers.Get(Text(codes, 8, "0"));
                switch (type)
                {
                    case "LWPOLYLINE":
                        if (modelSpace)
                        {
                            var polyline = new Polyline2D { Layer = layer };
                            foreach (var c in codes)
                            {
                                if (c.Key == 10)
                                {
                                    polyline.Vertexes.Add(new Polyline2DVertex { Position = new Vector2(Number(c.Value), 0) });
                                }
                                else if ((c.Key == 20 || c.Key == 42) && polyline.Vertexes.Count > 0)
                                {
                                    Polyline2DVertex last = polyline.Vertexes[polyline.Vertexes.Count - 1];
                                    if (c.Key == 20)
                                    {
                                        last.Position = new Vector2(last.Position.X, Number(c.Value));
                                    }
                                    else
                                    {
                                        last.Bulge = Number(c.Value);
                                    }
                                }
                            }

                            Entities.polylines2D.Add(polyline);
                        }

                        break;
                    case "POLYLINE":
                        // Flags 8, 16 and 64 mark 3D polylines and meshes, which are not 2D
                        // polylines. Their vertices are read and dropped.
                        openPolyline = new Polyline2D { Layer = layer };
                        openPolylineUsed = modelSpace && (int.Parse(Text(codes, 70, "0"), CultureInfo.InvariantCulture) & (8 | 16 | 64)) == 0;
                        break;
                    case "VERTEX":
                        // Spline frame control points (flag 16) are not on the curve.
                        if (openPolyline != null &&
                            (int.Parse(Text(codes, 70, "0"), CultureInfo.InvariantCulture) & 16) == 0)
                        {
                            openPolyline.Vertexes.Add(new Polyline2DVertex
                            {
                                Position = new Vector2(Number(Text(codes, 10, "0")), Number(Text(codes, 20, "0"))),
                                Bulge = Number(Text(codes, 42, "0"))
                            });
                        }

                        break;
                    case "SEQEND":
                        if (openPolyline != null && openPolylineUsed)
                        {
                            Entities.polylines2D.Add(openPolyline);
                        }

                        openPolyline = null;
                        break;
                    case "LINE":
                        if (modelSpace)
                        {
                            Entities.lines.Add(new Line
                            {
                                Layer = layer,
                                StartPoint = new Vector3(Number(Text(codes, 10, "0")), Number(Text(codes, 20, "0")), Number(Text(codes, 30, "0"))),
                                EndPoint = new Vector3(Number(Text(codes, 11, "0")), Number(Text(codes, 21, "0")), Number(Text(codes, 31, "0")))
                            });
                        }

                        break;
                    case "CIRCLE":
                        if (modelSpace)
                        {
                            Entities.circles.Add(new Circle
                            {
                                Layer = layer,
                                Center = new Vector3(Number(Text(codes, 10, "0")), Number(Text(codes, 20, "0")), Number(Text(codes, 30, "0"))),
                                Radius = Number(Text(codes, 40, "0"))
                            });
                        }

                        break;
                }
            }
        }

        /// <summary>The value of the first group with this code, or the fallback.</summary>
        private static string Text(List<KeyValuePair<int, string>> codes, int code, string fallback)
        {
            foreach (var c in codes)
            {
                if (c.Key == code)
                {
                    return c.Value;
                }
            }

            return fallback;
        }

        private static double Number(string value)
        {
            return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}

namespace netDxf.Tables
{
    /// <summary>A drawing layer. DXF layer names are compared without regard to case.</summary>
#pragma warning disable CS0660, CS0661
    public class Layer
#pragma warning restore CS0660, CS0661
    {
        internal Layer(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static bool operator ==(Layer layer, string name)
        {
            return string.Equals(layer?.Name, name, StringComparison.OrdinalIgnoreCase);
        }

        public static bool operator !=(Layer layer, string name)
        {
            return !(layer == name);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}

namespace netDxf.Collections
{
    /// <summary>The layers of a drawing: those of the LAYER table, then any that only entities name.</summary>
    public class Layers
    {
        private readonly List<Layer> items = new List<Layer>();

        public IEnumerable<Layer> Items => items;

        internal Layer Get(string name)
        {
            foreach (Layer layer in items)
            {
                if (layer == name)
                {
                    return layer;
                }
            }

            var added = new Layer(name);
            items.Add(added);
            return added;
        }
    }

    /// <summary>The model-space entities of a drawing, by kind, in file order.</summary>
    public class DrawingEntities
    {
        internal readonly List<Polyline2D> polylines2D = new List<Polyline2D>();

        internal readonly List<Line> lines = new List<Line>();

        internal readonly List<Circle> circles = new List<Circle>();

        public IEnumerable<Polyline2D> Polylines2D => polylines2D;

        public IEnumerable<Line> Lines => lines;

        public IEnumerable<Circle> Circles => circles;
    }
}

namespace netDxf.Entities
{
    /// <summary>What every entity has: the layer it is drawn on.</summary>
    public abstract class EntityObject
    {
        public Layer Layer { get; internal set; }
    }

    /// <summary>A 2D polyline, read from LWPOLYLINE or from a 2D POLYLINE with its VERTEX entities.</summary>
    public class Polyline2D : EntityObject
    {
        public List<Polyline2DVertex> Vertexes { get; } = new List<Polyline2DVertex>();
    }

    /// <summary>A polyline vertex. The bulge is the tangent of a quarter of the arc angle to the next vertex.</summary>
    public class Polyline2DVertex
    {
        public Vector2 Position { get; set; }

        public double Bulge { get; set; }
    }

    public class Line : EntityObject
    {
        public Vector3 StartPoint { get; internal set; }

        public Vector3 EndPoint { get; internal set; }
    }

    public class Circle : EntityObject
    {
        public Vector3 Center { get; internal set; }

        public double Radius { get; internal set; }
    }
}
