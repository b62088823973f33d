/*
 * Draws scenes in a HelixToolkit WPF viewport. Callers pass points in model units, and the model
 * divides them by 100 before turning lines, tubes, arrows, spheres, polygons and text labels into
 * 3D content. View3D takes the model from its XAML resources and binds the viewport to the model's
 * Items, which hold the light and one root ModelVisual3D. Under that root, solid meshes gather in
 * a Model3DGroup, line and sphere visuals in one child visual, and labels in another. The text
 * methods only queue labels, which appear when UpDataTextItem rebuilds the label visual.
 */
using HelixToolkit.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;

namespace ValvoTec
{
    /// <summary>
    /// View3D.xaml 的交互逻辑
    /// </summary>
    public partial class View3D : UserControl
    {
        /// <summary>
        /// The same instance is the resource read from the control's XAML, so drawing through it
        /// changes what this control shows.
        /// </summary>
        internal View3DModel m_ViewModel;

        public View3D()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which loads the XAML resources this lookup reads;
            // the cast throws if the resource is missing or of another type.
            m_ViewModel = (View3DModel)Resources["m_ViewModel"];
            // The viewport shows Items. Setting it clears the viewport's children, the XAML's light
            // too, so the light is there once: as the first of Items.
            viewPort3D.ItemsSource = m_ViewModel.Items;
            AddDefaultVisuals();
        }

        /// <summary>
        /// 清除所有模型和文字
        /// </summary>
        public void Clear()
        {
            m_ViewModel.Clear();
        }

        /// <summary>
        /// Puts the light first and the model's single root visual second; all drawing lands under
        /// that root, so these two are the only items the viewport needs. A Visual3D can have only
        /// one parent, so this runs once per Items collection.
        /// </summary>
        public void AddDefaultVisuals()
        {
            m_ViewModel.Items.Add(m_sunLight);
            m_ViewModel.Items.Add(m_ViewModel.Models);
        }

    }

    /// <summary>
    /// Holds and builds the scene content; every coordinate given to its drawing methods is divided
    /// by Scale before use.
    /// </summary>
    internal class View3DModel
    {
        /// <summary>
        /// When false, DrawLine makes a flat LinesVisual3D whose width is in screen pixels; when
        /// true, it makes a tube mesh whose diameter is in scene units.
        /// </summary>
        public bool IsLine3D = false;
        public ObservableCollection<System.Windows.Media.Media3D.Visual3D> Items { get; private set; }
        public ModelVisual3D Models { get; private set; }
        private ModelVisual3D TextVisuals = new ModelVisual3D();
        private List<System.Windows.Media.Media3D.Visual3D> TextItems = new List<System.Windows.Media.Media3D.Visual3D>();
        private List<System.Windows.Media.Media3D.Visual3D> TextStaticItems = new List<System.Windows.Media.Media3D.Visual3D>();
        private ModelVisual3D ModelVisuals = new ModelVisual3D();
        /// <summary>
        /// Tube and arrow diameter per unit of thickness, in scaled scene units: thickness 1 gives
        /// 0.02.
        /// </summary>
        private double ElementThickness = 0.02;
        /// <summary>
        /// Divisor for every incoming coordinate: a model point (250, 0, -50) becomes (2.5, 0,
        /// -0.5).
        /// </summary>
        private double Scale = 100;
        /// <summary>
        /// Label height and font size used by both DrawTextStatic and DrawText.
        /// </summary>
        public double StaticCharHeight = 0.5;
        public double StaticFrontSize = 32;
        public double CharHeight = 0.1;
        public double FrontSize = 10;
        public Model3DGroup Model3Ds { get; private set; }

        public View3DModel()
        {
            Initial3DModel();
        }

        /// <summary>
        /// 初始化三维区域
        /// </summary>
        public void Initial3DModel()
        {
            // Items starts empty and View3D adds the light and Models to it. Replacing Items after
            // View3D has bound it leaves the viewport on the old collection.
            Items = new ObservableCollection<System.Windows.Media.Media3D.Visual3D>();
            Model3Ds = new Model3DGroup();
            Models = new ModelVisual3D();
            // The root carries the mesh group as its own content and the label and line visuals as
            // children, so one entry in Items shows all three.
            Models.Content = Model3Ds;
            Models.Children.Add(TextVisuals);
            Models.Children.Add(ModelVisuals);
        }

        /// <summary>
        /// 添加连接杆
        /// </summary>
        private void AddLink(System.Windows.Media.Media3D.Point3D point1, 
            System.Windows.Media.Media3D.Point3D point2, int thickness, HelixToolkit.Wpf.MeshBuilder builder)
        {
            // Point3D is a struct, so scaling changes only these local copies, never the caller's
            // points.
            point1 = ScaledPoint(point1);
            point2 = ScaledPoint(point2);

            // Solid tube with inner diameter 0 and outer diameter ElementThickness × thickness,
            // using 5 segments around; thickness 1 gives a 0.02-wide five-sided tube.
            builder.AddPipe(point1, point2, 0, ElementThickness * thickness, 5);
        }

        /// <summary>
        /// 绘制连接杆
        /// </summary>
        private void DrawLink(System.Windows.Media.Media3D.Point3D point1, 
            System.Windows.Media.Media3D.Point3D point2, 
            System.Windows.Media.Color color, int thickness = 1)
        {
            HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
            // Builds one tube in a fresh builder; ToMesh(false) returns the mesh without freezing
            // it.
            AddLink(point1, point2, 1, builder);
            var link = builder.ToMesh(false);
            var geometryModel = new GeometryModel3D()
            {
                Geometry = link,
                Material = MaterialHelper.CreateMaterial(color)
            };
            // Meshes go into Model3Ds rather than ModelVisuals, so they share the root visual's
            // content.
            AddMesh(geometryModel);
        }

        public void DrawLine(Point3D p1, Point3D p2, System.Windows.Media.Color color, double width = 1.5)
        {
            if (IsLine3D == false)
            {
                HelixToolkit.Wpf.LinesVisual3D line = new HelixToolkit.Wpf.LinesVisual3D()
                {
                    Points = new System.Windows.Media.Media3D.Point3DCollection() 
                    {
                        ScaledPoint(p1),
                        ScaledPoint(p2)
                    },
                    Color = color,
                    Thickness = width,
                    IsRendering = false
                };
                // Line visuals join ModelVisuals, where Clear removes them along with spheres.
                AddVisual(line);
            }
            else
            {
                DrawLink(p1, p2, color, 1);
            }
        }

        private System.Windows.Media.Media3D.Point3D ScaledPoint(System.Windows.Media.Media3D.Point3D point)
        {
            point.X = point.X / Scale;
            point.Y = point.Y / Scale;
            point.Z = point.Z / Scale;
            return point;
        }

        public void AddMesh(System.Windows.Media.Media3D.Model3D mesh)
        {
            this.Model3Ds.Children.Add(mesh);
        }

        public void AddVisual(System.Windows.Media.Media3D.Visual3D mesh)
        {
            this.ModelVisuals.Children.Add(mesh);
        }

        public void DrawPoint(Point3D p0, System.Windows.Media.Color color, double size = 0.08)
        {
            HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
            // Only the centre is scaled; the radius is taken as given in scene units, so the
            // default 0.08 spans 8 model units. The 32 by 32 divisions give a smooth sphere.
            builder.AddSphere(ScaledPoint(p0), size, 32, 32);
            var geometryModel = new System.Windows.Media.Media3D.DiffuseMaterial(new System.Windows.Media.SolidColorBrush(color));
            var material = new System.Windows.Media.Media3D.ModelVisual3D()
            {
                Content = new GeometryModel3D()
                {
                    Geometry = builder.ToMesh(false),
                    Material = geometryModel
                }
            };
            // Each point becomes its own ModelVisual3D child, unlike the meshes that share
            // Model3Ds.
            this.ModelVisuals.Children.Add(material);
        }

        public void DrawPolygon(List<Point3D> points, System.Windows.Media.Color color)
        {
            // Scales every vertex before triangulating and keeps the list order, so vertices must
            // go around the outline.
            var scaledpoints = points.Select(t => ScaledPoint(t)).ToList();
            HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
            AddPolygon(scaledpoints, builder);
            var polygon = builder.ToMesh(false);
            var geometryModel = new GeometryModel3D()
            {
                Geometry = polygon,
                Material = MaterialHelper.CreateMaterial(color)
            };
            AddMesh(geometryModel);
        }

        private void AddPolygon(List<Point3D> points, HelixToolkit.Wpf.MeshBuilder builder)
        {
            // Three and four points map to one triangle or one quad. Other counts are split as a
            // fan from points[0]: five points give (0,1,2), (0,2,3), (0,3,4). Fewer than three
            // points give no faces, because the loop never runs.
            switch (points.Count)
            {
                case 3:
                    builder.AddTriangle(points[0], points[1], points[2]);
                    break;
                case 4:
                    builder.AddQuad(points[0], points[1], points[2], points[3]);
                    break;
                default:
                    for (var i = 1; i < points.Count - 1; i++)
                    {
                        builder.AddTriangle(points[0], points[i], points[i + 1]);
                    }
                    break;
            }
        }

        public void DrawTextStatic(Point3D pos, string text, Vector3D Direction, Vector3D UpDirection,
            System.Windows.HorizontalAlignment HA = System.Windows.HorizontalAlignment.Center, 
            System.Windows.VerticalAlignment VA = System.Windows.VerticalAlignment.Top)
        {
            // The label is only queued and is not shown until UpDataTextItem; Clear does not
            // remove it from TextStaticItems.
            pos = ScaledPoint(pos);
            TextStaticItems.Add(new HelixToolkit.Wpf.TextVisual3D()
            {
                FontSize = StaticFrontSize,
                Height = StaticCharHeight,
                Text = text,
                Position = pos,
                TextDirection = Direction,
                UpDirection = UpDirection,
                HorizontalAlignment = HA,
                VerticalAlignment = VA
            });
        }

        public void DrawText(Point3D pos, string text)
        {
            // Like DrawTextStatic, in the default text directions; shown by UpDataTextItem.
            TextItems.Add(new HelixToolkit.Wpf.TextVisual3D() { FontSize = StaticFrontSize, Height = StaticCharHeight, Text = text, Position = ScaledPoint(pos) });
        }

        public void DrawArrow(Point3D p1, Point3D p2, double thick, System.Windows.Media.Color color)
        {
            HelixToolkit.Wpf.MeshBuilder builder = new HelixToolkit.Wpf.MeshBuilder();
            // Shaft diameter is ElementThickness × thick, so thick 1 gives 0.02; 5 and 18 go in as
            // the head length and the segment count.
            builder.AddArrow(ScaledPoint(p1), ScaledPoint(p2), ElementThickness * thick, 5, 18);
            var arrow = builder.ToMesh(false);
            var geometryModel = new GeometryModel3D()
            {
                Geometry = arrow,
                Material = MaterialHelper.CreateMaterial(color)
            };
            AddMesh(geometryModel);
        }

        /// <summary>
        /// 更新文字标签
        /// </summary>
        public void UpDataTextItem()
        {
            // Emptying first lets the same label objects be added again, since a Visual3D that
            // still has a parent cannot be re-added. Static labels go in before plain ones.
            TextVisuals.Children.Clear();
            TextStaticItems.ForEach(t => { TextVisuals.Children.Add(t); });
            TextItems.ForEach(t => { TextVisuals.Children.Add(t); });
        }

        /// <summary>
        /// 清除所有元素
        /// </summary>
        public void Clear()
        {
            // Removes meshes, line and sphere visuals, shown labels and queued plain labels.
            // TextStaticItems and Items stay, so the light and root visual remain bound and static
            // labels reappear at the next UpDataTextItem.
            if (Model3Ds.Children != null)
                Model3Ds.Children.Clear();
            if (ModelVisuals.Children != null)
                ModelVisuals.Children.Clear();
            if (TextVisuals.Children != null)
                TextVisuals.Children.Clear();
            if (TextItems != null)
                TextItems.Clear();
        }
    }
}
