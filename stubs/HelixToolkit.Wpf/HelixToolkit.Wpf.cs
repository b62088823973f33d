// Compile-only stand-in for the HelixToolkit.Wpf 3D renderer, which no package registry serves
// here. It has the types and members View3D.xaml, View3D.xaml.cs and ValvoTec.UnitsRunAndPmmView.cs use, so the WPF
// flavour of the build (-p:Wpf=true) compiles. It renders nothing: the viewport is a plain control,
// the mesh builder keeps no geometry and ToMesh gives an empty mesh.

using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Media3D;

[assembly: XmlnsDefinition("http://helix-toolkit.org/wpf", "HelixToolkit.Wpf")]

namespace HelixToolkit.Wpf
{
    public enum CameraRotationMode
    {
        Turntable,
        Turnball,
        Trackball
    }

    /// <summary>The 3D viewport; the visuals written inside it in XAML go to Children, those of ItemsSource too.</summary>
    [ContentProperty("Children")]
    public class HelixViewport3D : ItemsControl
    {
        public ObservableCollection<Visual3D> Children { get; } = new ObservableCollection<Visual3D>();

        public bool ShowViewCube { get; set; } = true;

        public Brush CoordinateSystemLabelForeground { get; set; }

        public CameraRotationMode CameraRotationMode { get; set; }

        public Vector3D ModelUpDirection { get; set; } = new Vector3D(0, 0, 1);
    }

    /// <summary>A light set shining from the viewer's side.</summary>
    public class SunLight : ModelVisual3D
    {
    }

    public class LinesVisual3D : ModelVisual3D
    {
        public Point3DCollection Points { get; set; }

        public Color Color { get; set; }

        public double Thickness { get; set; }

        public bool IsRendering { get; set; }
    }

    public class TextVisual3D : ModelVisual3D
    {
        public double FontSize { get; set; }

        public double Height { get; set; }

        public string Text { get; set; }

        public Point3D Position { get; set; }

        public Vector3D TextDirection { get; set; }

        public Vector3D UpDirection { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; }

        public VerticalAlignment VerticalAlignment { get; set; }
    }

    public class MeshBuilder
    {
        public void AddPipe(Point3D point1, Point3D point2, double innerDiameter, double diameter, int thetaDiv)
        {
        }

        public void AddSphere(Point3D center, double radius, int thetaDiv, int phiDiv)
        {
        }

        public void AddTriangle(Point3D p0, Point3D p1, Point3D p2)
        {
        }

        public void AddQuad(Point3D p0, Point3D p1, Point3D p2, Point3D p3)
        {
        }

        public void AddArrow(Point3D point1, Point3D point2, double diameter, double headLength, int thetaDiv)
        {
        }

        public MeshGeometry3D ToMesh(bool freeze = false)
        {
            var mesh = new MeshGeometry3D();
            if (freeze)
            {
                mesh.Freeze();
            }

            return mesh;
        }
    }

    public static class MaterialHelper
    {
        public static Material CreateMaterial(Color color)
        {
            return new DiffuseMaterial(new SolidColorBrush(color));
        }
    }
}
