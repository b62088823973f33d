using System;
using System.Windows.Forms;

namespace ValvoTec
{
    /// <summary>
    /// 从DXF导入截面后的预览绘图所用的换算函数
    /// </summary>
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// The import preview paints the imported coordinates directly as panel pixels (bar
        /// centres are used as they are), so one drawing unit is one pixel.
        /// </summary>
        private const double dxfPreviewPixelsPerUnit = 1.0;

        /// <summary>
        /// Converts a length in drawing units (mm) to preview pixels.
        /// </summary>
        private double scaleFactor(double length)
        {
            return length * dxfPreviewPixelsPerUnit;
        }

        /// <summary>
        /// Converts an angle in radians (as PointModel.calculateAngle returns it) to the degrees
        /// GraphicsPath.AddArc takes, in [0, 360). For example -π/2 gives 270.
        /// </summary>
        private float ConvertAngle(float angleRadian)
        {
            double degree = angleRadian * 180.0 / Math.PI;
            degree = degree % 360.0;
            if (degree < 0)
            {
                degree += 360.0;
            }
            return (float)degree;
        }
    }
}
