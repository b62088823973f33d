/*
 * Static GDI+ routines that draw structural cross-sections with their bars, dimension marks, area
 * markers and axis glyphs, plus plan-view grids and column labels, and one routine that turns a
 * beam face's bars into text such as "3C25+2C20". Most section drawers first reset the Graphics
 * transform to a plain translation that puts the origin at the centre of the visible clip. They
 * then scale model sizes to the canvas and set that same centred translation again before
 * returning, so the next call starts from a known state. Model y points up while GDI+ y points
 * down, so y values are negated, or a negative scale is used, before drawing. The shape drawers
 * call drawTaggleingLine, drawTaggleLine and drawArea for marks and labels, and the axis helpers
 * for glyphs; several of those helpers reset or rotate the transform themselves, which is why
 * callers reset it again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;

namespace ValvoTec
{
    /// <summary>
    /// Holds no per-call state: every method builds its own pens, fonts and brushes and works only
    /// on its arguments, apart from reading SectionColor.
    /// </summary>
    static class Draw
    {
        /// <summary>
        /// Outline colour the steel-shape drawers use with a width-2 pen when isInSectionView is
        /// true; as a public mutable static, a change here applies to every later draw.
        /// </summary>
        public static Color SectionColor = Color.FromArgb(100, 64, 0);

        /// <summary>
        /// Rotates every point of the list in place about the origin by whole quarter turns chosen
        /// by geometryAngle, in y-up terms. 1 maps (x,y) to (-y,x), a quarter turn
        /// counterclockwise, so (10,0) becomes (0,10); 2 negates both coordinates; 3 maps (x,y) to
        /// (y,-x). Any other value, including 0, leaves the list unchanged. PointModel is a class,
        /// so every other holder of these point objects sees the new values.
        /// </summary>
        public static bool alternateBoundaryCoordinate(int geometryAngle, List<PointModel> pointList)
        {
            // Holds the old y, which cases 1 and 3 still need after y has been overwritten.
            double temp;
            switch (geometryAngle)
            {
                case 1:
                    for (int i = 0; i < pointList.Count; i++)
                    {
                        temp = pointList[i].y;
                        pointList[i].y = pointList[i].x;
                        pointList[i].x = -temp;
                    }
                    break;
                case 2:
                    for (int i = 0; i < pointList.Count; i++)
                    {
                        pointList[i].x = -pointList[i].x;
                        pointList[i].y = -pointList[i].y;
                    }
                    break;
                case 3:
                    for (int i = 0; i < pointList.Count; i++)
                    {
                        temp = pointList[i].y;
                        pointList[i].y = -pointList[i].x;
                        pointList[i].x = temp;
                    }
                    break;
                default:
                    break;
            }
            // The result is true on every path, so it carries no success information; the rotation
            // itself is the effect.
            return true;
        }

        /// <summary>
        /// Inverse of alternateBoundaryCoordinate for the same geometryAngle: case 1 maps (x,y) to
        /// (y,-x), so (0,10) returns to (10,0), and case 3 maps (x,y) to (-y,x); case 2, a half
        /// turn, is its own inverse. drawTShapeBeam pairs the two, turning an outline back to its
        /// base orientation to read vertices by index and then turning the derived annotation
        /// points forward again.
        /// </summary>
        public static bool alternateBoundaryCoordinateClockwise(int geometryAngle, List<PointModel> pointList)
        {
            double temp;
            switch (geometryAngle)
            {
                case 1:
                    for (int i = 0; i < pointList.Count; i++)
                    {
                        temp = pointList[i].y;
                        pointList[i].y = -pointList[i].x;
                        pointList[i].x = temp;
                    }
                    break;
                case 2:
                    for (int i = 0; i < pointList.Count; i++)
                    {
                        pointList[i].x = -pointList[i].x;
                        pointList[i].y = -pointList[i].y;
                    }
                    break;
                case 3:
                    for (int i = 0; i < pointList.Count; i++)
                    {
                        temp = pointList[i].y;
                        pointList[i].y = pointList[i].x;
                        pointList[i].x = -temp;
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// 画二轴三轴坐标
        /// </summary>
        public static void drawM3M2Axes(Graphics graphics0, double dMoveX = 0, double dMoveY = 0)
        {

            // Draws a fixed-size blue glyph at (dMoveX, dMoveY) under whatever transform is
            // current: one arm runs 30 units up the screen, the other 30 units to the left, each
            // ending in an open arrowhead and carrying its own label. Nothing here changes the
            // transform, unlike drawRotateM3M2Axes.
            Pen axePen = new Pen(Color.Blue);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            Brush drawBrush = new SolidBrush(Color.Blue);
            //y轴
            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(-30 + dMoveY),
                (float)(0 + dMoveX), (float)(0 + dMoveY));

            // Arrowhead strokes run from the tip back 6 units along the arm and 3 units to either
            // side, giving an open V at the end of the arm.
            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(-30 + dMoveY),
                (float)(-3 + dMoveX), (float)(-24 + dMoveY));

            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(-30 + dMoveY),
                (float)(3 + dMoveX), (float)(-24 + dMoveY));

            //x轴
            graphics0.DrawLine(axePen,
            (float)(-30 + dMoveX), (float)(0 + dMoveY),
            (float)(0 + dMoveX), (float)(0 + dMoveY));

            // The horizontal arm points toward negative screen x, so its arrowhead opens to the
            // right: from the tip at -30 back to -24 and 3 units above and below.
            graphics0.DrawLine(axePen,
                  (float)(-30 + dMoveX), (float)(0 + dMoveY),
                  (float)(-24 + dMoveX), (float)(-3 + dMoveY));

            graphics0.DrawLine(axePen,
               (float)(-30 + dMoveX), (float)(0 + dMoveY),
               (float)(-24 + dMoveX), (float)(3 + dMoveY));

            //坐标名称

            graphics0.DrawString("2轴",
       drawFont, drawBrush, (float)(0 + 2 + dMoveX), (float)(-30 + dMoveY));

            // DrawString positions are the top-left corner of the text: this label sits 3 units
            // below the left tip, and the origin mark 6 units left of and 2 above the glyph's
            // origin.
            graphics0.DrawString("3轴",
                  drawFont, drawBrush, (float)(-30 + dMoveX), (float)(0 + 3 + dMoveY));

            graphics0.DrawString("0",
                drawFont, drawBrush, (float)(0 - 6 + dMoveX), (float)(0 - 2 + dMoveY));
        }

        /// <summary>
        /// 画旋转的M3M2轴
        /// </summary>
        public static void drawRotateM3M2Axes(Graphics graphics0, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {
            // Draws the drawM3M2Axes glyph turned by dAngle degrees, clockwise on screen for
            // positive values; the rotated transform is still in place on return, so callers reset
            // it before drawing anything that must not turn.
            Pen axePen = new Pen(Color.Blue);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Blue);

            // This replaces whatever transform the caller set. The origin is the clip centre, and
            // the axes are drawn shifted by dMoveX/dMoveY.
            graphics0.ResetTransform();
            // VisibleClipBounds is read after the reset, so it is measured without any transform
            // and half its width and height is the canvas centre.
            graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5), (float)(graphics0.VisibleClipBounds.Height * 0.5));
            // Graphics.Transform hands back a copy, so the rotation is applied to this local
            // matrix and takes effect only once it is assigned back.
            Matrix newgd = graphics0.Transform;
            // The rotation pivots on the shifted point, so the axes turn about their own origin.
            newgd.RotateAt((float)dAngle, new PointF((float)dMoveX, (float)dMoveY));
            graphics0.Transform = newgd;
            //y轴
            graphics0.DrawLine(axePen,
                  (float)(0 + dMoveX), (float)(-30 + dMoveY),
                  (float)(0 + dMoveX), (float)(0 + dMoveY));

            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(-30 + dMoveY),
                (float)(-3 + dMoveX), (float)(-24 + dMoveY));

            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(-30 + dMoveY),
                (float)(3 + dMoveX), (float)(-24 + dMoveY));

            //x轴
            graphics0.DrawLine(axePen,
                (float)(-30 + dMoveX), (float)(0 + dMoveY),
                (float)(0 + dMoveX), (float)(0 + dMoveY));

            graphics0.DrawLine(axePen,
                  (float)(-30 + dMoveX), (float)(0 + dMoveY),
                  (float)(-24 + dMoveX), (float)(-3 + dMoveY));

            graphics0.DrawLine(axePen,
               (float)(-30 + dMoveX), (float)(0 + dMoveY),
               (float)(-24 + dMoveX), (float)(3 + dMoveY));

            //坐标名称

            graphics0.DrawString("2轴",
       drawFont, drawBrush, (float)(0 + 2 + dMoveX), (float)(-30 + dMoveY));

            graphics0.DrawString("3轴",
                  drawFont, drawBrush, (float)(-30 + dMoveX), (float)(0 + 3 + dMoveY));

            graphics0.DrawString("0",
                drawFont, drawBrush, (float)(0 - 6 + dMoveX), (float)(0 - 2 + dMoveY));

        }

        /// <summary>
        /// 画XY轴
        /// </summary>
        public static void drawXYAxes(Graphics graphics0, double dMoveX = 0, double dMoveY = 0)
        {
            Pen axePen = new Pen(Color.Green);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Green);
            //y轴
            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX - 1), (float)(-20 + dMoveY + 1),
                (float)(0 + dMoveX - 1), (float)(0 + dMoveY));

            // Second line of the doubled y shaft, 1 unit right of centre; the first is 1 unit
            // left. Both start at -19, one unit short of the tip, so they end inside the arrowhead
            // that spans -20 to -14.
            graphics0.DrawLine(axePen,
                 (float)(0 + dMoveX + 1), (float)(-20 + dMoveY + 1),
                (float)(0 + dMoveX + 1), (float)(0 + dMoveY));
            // Short cap across the foot of the shaft closes the two lines at the origin.
            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX - 1), (float)(0 + dMoveY),
                (float)(0 + dMoveX + 1), (float)(0 + dMoveY));


            // Arrowhead sides run from the tip at -20 to points 3 units either side at -14; the
            // base line drawn next closes them into a triangle.
            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(-20 + dMoveY),
                (float)(-3 + dMoveX), (float)(-14 + dMoveY));

            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(-20 + dMoveY),
                (float)(3 + dMoveX), (float)(-14 + dMoveY));
            graphics0.DrawLine(axePen,
                (float)(-3 + dMoveX), (float)(-14 + dMoveY),
                (float)(3 + dMoveX), (float)(-14 + dMoveY));


            //x轴
            graphics0.DrawLine(axePen,
                (float)(20 + dMoveX - 1), (float)(0 + dMoveY - 1),
                (float)(0 + dMoveX), (float)(0 + dMoveY - 1));

            // Lower line of the doubled x shaft at +1; like the upper one it stops at x 19, inside
            // the arrowhead that spans 14 to 20.
            graphics0.DrawLine(axePen,
                 (float)(20 + dMoveX - 1), (float)(0 + dMoveY + 1),
                (float)(0 + dMoveX), (float)(0 + dMoveY + 1));
            // Cap at the origin end of the x shaft, matching the one on the y shaft.
            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(0 + dMoveY - 1),
                (float)(0 + dMoveX), (float)(0 + dMoveY + 1));

            // x arrowhead: tip at 20, base at 14 and 3 units wide on either side, closed by the
            // base line drawn after its two sides.
            graphics0.DrawLine(axePen,
                (float)(20 + dMoveX), (float)(0 + dMoveY),
                (float)(14 + dMoveX), (float)(-3 + dMoveY));

            graphics0.DrawLine(axePen,
                (float)(20 + dMoveX), (float)(0 + dMoveY),
                (float)(14 + dMoveX), (float)(3 + dMoveY));
            graphics0.DrawLine(axePen,
                (float)(14 + dMoveX), (float)(-3 + dMoveY),
                (float)(14 + dMoveX), (float)(3 + dMoveY));

            //坐标名称

            graphics0.DrawString("y",
                drawFont, drawBrush, (float)(0 + 2 + dMoveX), (float)(-20 + dMoveY));

            // The x label sits at the arrow tip with its top 5 units above the axis line; the
            // origin mark uses the same offset as in drawM3M2Axes.
            graphics0.DrawString("x",
                  drawFont, drawBrush, (float)(20 + dMoveX), (float)(0 - 5 + dMoveY));

            graphics0.DrawString("o",
                drawFont, drawBrush, (float)(0 - 6 + dMoveX), (float)(0 - 2 + dMoveY));
        }


        /// <summary>
        /// 画旋转的XY轴
        /// </summary>
        public static void drawRotateXYAxes(Graphics graphics0, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {


            // The drawXYAxes glyph drawn under a freshly built centred transform turned by dAngle
            // degrees about (dMoveX, dMoveY); that rotated transform remains active on return.
            Pen axePen = new Pen(Color.Green);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Green);


            // Any transform the caller had is dropped here, so the offsets passed in are relative
            // to the canvas centre.
            graphics0.ResetTransform();
            graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5), (float)(graphics0.VisibleClipBounds.Height * 0.5));
            Matrix newgd = graphics0.Transform;
            newgd.RotateAt((float)dAngle, new PointF((float)dMoveX, (float)dMoveY));
            graphics0.Transform = newgd;

            //y轴
            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX - 1), (float)(-20 + dMoveY + 1),
                (float)(0 + dMoveX - 1), (float)(0 + dMoveY));

            graphics0.DrawLine(axePen,
                 (float)(0 + dMoveX + 1), (float)(-20 + dMoveY + 1),
                (float)(0 + dMoveX + 1), (float)(0 + dMoveY));
            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX - 1), (float)(0 + dMoveY),
                (float)(0 + dMoveX + 1), (float)(0 + dMoveY));


            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(-20 + dMoveY),
                (float)(-3 + dMoveX), (float)(-14 + dMoveY));

            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(-20 + dMoveY),
                (float)(3 + dMoveX), (float)(-14 + dMoveY));
            graphics0.DrawLine(axePen,
                (float)(-3 + dMoveX), (float)(-14 + dMoveY),
                (float)(3 + dMoveX), (float)(-14 + dMoveY));


            //x轴
            graphics0.DrawLine(axePen,
                (float)(20 + dMoveX - 1), (float)(0 + dMoveY - 1),
                (float)(0 + dMoveX), (float)(0 + dMoveY - 1));

            graphics0.DrawLine(axePen,
                 (float)(20 + dMoveX - 1), (float)(0 + dMoveY + 1),
                (float)(0 + dMoveX), (float)(0 + dMoveY + 1));
            graphics0.DrawLine(axePen,
                (float)(0 + dMoveX), (float)(0 + dMoveY - 1),
                (float)(0 + dMoveX), (float)(0 + dMoveY + 1));

            graphics0.DrawLine(axePen,
                (float)(20 + dMoveX), (float)(0 + dMoveY),
                (float)(14 + dMoveX), (float)(-3 + dMoveY));

            graphics0.DrawLine(axePen,
                (float)(20 + dMoveX), (float)(0 + dMoveY),
                (float)(14 + dMoveX), (float)(3 + dMoveY));
            graphics0.DrawLine(axePen,
                (float)(14 + dMoveX), (float)(-3 + dMoveY),
                (float)(14 + dMoveX), (float)(3 + dMoveY));

            //坐标名称

            graphics0.DrawString("y",
                drawFont, drawBrush, (float)(0 + 2 + dMoveX), (float)(-20 + dMoveY));

            graphics0.DrawString("x",
                  drawFont, drawBrush, (float)(20 + dMoveX), (float)(0 - 5 + dMoveY));

            graphics0.DrawString("o",
                drawFont, drawBrush, (float)(0 - 6 + dMoveX), (float)(0 - 2 + dMoveY));



        }

        public static void drawLittleAxes(Graphics graphics0, double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {
        }

        /// <summary>
        /// Marks a named region: a dashed black circle of diameter 30 centred on (qx, qy), with
        /// areaName centred inside it by its measured size.
        /// </summary>
        public static void drawArea(Graphics graphics0, double qx = 0, double qy = 0, string areaName = "")
        {
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);

            // GenericTypographic measures the text without the extra padding the default format
            // adds, so halving the size centres the text tightly; 1000 is only the maximum layout
            // width.
            float fWidth = graphics0.MeasureString(areaName, drawFont, 1000, StringFormat.GenericTypographic).Width;
            float fHeight = graphics0.MeasureString(areaName, drawFont, 1000, StringFormat.GenericTypographic).Height;

            drawPen.DashStyle = DashStyle.Dash;
            graphics0.DrawEllipse(drawPen,
                (float)(qx - 15), (float)(qy - 15), (float)(30), (float)(30));
            // The text's top-left corner is moved back by half its measured width and height so
            // its centre lands on (qx, qy).
            graphics0.DrawString(areaName,
             drawFont, drawBrush, (float)(qx - fWidth * 0.5), (float)(qy - fHeight * 0.5));



        }

        /// <summary>
        /// Draws a leader for a rebar label: a slanted line from (px, py) to a knee, then a
        /// horizontal shelf sized to the text, with rebarText in blue near the shelf. Coordinates
        /// are relative to the canvas centre because the transform is rebuilt at the start, and the
        /// same centred transform is set again at the end.
        /// </summary>
        public static void drawRebarTaggle(Graphics graphics0,
            float px, float py, float dx, float dy, string rebarText, bool isRight = true, bool isTop = true, double extendLen = 0, bool isTextMove = false)
        {
            PointModel point1 = new PointModel();
            PointModel point2 = new PointModel();
            PointModel point3 = new PointModel();
            PointModel point4 = new PointModel();
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            graphics0.ResetTransform();
            graphics0.TranslateTransform(
                (float)(graphics0.VisibleClipBounds.Width * 0.5),
                (float)(graphics0.VisibleClipBounds.Height * 0.5));
            // The knee sits 10 + dx units right of the start, or the same distance left when
            // isRight is false.
            double xD = 10 + dx;
            double yD;
            // Shelf length estimates the text width at 8 units per character plus 2; a
            // four-character label gives 34. On the left side the shelf runs leftward.
            double extenBottom = rebarText.Length * 8 + 2;

            if (!isRight)
            {
                xD = -xD;
                extenBottom = -extenBottom;
            }

            // Negative y is up on screen, so the knee is 20 + dy units above the start, or as far
            // below it when isTop is false.
            yD = -20 - dy;
            if (!isTop)
            {
                yD = -yD;
            }

            // Example with px and py 0, dx and dy 0, isRight and isTop true and a four-character
            // text: the knee is (10,-20), the shelf runs to (44,-20) and the text's top-left
            // corner is (10,-40).
            point1.x = px;
            point1.y = py;
            point2.x = px + xD;
            point2.y = py + yD;
            point3.x = px + xD + extenBottom;
            point3.y = py + yD;
            point4.x = point2.x;

            // On the left side the shelf runs leftward from the knee, so the text starts at the
            // shelf's far end and still reads left to right along it.
            if (!isRight)
            {
                point4.x = point3.x;
            }
            // isTextMove flips the side only for the text; the knee and shelf have already been
            // placed with the original isTop.
            if (isTextMove)
            {
                isTop = !isTop;
            }
            // A text top 20 units above the shelf sets the label above it; 4 units above puts most
            // of the label below the shelf.
            point4.y = point2.y - 20;
            if (!isTop)
            {
                point4.y = point2.y - 4;
            }

            graphics0.DrawLine(drawPen, (float)point1.x, (float)point1.y, (float)point2.x, (float)point2.y);

            // extendLen is added both to the shelf's end point and to the text's x, moving them by
            // the same amount in positive x.
            graphics0.DrawLine(drawPen, (float)point2.x, (float)point2.y, (float)(point3.x + extendLen), (float)point3.y);

            // A fresh font and a blue brush are made here, so the leader lines stay black while
            // the label is blue.
            drawFont = new System.Drawing.Font("宋体", 9);
            drawBrush = new SolidBrush(Color.Blue);
            graphics0.DrawString(rebarText,
                drawFont, drawBrush, (float)(point4.x + extendLen), (float)point4.y);
            // Setting the centred translation again leaves the Graphics in the state the section
            // drawers expect after a helper call.
            graphics0.ResetTransform();
            graphics0.TranslateTransform(
               (float)(graphics0.VisibleClipBounds.Width * 0.5),
               (float)(graphics0.VisibleClipBounds.Height * 0.5));
        }

        /// <summary>
        /// 支持T型形状的标注
        /// </summary>
        /// <param name="isDownOrLeft">标注线放在下面或左边</param>
        public static void drawTaggleLine(Graphics graphics0,
            float startX, float startY, float endX, float endY, int length, string varName,
            bool isDownOrLeft = false)
        {
            // Draws a dimension for an axis-aligned segment: extension lines at both ends, a
            // dimension line broken around the text "varName:length", and short thick slashes
            // where the extension lines meet it. A segment counts as horizontal when its y values
            // differ by under 0.1 and as vertical when its x values do; a slanted segment draws
            // nothing, and a zero-length one passes both tests and draws both forms.
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // The label is measured for width and then for height; the dimension line's gap and
            // the label's centring use these sizes.
            float fWidth = graphics0.MeasureString(varName
    + ":" + length.ToString("D"), drawFont, 1000, StringFormat.GenericTypographic).Width;
            float fHeight = graphics0.MeasureString(varName
    + ":" + length.ToString("D"), drawFont, 1000, StringFormat.GenericTypographic).Height;


            // Swaps the ends when start is larger in x or in y by more than 1e-7, so the layout
            // below can assume start is the left or upper point on screen; (10,0)-(0,0) becomes
            // (0,0)-(10,0).
            if (startX - endX > 1e-07 || startY - endY > 1e-07)
            {
                float tempX = startX;
                startX = endX;
                endX = tempX;

                float tempY = startY;
                startY = endY;
                endY = tempY;
            }

            // Layout constants in drawing units: extension lines start 4 from the measured points
            // and end 15 from the segment, slashes reach 2 units from their centre in x and y, and
            // horizontal labels are placed 13 units from the dimension line.
            float extenDist = 4;
            float extenHigh = 15;
            float textHalfDeltaX = 2;
            float textHalfDeltaY = 13;
            //X轴长度更长
            if (Math.Abs(startY - endY) < 0.1) //fwidth>fheight
            {
                // isDownOrLeft puts a horizontal dimension below the segment, toward larger screen
                // y; otherwise it goes above.
                if (isDownOrLeft)
                {
                    //标注上半部分
                    drawPen = new Pen(Color.Black, 1);
                    // Extension lines run from 4 to 19 units below the segment at both ends.
                    graphics0.DrawLine(drawPen, startX, startY + extenDist, startX, startY + extenDist + extenHigh);
                    graphics0.DrawLine(drawPen, endX, startY + extenDist, endX, startY + extenDist + extenHigh);
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
          drawFont, drawBrush, (endX + startX) / 2 - fWidth / 2, startY + extenHigh - textHalfDeltaY);

                    //标注下半部分
                    drawPen = new Pen(Color.Black, 2);
                    // Each slash is drawn 2 wide from lower-left to upper-right through the point
                    // where an extension line meets the dimension line.
                    graphics0.DrawLine(drawPen, startX - textHalfDeltaX, startY + extenHigh + textHalfDeltaX, startX + textHalfDeltaX, startY + extenHigh - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, endX - textHalfDeltaX, startY + extenHigh + textHalfDeltaX, endX + textHalfDeltaX, startY + extenHigh - textHalfDeltaX);
                    drawPen = new Pen(Color.Black, 1);
                    // The dimension line runs from 4 units before the start to 4 units short of
                    // the label, then resumes 4 units beyond the label and ends 4 units past the
                    // end; a label wider than the segment makes the two pieces overlap.
                    graphics0.DrawLine(drawPen, startX - extenDist, startY + extenHigh, (endX + startX) / 2 - fWidth / 2 - extenDist, startY + extenHigh);
                    graphics0.DrawLine(drawPen, (endX + startX) / 2 + fWidth / 2 + extenDist, startY + extenHigh, endX + extenDist, startY + extenHigh);
                }
                else
                {
                    //标注上半部分
                    drawPen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(drawPen, startX, startY - extenDist, startX, startY - extenDist - extenHigh);
                    graphics0.DrawLine(drawPen, endX, startY - extenDist, endX, startY - extenDist - extenHigh);
                    // Label top is 28 units above the segment, so the text sits above the
                    // dimension line at 15.
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
          drawFont, drawBrush, (endX + startX) / 2 - fWidth / 2, startY - extenHigh - textHalfDeltaY);

                    //标注下半部分
                    drawPen = new Pen(Color.Black, 2);
                    graphics0.DrawLine(drawPen, startX - textHalfDeltaX, startY - extenHigh + textHalfDeltaX, startX + textHalfDeltaX, startY - extenHigh - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, endX - textHalfDeltaX, startY - extenHigh + textHalfDeltaX, endX + textHalfDeltaX, startY - extenHigh - textHalfDeltaX);
                    drawPen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(drawPen, startX - extenDist, startY - extenHigh, (endX + startX) / 2 - fWidth / 2 - extenDist, startY - extenHigh);
                    graphics0.DrawLine(drawPen, (endX + startX) / 2 + fWidth / 2 + extenDist, startY - extenHigh, endX + extenDist, startY - extenHigh);
                }
            }

            //Y轴长度更长
            if (Math.Abs(startX - endX) < 0.1) //fwidth>fheight
            {
                // For a vertical segment isDownOrLeft puts the dimension on the left; otherwise on
                // the right.
                if (isDownOrLeft)
                {
                    //标注左半部分
                    drawPen = new Pen(Color.Black, 1);
                    // Extension lines run left from 4 to 19 units out, at the start's and the
                    // end's y.
                    graphics0.DrawLine(drawPen, startX - extenDist, startY, startX - extenDist - extenHigh, startY);
                    graphics0.DrawLine(drawPen, endX - extenDist, endY, endX - extenDist - extenHigh, endY);
                    // The label ends at the segment's x and is centred on the segment's midpoint
                    // in y.
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
          drawFont, drawBrush, (startX - fWidth), (endY + startY) / 2 - fHeight / 2);

                    //标注右半部分
                    drawPen = new Pen(Color.Black, 2);
                    graphics0.DrawLine(drawPen, startX - extenHigh - textHalfDeltaX, startY + textHalfDeltaX, startX - extenHigh + textHalfDeltaX, startY - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, startX - extenHigh - textHalfDeltaX, endY + textHalfDeltaX, startX - extenHigh + textHalfDeltaX, endY - textHalfDeltaX);
                    drawPen = new Pen(Color.Black, 1);
                    // The vertical dimension line is split around the label's measured height.
                    graphics0.DrawLine(drawPen, startX - extenHigh, startY - extenDist, startX - extenHigh, (endY + startY) / 2 - fHeight / 2 - extenDist);
                    graphics0.DrawLine(drawPen, startX - extenHigh, (endY + startY) / 2 + fHeight / 2 - extenDist, startX - extenHigh, endY + extenDist);
                }
                else
                {
                    //标注左半部分
                    drawPen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(drawPen, startX + extenDist, startY, startX + extenDist + extenHigh, startY);
                    graphics0.DrawLine(drawPen, endX + extenDist, endY, endX + extenDist + extenHigh, endY);
                    // Here the label starts at the segment's own x.
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
          drawFont, drawBrush, startX, (endY + startY) / 2 - fHeight / 2);

                    //标注右半部分
                    drawPen = new Pen(Color.Black, 2);
                    graphics0.DrawLine(drawPen, startX + extenHigh - textHalfDeltaX, startY + textHalfDeltaX, startX + extenHigh + textHalfDeltaX, startY - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, startX + extenHigh - textHalfDeltaX, endY + textHalfDeltaX, startX + extenHigh + textHalfDeltaX, endY - textHalfDeltaX);
                    drawPen = new Pen(Color.Black, 1);
                    // The gap left for the label is 2 units tighter at each side than on the
                    // left-side branch.
                    graphics0.DrawLine(drawPen, startX + extenHigh, startY - extenDist, startX + extenHigh, (endY + startY) / 2 - fHeight / 2 - extenDist + 2);
                    graphics0.DrawLine(drawPen, startX + extenHigh, (endY + startY) / 2 + fHeight / 2 + extenDist - 2, startX + extenHigh, endY + extenDist);
                }
            }
        }

        /// <summary>
        /// 支持T型形状的标注
        /// </summary>
        /// <param name="isDownOrLeft">标注线放在下面或左边</param>
        public static void drawTaggleingLine(Graphics graphics0,
            float startX, float startY, float endX, float endY, int length, string varName,
            bool isDownOrLeft = false)
        {
            // Same dimension layout as drawTaggleLine with two differences: the ends are not
            // reordered, so callers pass the smaller x or y as start for the label gap to fall
            // between them, and horizontal labels straddle the dimension line instead of sitting
            // above it. The thick slash pen is made once for the call.
            Pen drawPen = new Pen(Color.Black);
            Pen drawPenThick = new Pen(Color.Black, 2);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            float fWidth = graphics0.MeasureString(varName
    + ":" + length.ToString("D"), drawFont, 1000, StringFormat.GenericTypographic).Width;
            float fHeight = graphics0.MeasureString(varName
    + ":" + length.ToString("D"), drawFont, 1000, StringFormat.GenericTypographic).Height;

            float extenDist = 4;//判断角度的距离
            float extenHigh = 15;//标注的尺寸线长度
            float textHalfDeltaX = 2;
            // Offset that centres the label vertically on the dimension line: with a measured
            // height of 12 it is 7, so a label above the segment spans from 22 to 10 units up,
            // around the line at 15.
            float textHalfDeltaY = 13 - fHeight * 0.5f;
            //X轴长度更长
            if (Math.Abs(startY - endY) < 0.1) //fwidth>fheight
            {
                if (isDownOrLeft)
                {
                    //标注上半部分
                    graphics0.DrawLine(drawPen, startX, startY + extenDist, startX, startY + extenDist + extenHigh);
                    graphics0.DrawLine(drawPen, endX, startY + extenDist, endX, startY + extenDist + extenHigh);
                    // Below the segment the label's top is 15 units down less this offset, 8 units
                    // for a 12-unit-tall label, so the text spans 8 to 20 around the dimension
                    // line at 15.
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
          drawFont, drawBrush, (endX + startX) / 2 - fWidth / 2, startY + extenHigh - textHalfDeltaY);

                    //标注下半部分
                    graphics0.DrawLine(drawPenThick, startX - textHalfDeltaX, startY + extenHigh + textHalfDeltaX, startX + textHalfDeltaX, startY + extenHigh - textHalfDeltaX);
                    graphics0.DrawLine(drawPenThick, endX - textHalfDeltaX, startY + extenHigh + textHalfDeltaX, endX + textHalfDeltaX, startY + extenHigh - textHalfDeltaX);
                    // The pieces of the dimension line stop 4 units from either side of the label,
                    // leaving it in the gap.
                    graphics0.DrawLine(drawPen, startX - extenDist, startY + extenHigh, (endX + startX) / 2 - fWidth / 2 - extenDist, startY + extenHigh);
                    graphics0.DrawLine(drawPen, (endX + startX) / 2 + fWidth / 2 + extenDist, startY + extenHigh, endX + extenDist, startY + extenHigh);
                }
                else
                {
                    //标注上半部分
                    graphics0.DrawLine(drawPen, startX, startY - extenDist, startX, startY - extenDist - extenHigh);
                    graphics0.DrawLine(drawPen, endX, startY - extenDist, endX, startY - extenDist - extenHigh);
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
          drawFont, drawBrush, (endX + startX) / 2 - fWidth / 2, startY - extenHigh - textHalfDeltaY);

                    //标注下半部分
                    graphics0.DrawLine(drawPenThick, startX - textHalfDeltaX, startY - extenHigh + textHalfDeltaX, startX + textHalfDeltaX, startY - extenHigh - textHalfDeltaX);
                    graphics0.DrawLine(drawPenThick, endX - textHalfDeltaX, startY - extenHigh + textHalfDeltaX, endX + textHalfDeltaX, startY - extenHigh - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, startX - extenDist, startY - extenHigh, (endX + startX) / 2 - fWidth / 2 - extenDist, startY - extenHigh);
                    graphics0.DrawLine(drawPen, (endX + startX) / 2 + fWidth / 2 + extenDist, startY - extenHigh, endX + extenDist, startY - extenHigh);
                }
            }

            //Y轴长度更长
            if (Math.Abs(startX - endX) < 0.1) //fwidth>fheight
            {
                if (isDownOrLeft)
                {
                    //标注左半部分
                    graphics0.DrawLine(drawPen, startX - extenDist, startY, startX - extenDist - extenHigh, startY);
                    graphics0.DrawLine(drawPen, endX - extenDist, endY, endX - extenDist - extenHigh, endY);
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
          drawFont, drawBrush, (startX - fWidth), (endY + startY) / 2 - fHeight / 2);

                    //标注右半部分
                    graphics0.DrawLine(drawPenThick, startX - extenHigh - textHalfDeltaX, startY + textHalfDeltaX, startX - extenHigh + textHalfDeltaX, startY - textHalfDeltaX);
                    graphics0.DrawLine(drawPenThick, startX - extenHigh - textHalfDeltaX, endY + textHalfDeltaX, startX - extenHigh + textHalfDeltaX, endY - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, startX - extenHigh, startY - extenDist, startX - extenHigh, (endY + startY) / 2 - fHeight / 2 - extenDist);
                    graphics0.DrawLine(drawPen, startX - extenHigh, (endY + startY) / 2 + fHeight / 2 - extenDist, startX - extenHigh, endY + extenDist);
                }
                else
                {
                    //标注左半部分
                    graphics0.DrawLine(drawPen, startX + extenDist, startY, startX + extenDist + extenHigh, startY);
                    graphics0.DrawLine(drawPen, endX + extenDist, endY, endX + extenDist + extenHigh, endY);
                    // The right-side label starts 4 units right of the segment rather than at its
                    // x.
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
          drawFont, drawBrush, startX + extenDist, (endY + startY) / 2 - fHeight / 2);

                    //标注右半部分
                    graphics0.DrawLine(drawPenThick, startX + extenHigh - textHalfDeltaX, startY + textHalfDeltaX, startX + extenHigh + textHalfDeltaX, startY - textHalfDeltaX);
                    graphics0.DrawLine(drawPenThick, startX + extenHigh - textHalfDeltaX, endY + textHalfDeltaX, startX + extenHigh + textHalfDeltaX, endY - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, startX + extenHigh, startY - extenDist, startX + extenHigh, (endY + startY) / 2 - fHeight / 2 - extenDist + 2);
                    graphics0.DrawLine(drawPen, startX + extenHigh, (endY + startY) / 2 + fHeight / 2 + extenDist - 2, startX + extenHigh, endY + extenDist);
                }
            }
        }
        /// <summary>
        /// Overload that labels the dimension with the number alone, with no name prefix. Like the
        /// named version it does not reorder the ends; like drawTaggleLine it keeps a fixed 13-unit
        /// label offset, so horizontal labels sit above the dimension line rather than across it.
        /// </summary>
        public static void drawTaggleingLine(Graphics graphics0,
            float startX, float startY, float endX, float endY, int length, bool isDownOrLeft = false)
        {
            Pen drawPen = new Pen(Color.Black);
            Pen drawPenThick = new Pen(Color.Black, 2);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // "D" formats the integer with no separators, so a length of 1200 prints as "1200".
            string str = length.ToString("D");
            float fWidth = graphics0.MeasureString(str, drawFont, 1000, StringFormat.GenericTypographic).Width;
            float fHeight = graphics0.MeasureString(str, drawFont, 1000, StringFormat.GenericTypographic).Height;

            float extenDist = 4;//判断角度的距离
            float extenHigh = 15;//标注的尺寸线长度
            float textHalfDeltaX = 2;
            float textHalfDeltaY = 13;
            //X轴长度更长
            if (Math.Abs(startY - endY) < 0.1) //fwidth>fheight
            {
                if (isDownOrLeft)
                {
                    //标注上半部分
                    graphics0.DrawLine(drawPen, startX, startY + extenDist, startX, startY + extenDist + extenHigh);
                    graphics0.DrawLine(drawPen, endX, startY + extenDist, endX, startY + extenDist + extenHigh);
                    // With the fixed offset the label's top is 2 units below the segment, above
                    // the dimension line at 15.
                    graphics0.DrawString(str,
          drawFont, drawBrush, (endX + startX) / 2 - fWidth / 2, startY + extenHigh - textHalfDeltaY);

                    //标注下半部分
                    graphics0.DrawLine(drawPenThick, startX - textHalfDeltaX, startY + extenHigh + textHalfDeltaX, startX + textHalfDeltaX, startY + extenHigh - textHalfDeltaX);
                    graphics0.DrawLine(drawPenThick, endX - textHalfDeltaX, startY + extenHigh + textHalfDeltaX, endX + textHalfDeltaX, startY + extenHigh - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, startX - extenDist, startY + extenHigh, (endX + startX) / 2 - fWidth / 2 - extenDist, startY + extenHigh);
                    graphics0.DrawLine(drawPen, (endX + startX) / 2 + fWidth / 2 + extenDist, startY + extenHigh, endX + extenDist, startY + extenHigh);
                }
                else
                {
                    //标注上半部分
                    graphics0.DrawLine(drawPen, startX, startY - extenDist, startX, startY - extenDist - extenHigh);
                    graphics0.DrawLine(drawPen, endX, startY - extenDist, endX, startY - extenDist - extenHigh);
                    // Above the segment the label's top is 28 units up, over the dimension line at
                    // 15.
                    graphics0.DrawString(str,
          drawFont, drawBrush, (endX + startX) / 2 - fWidth / 2, startY - extenHigh - textHalfDeltaY);

                    //标注下半部分
                    graphics0.DrawLine(drawPenThick, startX - textHalfDeltaX, startY - extenHigh + textHalfDeltaX, startX + textHalfDeltaX, startY - extenHigh - textHalfDeltaX);
                    graphics0.DrawLine(drawPenThick, endX - textHalfDeltaX, startY - extenHigh + textHalfDeltaX, endX + textHalfDeltaX, startY - extenHigh - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, startX - extenDist, startY - extenHigh, (endX + startX) / 2 - fWidth / 2 - extenDist, startY - extenHigh);
                    graphics0.DrawLine(drawPen, (endX + startX) / 2 + fWidth / 2 + extenDist, startY - extenHigh, endX + extenDist, startY - extenHigh);
                }
            }

            //Y轴长度更长
            if (Math.Abs(startX - endX) < 0.1) //fwidth>fheight
            {
                if (isDownOrLeft)
                {
                    //标注左半部分
                    graphics0.DrawLine(drawPen, startX - extenDist, startY, startX - extenDist - extenHigh, startY);
                    graphics0.DrawLine(drawPen, endX - extenDist, endY, endX - extenDist - extenHigh, endY);
                    graphics0.DrawString(str,
          drawFont, drawBrush, (startX - fWidth), (endY + startY) / 2 - fHeight / 2);

                    //标注右半部分
                    graphics0.DrawLine(drawPenThick, startX - extenHigh - textHalfDeltaX, startY + textHalfDeltaX, startX - extenHigh + textHalfDeltaX, startY - textHalfDeltaX);
                    graphics0.DrawLine(drawPenThick, startX - extenHigh - textHalfDeltaX, endY + textHalfDeltaX, startX - extenHigh + textHalfDeltaX, endY - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, startX - extenHigh, startY - extenDist, startX - extenHigh, (endY + startY) / 2 - fHeight / 2 - extenDist);
                    graphics0.DrawLine(drawPen, startX - extenHigh, (endY + startY) / 2 + fHeight / 2 - extenDist, startX - extenHigh, endY + extenDist);
                }
                else
                {
                    //标注左半部分
                    graphics0.DrawLine(drawPen, startX + extenDist, startY, startX + extenDist + extenHigh, startY);
                    graphics0.DrawLine(drawPen, endX + extenDist, endY, endX + extenDist + extenHigh, endY);
                    // Right-side label starts at the segment's x, as in drawTaggleLine.
                    graphics0.DrawString(str,
          drawFont, drawBrush, startX, (endY + startY) / 2 - fHeight / 2);

                    //标注右半部分
                    graphics0.DrawLine(drawPenThick, startX + extenHigh - textHalfDeltaX, startY + textHalfDeltaX, startX + extenHigh + textHalfDeltaX, startY - textHalfDeltaX);
                    graphics0.DrawLine(drawPenThick, startX + extenHigh - textHalfDeltaX, endY + textHalfDeltaX, startX + extenHigh + textHalfDeltaX, endY - textHalfDeltaX);
                    graphics0.DrawLine(drawPen, startX + extenHigh, startY - extenDist, startX + extenHigh, (endY + startY) / 2 - fHeight / 2 - extenDist + 2);
                    graphics0.DrawLine(drawPen, startX + extenHigh, (endY + startY) / 2 + fHeight / 2 + extenDist - 2, startX + extenHigh, endY + extenDist);
                }
            }
        }

        //若X坐标相同，则为Y轴方向标注
        public static void drawTaggleingLineUD(Graphics graphics0,
            float startX, float startY, float endX, float endY, int length, string varName)
        {
            // Dimension variant that picks its side from the sign of the coordinates instead of a
            // flag: horizontal segments with either end above the canvas centre (negative y) are
            // dimensioned above, others below; vertical segments with either end left of centre
            // (negative x) go left, others right. Horizontal extension lines run 8 units from the
            // segment with the dimension line at 4; vertical ones run from 5 to 13 with the line
            // at 9.
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            float fWidth = graphics0.MeasureString(varName
                + ":" + length.ToString("D"), drawFont, 1000, StringFormat.GenericTypographic).Width;
            float fHeight = graphics0.MeasureString(varName
                + ":" + length.ToString("D"), drawFont, 1000, StringFormat.GenericTypographic).Height;


            // The transform is rebuilt first, so the sign tests below are relative to the canvas
            // centre; it is rebuilt again on exit.
            graphics0.ResetTransform();
            graphics0.TranslateTransform(
                (float)(graphics0.VisibleClipBounds.Width * 0.5),
                (float)(graphics0.VisibleClipBounds.Height * 0.5));
            //X轴长度更长
            if (Math.Abs(startY - endY) < 0.1) //fwidth>fheight
            {
                if (startY < 0 || endY < 0)
                {
                    graphics0.DrawLine(drawPen, startX, startY, startX, startY - 8);
                    graphics0.DrawLine(drawPen, endX, startY, endX, startY - 8);
                    // Label top sits 26 units above the segment, clear of the 8-unit extension
                    // lines.
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
           drawFont, drawBrush, (endX + startX) / 2 - fWidth / 2, startY - 26);
                    // On this side the dimension line's pieces end 8 units inside the label's
                    // measured edges.
                    graphics0.DrawLine(drawPen, startX, startY - 4, (endX + startX) / 2 - fWidth / 2 + 8, startY - 4);
                    graphics0.DrawLine(drawPen, (endX + startX) / 2 + fWidth / 2 - 8, startY - 4, endX, startY - 4);
                }
                else
                {
                    graphics0.DrawLine(drawPen, startX, startY, startX, startY + 8);
                    graphics0.DrawLine(drawPen, endX, startY, endX, startY + 8);
                    // Below the segment the label's top is 2 units down, and the dimension line is
                    // at 4.
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
                   drawFont, drawBrush, (endX + startX) / 2 - fWidth / 2, startY + 2);
                    // On this side the pieces end 3 units inside the label's edges.
                    graphics0.DrawLine(drawPen, startX, startY + 4, (endX + startX) / 2 - fWidth / 2 + 3, startY + 4);
                    graphics0.DrawLine(drawPen, (endX + startX) / 2 + fWidth / 2 - 3, startY + 4, endX, startY + 4);
                }
            }

            //Y轴长度更长
            if (Math.Abs(startX - endX) < 0.1) //fwidth>fheight
            {
                if (startX < 0 || endX < 0)
                {
                    //标注左半部分
                    graphics0.DrawLine(drawPen, startX - 5, startY, startX - 13, startY);
                    graphics0.DrawLine(drawPen, endX - 5, endY, endX - 13, endY);
                    // On the left the label's right edge sits 10 units left of the segment,
                    // centred on it vertically.
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
                        drawFont, drawBrush, (startX - fWidth - 10), (endY + startY) / 2 - fHeight / 2);
                    // The vertical dimension line at 9 units out is split exactly at the label's
                    // top and bottom.
                    graphics0.DrawLine(drawPen, startX - 9, startY, startX - 9, (endY + startY) / 2 - fHeight / 2);
                    graphics0.DrawLine(drawPen, startX - 9, (endY + startY) / 2 + fHeight / 2, startX - 9, endY);
                }
                else
                {
                    //标注左半部分
                    graphics0.DrawLine(drawPen, startX + 5, startY, startX + 13, startY);
                    graphics0.DrawLine(drawPen, endX + 5, endY, endX + 13, endY);
                    // On the right the label starts 10 units right of the segment.
                    graphics0.DrawString(varName + ":" + length.ToString("D"),
                   drawFont, drawBrush, (float)(startX + 10), (endY + startY) / 2 - fHeight / 2);
                    graphics0.DrawLine(drawPen, startX + 9, startY, startX + 9, (endY + startY) / 2 - fHeight / 2);
                    graphics0.DrawLine(drawPen, startX + 9, (endY + startY) / 2 + fHeight / 2, startX + 9, endY);
                }
            }
            graphics0.ResetTransform();
            graphics0.TranslateTransform(
                (float)(graphics0.VisibleClipBounds.Width * 0.5),
                (float)(graphics0.VisibleClipBounds.Height * 0.5));
        }

        /// <summary>
        /// Computes separate x and y scale factors that fit every point within per-direction
        /// limits. Each point beyond xposLimit on the positive side, or beyond xnegLimit in size on
        /// the negative side, offers the limit divided by its distance, and the smallest offer
        /// wins; y is handled the same way. Both factors start at 1, so nothing is enlarged, and
        /// the results are multiplied by 0.8 for a margin.
        /// </summary>
        public static void getZoom(ref double xZoom, ref double yZoom,
            List<PointModel> pointList,
           double xposLimit, double xnegLimit, double yposLimit, double ynagLimit)
        {
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // Values passed in through ref are discarded; the search starts from 1 on both axes.
            xZoom = 1.0;
            yZoom = 1.0;

            for (int i = 0; i < pointList.Count; i++)
            {


                // Example: xposLimit 200 and a point at x 500 offer 200/500 = 0.4, kept only if
                // smaller than the current xZoom.
                if (pointList[i].x > 0 && pointList[i].x > xposLimit)
                {
                    xZoom = xposLimit / pointList[i].x < xZoom ? xposLimit / pointList[i].x : xZoom;
                }
                else if (pointList[i].x < 0 && Math.Abs(pointList[i].x) > xnegLimit)
                {
                    xZoom = Math.Abs(xnegLimit) / Math.Abs(pointList[i].x) < xZoom ? Math.Abs(xnegLimit) / Math.Abs(pointList[i].x) : xZoom;
                }

                // The y factor is chosen independently of x, so the two can differ.
                if (pointList[i].y > 0 && pointList[i].y > yposLimit)
                {
                    yZoom = yposLimit / pointList[i].y < yZoom ? yposLimit / pointList[i].y : yZoom;
                }
                else if (pointList[i].y < 0 && Math.Abs(pointList[i].y) > ynagLimit)
                {
                    yZoom = Math.Abs(ynagLimit) / Math.Abs(pointList[i].y) < yZoom ? Math.Abs(ynagLimit) / Math.Abs(pointList[i].y) : yZoom;
                }
            }
            // Margin: the example's 0.4 becomes 0.32, and a list that already fits, or an empty
            // list, ends at 0.8 on both axes.
            xZoom = xZoom * 0.8;
            yZoom = yZoom * 0.8;
        }


        /// <summary>
        /// Draws a wall cross-section with its middle left out: two hatched end blocks, each ly
        /// long, joined by a double zigzag break line. Bars come from the model's counts when
        /// sScheme is null or from sScheme otherwise, with leader labels. When rotation is below
        /// 1e-7, ly, hw and bw dimensions and both axis glyphs are added. The whole wall is drawn
        /// as if it were 3.6 × ly long, and bar x positions from the scheme are pulled inward to
        /// fit that shortened drawing.
        /// </summary>
        public static void drawRectangleWall(Graphics graphics0,
            double gwidth, double gheight,
            ArchRectangleWallModel archRModel, SteelSchemeModel sScheme,
            double rotation = 0,
            ES defaultEs = null)
        {
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // Starts from a plain centred translation, discarding the caller's transform.
            graphics0.ResetTransform();
            graphics0.TranslateTransform(
                (float)(graphics0.VisibleClipBounds.Width * 0.5),
                (float)(graphics0.VisibleClipBounds.Height * 0.5));

            double wh = archRModel.baseGeometry.hw;
            double wb = archRModel.baseGeometry.bw;
            // The drawing fills 85% of the limiting canvas side, or 95% when the wall is rotated.
            double wallRatio = 0.85;
            if (rotation != 0)
            {
                wallRatio = 0.95;
            }

            double width = wh, height = wb;
            double steelratio = 1.00;

            PointModel p1 = new PointModel();
            PointModel p2 = new PointModel();
            PointModel p4 = new PointModel();
            int numTemp = 0, num1 = 0, num99 = 0;

            // Drawn wall length is ly × 3.6 whatever hw is, leaving 1.6 × ly between the two end
            // blocks.
            double rat = 3.6;
            width = archRModel.baseGeometry.ly * rat;
            height = wb;
            // Whichever of length and thickness is larger relative to its canvas side sets the
            // scale. Example: ly 500 gives a length of 1800; with bw 200 on a 600 by 400 canvas,
            // 1800/600 = 3 exceeds 200/400 = 0.5, so the drawn length is 510, steelratio is
            // 510/1800 ≈ 0.283 and the drawn thickness ≈ 56.7.
            if (width / gwidth > height / gheight)
            {
                p2.x = gwidth * wallRatio;
                p4.y = height * (p2.x / width);
                steelratio = p2.x / width;
            }
            else
            {
                p4.y = gheight * wallRatio;
                p2.x = width * (p4.y / height);
                steelratio = p4.y / height;
            }

            // lyLength is one end block's drawn length; in the example 500 × 0.283 ≈ 142.
            double lyLength = archRModel.baseGeometry.ly * steelratio;
            double wls, wrs, whs;
            // Bar diameters are scaled with the same factor, so circle sizes stay in proportion to
            // the section; wls sizes the left block's bars, wrs the right block's and whs the
            // white bars.
            wls = archRModel.LhSBarModel.Diameter * steelratio;
            wrs = archRModel.RhSBarModel.Diameter * steelratio;
            whs = archRModel.hSBarModel.Diameter * steelratio;


            // p1 holds half the drawn length and half the drawn thickness, so the wall spans -p1
            // to +p1 about the centre.
            p1.x = p2.x * 0.5;
            p1.y = p4.y * 0.5;


            //外边框为wallLength*wallHeight,缩放倍率steelratio
            double h;
            // Inset from a face to a bar's edge: maskant plus the stirrup diameter, scaled.
            double pointmoveLength = (archRModel.maskant + archRModel.stirrupSBarModel.Diameter) * steelratio;
            h = p4.y;
            Matrix newgd = graphics0.Transform;
            // The pivot is the origin of the centred frame, which is the section centre.
            newgd.RotateAt((float)rotation, new PointF(0, 0));
            graphics0.Transform = newgd;
            // Backward-diagonal black hatching fills both end blocks over their outlines.
            System.Drawing.Drawing2D.HatchBrush hatchBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black);

            // Left block starts at the left end; the next pair draws the right block ending at the
            // right end.
            graphics0.DrawRectangle(drawPen, (float)(-p1.x), (float)(-p1.y), (float)lyLength, (float)p4.y);
            graphics0.FillRectangle(hatchBrush, (float)(-p1.x), (float)(-p1.y), (float)lyLength, (float)p4.y);
            graphics0.DrawRectangle(drawPen, (float)(p1.x - lyLength), (float)(-p1.y), (float)lyLength, (float)p4.y);
            graphics0.FillRectangle(hatchBrush, (float)(p1.x - lyLength), (float)(-p1.y), (float)lyLength, (float)p4.y);
            // The break symbol is placed by the wall's half-thickness p1.y: x positions are
            // multiples of p1.y shifted by rW = -5, and each stroke is drawn twice, the copy rH =
            // 4 to the right, giving two parallel zigzags.
            double rH, rW, x1, y1, x2, y2;
            rH = 4;
            rW = -5;
            // Path of the zigzag in multiples of p1.y: a straight run at x -0.4 from y -1.2 to
            // -0.3, a jog to (-0.2, -0.2), a diagonal to (-0.6, 0.2), back to (-0.4, 0.3) and a
            // straight run to y 1.2. The straight runs reach past both faces at ±p1.y.
            x1 = -p1.y * 0.4 + rW;
            y1 = -p1.y * 1.2;
            x2 = -p1.y * 0.4 + rW;
            y2 = -p1.y * 0.3;
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1), (float)y1, (float)(x2), (float)y2);
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1 + rH), (float)y1, (float)(x2 + rH), (float)y2);
            x1 = -p1.y * 0.2 + rW;
            y1 = -p1.y * 0.2;
            x2 = -p1.y * 0.4 + rW;
            y2 = -p1.y * 0.3;
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1), (float)y1, (float)(x2), (float)y2);
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1 + rH), (float)y1, (float)(x2 + rH), (float)y2);

            x1 = -p1.y * 0.2 + rW;
            y1 = -p1.y * 0.2;
            x2 = -p1.y * 0.6 + rW;
            y2 = p1.y * 0.2;
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1), (float)y1, (float)(x2), (float)y2);
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1 + rH), (float)y1, (float)(x2 + rH), (float)y2);

            x1 = -p1.y * 0.6 + rW;
            y1 = p1.y * 0.2;
            x2 = -p1.y * 0.4 + rW;
            y2 = p1.y * 0.3;
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1), (float)y1, (float)(x2), (float)y2);
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1 + rH), (float)y1, (float)(x2 + rH), (float)y2);

            x1 = -p1.y * 0.4 + rW;
            y1 = p1.y * 1.2;
            x2 = -p1.y * 0.4 + rW;
            y2 = p1.y * 0.3;
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1), (float)y1, (float)(x2), (float)y2);
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1 + rH), (float)y1, (float)(x2 + rH), (float)y2);


            // The left block's top face is extended from its inner end to the first zigzag.
            x1 = -p1.x + lyLength;
            y1 = -p1.y;
            x2 = -p1.y * 0.4 + rW;
            y2 = y1;
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1), (float)y1, (float)(x2), (float)y2);
            // The right block's top face runs to the second zigzag, rH further right, so each half
            // ends on its own break line.
            x1 = p1.x - lyLength;
            y1 = -p1.y;
            x2 = -p1.y * 0.4 + rW + rH;
            y2 = y1;
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1), (float)y1, (float)(x2), (float)y2);

            // Same two connections along the bottom face.
            x1 = -p1.x + lyLength;
            y1 = p1.y;
            x2 = -p1.y * 0.4 + rW;
            y2 = y1;
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1), (float)y1, (float)(x2), (float)y2);
            x1 = p1.x - lyLength;
            y1 = p1.y;
            x2 = -p1.y * 0.4 + rW + rH;
            y2 = y1;
            drawPen = new Pen(Color.Black, 1);
            graphics0.DrawLine(drawPen, (float)(x1), (float)y1, (float)(x2), (float)y2);

            // Without a scheme, bars are laid out from the model's counts: each block gets four
            // corner bars and evenly spaced bars along its sides.
            if (sScheme == null)
            {
                // Positions are circle top-left corners, as DrawEllipse takes them; the far
                // corners also subtract the diameter so the circle's outer edge sits the inset
                // away from the face.
                x1 = -p1.x + pointmoveLength;
                y1 = h * -0.5 + pointmoveLength;
                x2 = -p1.x + lyLength - pointmoveLength - wls;
                y2 = p1.y - pointmoveLength - wls;
                drawPen = new Pen(Color.Blue);
                drawBrush = new SolidBrush(Color.Blue);
                graphics0.DrawEllipse(drawPen, (float)(x1), (float)(y1), (float)(wls), (float)wls);
                drawPen = new Pen(Color.Blue);
                drawBrush = new SolidBrush(Color.Blue);
                graphics0.DrawEllipse(drawPen, (float)(x2), (float)(y1), (float)(wls), (float)wls);
                drawPen = new Pen(Color.Blue);
                drawBrush = new SolidBrush(Color.Blue);
                graphics0.DrawEllipse(drawPen, (float)(x2), (float)(y2), (float)(wls), (float)wls);
                drawPen = new Pen(Color.Blue);
                drawBrush = new SolidBrush(Color.Blue);
                graphics0.DrawEllipse(drawPen, (float)(x1), (float)(y2), (float)(wls), (float)wls);
                // The count per vertical side includes both corners, so count - 2 bars go between
                // them at a spacing of the span divided by count - 1; a count of 4 places them at
                // a third and two thirds. A count of 2 or less adds none, and the division is then
                // never reached.
                for (int i = 1; i <= archRModel.LlrStartSBarCount - 2; i++)
                {
                    double py = y1 + (y2 - y1) / (archRModel.LlrStartSBarCount - 1) * i;
                    drawPen = new Pen(Color.Blue);
                    drawBrush = new SolidBrush(Color.Blue);
                    graphics0.DrawEllipse(drawPen, (float)(x1), (float)(py), (float)(wls), (float)wls);
                    drawPen = new Pen(Color.Blue);
                    drawBrush = new SolidBrush(Color.Blue);
                    graphics0.DrawEllipse(drawPen, (float)(x2), (float)(py), (float)(wls), (float)wls);
                }
                // Same spacing along the top and bottom rows, using the other count.
                for (int i = 1; i <= archRModel.LtdStartSBarCount - 2; i++)
                {
                    double px = x1 + (x2 - x1) / (archRModel.LtdStartSBarCount - 1) * i;
                    drawPen = new Pen(Color.Blue);
                    drawBrush = new SolidBrush(Color.Blue);
                    graphics0.DrawEllipse(drawPen, (float)(px), (float)(y1), (float)(wls), (float)wls);
                    drawPen = new Pen(Color.Blue);
                    drawBrush = new SolidBrush(Color.Blue);
                    graphics0.DrawEllipse(drawPen, (float)(px), (float)(y2), (float)(wls), (float)wls);
                }

                // The right block repeats the layout with wrs and its own counts, measured from
                // the right end.
                x1 = p1.x - lyLength + pointmoveLength;
                y1 = h * -0.5 + pointmoveLength;
                x2 = p1.x - pointmoveLength - wrs;
                y2 = p1.y - pointmoveLength - wrs;
                drawPen = new Pen(Color.Blue);
                drawBrush = new SolidBrush(Color.Blue);
                graphics0.DrawEllipse(drawPen, (float)(x1), (float)(y1), (float)(wrs), (float)wrs);
                drawPen = new Pen(Color.Blue);
                drawBrush = new SolidBrush(Color.Blue);
                graphics0.DrawEllipse(drawPen, (float)(x2), (float)(y1), (float)(wrs), (float)wrs);
                drawPen = new Pen(Color.Blue);
                drawBrush = new SolidBrush(Color.Blue);
                graphics0.DrawEllipse(drawPen, (float)(x2), (float)(y2), (float)(wrs), (float)wrs);
                drawPen = new Pen(Color.Blue);
                drawBrush = new SolidBrush(Color.Blue);
                graphics0.DrawEllipse(drawPen, (float)(x1), (float)(y2), (float)(wrs), (float)wrs);
                for (int i = 1; i <= archRModel.RlrStartSBarCount - 2; i++)
                {
                    double py = y1 + (y2 - y1) / (archRModel.RlrStartSBarCount - 1) * i;
                    drawPen = new Pen(Color.Blue);
                    drawBrush = new SolidBrush(Color.Blue);
                    graphics0.DrawEllipse(drawPen, (float)(x1), (float)(py), (float)(wrs), (float)wrs);
                    drawPen = new Pen(Color.Blue);
                    drawBrush = new SolidBrush(Color.Blue);
                    graphics0.DrawEllipse(drawPen, (float)(x2), (float)(py), (float)(wrs), (float)wrs);
                }
                for (int i = 1; i <= archRModel.RtdStartSBarCount - 2; i++)
                {
                    double px = x1 + (x2 - x1) / (archRModel.RtdStartSBarCount - 1) * i;
                    drawPen = new Pen(Color.Blue);
                    drawBrush = new SolidBrush(Color.Blue);
                    graphics0.DrawEllipse(drawPen, (float)(px), (float)(y1), (float)(wrs), (float)wrs);
                    drawPen = new Pen(Color.Blue);
                    drawBrush = new SolidBrush(Color.Blue);
                    graphics0.DrawEllipse(drawPen, (float)(px), (float)(y2), (float)(wrs), (float)wrs);
                }
            }
            else
            {
                // pA and pO start at 1e99 so the first matching bar replaces them; if no bar has
                // lineNum1 0 or 1, the matching point keeps 1e99 and its leader lands far off the
                // canvas.
                PointModel pA = new PointModel();
                PointModel pO = new PointModel();
                pA.x = 1e99;
                pA.y = 1e99;
                pO.x = 1e99;
                pO.y = 1e99;
                for (int i = 0; i < sScheme.steel.Count; i++)
                {
                    // Bars with lineNum1 99 are not drawn in this loop; they are only counted, and
                    // the count labels the white bars' leader drawn later.
                    if (sScheme.steel[i].lineNum1 == 99)
                    {
                        num99 += 1;
                        continue;
                    }
                    // Only steelType 0 bars are drawn, cast to SteelCircleModel; other types are
                    // skipped.
                    int steelType = sScheme.steel[i].steelType;
                    if (steelType == 0)
                    {
                        //按圆形计算
                        double diameter = ((SteelCircleModel)sScheme.steel[i]).sbm.Diameter * steelratio;
                        PointModel psteel = new PointModel();
                        psteel.x = sScheme.steel[i].steelCenter.x;
                        psteel.y = sScheme.steel[i].steelCenter.y;
                        // Model x spans the full hw, but the drawing is only 3.6 × ly long, so
                        // each bar moves toward the centre by half the difference: with hw 3000
                        // and ly 500 the shift is 600, taking x 1400 to 800 and -1400 to -800. x
                        // exactly 0 takes the else branch and moves right.
                        if (psteel.x > 0)
                        {
                            psteel.x -= (archRModel.baseGeometry.hw - archRModel.baseGeometry.ly * rat) * 0.5;
                        }
                        else
                        {
                            psteel.x += (archRModel.baseGeometry.hw - archRModel.baseGeometry.ly * rat) * 0.5;
                        }
                        // The adjusted centre is scaled, y negated for the screen, and moved back
                        // by half the diameter to give the circle's top-left corner.
                        psteel.x = psteel.x * steelratio - diameter * 0.5;
                        psteel.y = psteel.y * -steelratio - diameter * 0.5;
                        drawPen = new Pen(Color.Blue);
                        drawBrush = new SolidBrush(Color.Blue);
                        graphics0.DrawEllipse(drawPen, (float)(psteel.x), (float)(psteel.y), (float)(diameter), (float)diameter);

                        // Only on a rotated drawing, and only for bars whose drawn position is
                        // below the centre line, a value f0 is printed beside the bar; defaultEs
                        // must then be non-null.
                        if (Math.Abs(rotation) > 0.001 && psteel.y > 0.001)
                        {
                            // f0 equals estc plus fi times hw/2 + x, the bar's distance from the
                            // wall's left end, using the unshifted model x.
                            double f0 = defaultEs.estc
                                - defaultEs.fi * (wh * -0.5 - sScheme.steel[i].steelCenter.x);

                            // Printed with four decimals; the text's x comes from the bar's drawn
                            // y and its y from the drawn x.
                            graphics0.DrawString(f0.ToString("f4"),
                                 drawFont, drawBrush, (float)(psteel.y + 15), (float)(psteel.x - 10));
                        }
                        // Bars with lineNum1 0 and 1 each track the smallest drawn x and smallest
                        // drawn y reached, which need not come from the same bar, and are counted
                        // for their labels.
                        if (sScheme.steel[i].lineNum1 == 0)
                        {
                            if (psteel.y < pA.y)
                            {
                                pA.y = psteel.y;
                            }
                            if (psteel.x < pA.x)
                            {
                                pA.x = psteel.x;
                            }
                            numTemp++;
                        }
                        else if (sScheme.steel[i].lineNum1 == 1)
                        {
                            if (psteel.y < pO.y)
                            {
                                pO.y = psteel.y;
                            }
                            if (psteel.x < pO.x)
                            {
                                pO.x = psteel.x;
                            }
                            num1++;
                        }
                    }
                }
                // Group labels are drawn only without rotation; each leader rises from the tracked
                // point to a shelf 35 units up and 40 long, with "symbol×count" above the shelf.
                if (Math.Abs(rotation) <= 0.001)
                {
                    // The tracked point is a circle's top-left corner, so half of wls is added
                    // toward a centre; the second group adds half of wrs. The leaders use the last
                    // assigned pen, blue once any bar circle has been drawn.
                    pA.x += wls * 0.5;
                    pA.y += wls * 0.5;
                    graphics0.DrawLine(drawPen,
        (float)(pA.x), (float)(pA.y),
        (float)(pA.x + 10), (float)(pA.y - 35));
                    graphics0.DrawLine(drawPen,
                        (float)(pA.x + 10), (float)(pA.y - 35),
                        (float)(pA.x + 50), (float)(pA.y - 35));
                    graphics0.DrawString(sScheme.aBar.symbol + "×" + numTemp.ToString("D"),
                        drawFont, drawBrush, (float)(pA.x + 8), (float)(pA.y - 55));

                    pO.x += wrs * 0.5;
                    pO.y += wrs * 0.5;

                    graphics0.DrawLine(drawPen,
        (float)(pO.x), (float)(pO.y),
        (float)(pO.x + 10), (float)(pO.y - 35));
                    graphics0.DrawLine(drawPen,
                        (float)(pO.x + 10), (float)(pO.y - 35),
                        (float)(pO.x + 50), (float)(pO.y - 35));
                    graphics0.DrawString(sScheme.oBar.symbol + "×" + num1.ToString("D"),
                        drawFont, drawBrush, (float)(pO.x + 8), (float)(pO.y - 55));
                }

            }


            // Four white bars of the whs diameter sit on the top and bottom bar rows at half the x
            // of the left block's inner bar column and at the mirrored x on the right.
            x1 = (-p1.x + lyLength - pointmoveLength - wls - whs) * 0.5;
            y1 = h * -0.5 + pointmoveLength;
            x2 = (-p1.x + lyLength - pointmoveLength - wls - whs) * -0.5;
            y2 = p1.y - pointmoveLength - whs;
            drawPen = new Pen(Color.White);
            drawBrush = new SolidBrush(Color.White);
            graphics0.DrawEllipse(drawPen, (float)(x1), (float)(y1), (float)(whs), (float)whs);
            drawPen = new Pen(Color.White);
            drawBrush = new SolidBrush(Color.White);
            graphics0.DrawEllipse(drawPen, (float)(x2), (float)(y1), (float)(whs), (float)whs);
            drawPen = new Pen(Color.White);
            drawBrush = new SolidBrush(Color.White);
            graphics0.DrawEllipse(drawPen, (float)(x2), (float)(y2), (float)(whs), (float)whs);
            drawPen = new Pen(Color.White);
            drawBrush = new SolidBrush(Color.White);
            graphics0.DrawEllipse(drawPen, (float)(x1), (float)(y2), (float)(whs), (float)whs);

            // The leader and count label for the lineNum1 99 bars are drawn only with a scheme and
            // no rotation, using the white pen and brush just assigned.
            if (sScheme != null && rotation == 0)
            {
                graphics0.DrawLine(drawPen,
       (float)(x1 + whs * 0.5), (float)(y1 + whs * 0.5),
       (float)(x1 + 10), (float)(y1 - 35));
                graphics0.DrawLine(drawPen,
                    (float)(x1 + 10), (float)(y1 - 35),
                    (float)(x1 + 50), (float)(y1 - 35));
                graphics0.DrawString(archRModel.hSBarModel.symbol + "×" + num99.ToString("D"),
                    drawFont, drawBrush, (float)(x1 + 8), (float)(y1 - 55));
            }

            // Drops the wall rotation before the dimensions, which are laid out in the plain
            // centred frame.
            graphics0.ResetTransform();
            graphics0.TranslateTransform(
                (float)(graphics0.VisibleClipBounds.Width * 0.5),
                (float)(graphics0.VisibleClipBounds.Height * 0.5));



            // Dimensions and axes are drawn only for rotation below 1e-7, which includes negative
            // rotations.
            if (rotation < 0.0000001)
            {
                //绘轴
                double axesOffset = 0;
                // The start points are the left end and the bottom face, which is positive screen
                // y; the hw-prefixed values describe the right face from top to bottom.
                double xStart = -p2.x / 2, yStart = p4.y / 2 + axesOffset;
                double xEnd = p2.x / 2, yEnd = p4.y / 2 + axesOffset;
                double hwxStart = p2.x / 2, hwyStart = -p4.y / 2 + axesOffset * -1;
                double hwxEnd = p2.x / 2, hwyEnd = p4.y / 2 + axesOffset;
                // Two ly dimensions under the end blocks, labelled with the model ly rather than
                // the drawn length.
                drawTaggleingLine(graphics0, (float)xStart, (float)yStart, (float)(xStart + lyLength), (float)yEnd, (int)archRModel.baseGeometry.ly, true);
                drawTaggleingLine(graphics0, (float)(xEnd - lyLength), (float)yStart, (float)xEnd, (float)yEnd, (int)archRModel.baseGeometry.ly, true);
                // Overall dimension 12 units below the ly ones: it spans the drawn length but
                // prints the model hw, so it gives the real length of the shortened drawing.
                drawTaggleingLine(graphics0, (float)xStart, (float)(yStart + 12), (float)xEnd, (float)(yEnd + 12), (int)wh, "hw", true);
                // bw runs along the right face, with its label to the right.
                drawTaggleingLine(graphics0, (float)hwxStart, (float)hwyStart, (float)hwxEnd, (float)hwyEnd, (int)wb, "bw", false);
                // Axis glyph at wc scaled by steelratio with y negated; the helper leaves its own
                // transform set, so the reset that follows is needed.
                drawRotateM3M2Axes(graphics0, rotation, (float)(archRModel.wc.x * steelratio), (float)(-archRModel.wc.y * steelratio));
                // getCenterDelta runs before centerDelta is read; its negation, scaled and with y
                // flipped, places the XY glyph.
                archRModel.getCenterDelta();
                double sx = -archRModel.centerDelta.x;
                double sy = -archRModel.centerDelta.y;
                drawRotateXYAxes(graphics0, 0, sx * steelratio, -sy * steelratio);
            }
            graphics0.ResetTransform();
            graphics0.TranslateTransform(
                (float)(graphics0.VisibleClipBounds.Width * 0.5),
                (float)(graphics0.VisibleClipBounds.Height * 0.5));
        }


        /// <summary>
        /// Draws each circular bar of the scheme as a filled dot centred at its centre times
        /// (xzoom, yzoom), blue when IsABar is set and black otherwise; non-circular types are
        /// skipped. It draws under the caller's transform and does not change it. Any exception
        /// ends the loop and is swallowed, keeping the dots drawn so far.
        /// </summary>
        public static void drawRebar(Graphics graphics0,
            SteelSchemeModel sScheme,
            double xzoom, double yzoom,
            double dAngle = 0, double dMoveX = 0, double dMoveY = 0)
        {
            try
            {
                Pen drawPen = new Pen(Color.Black);
                Font drawFont = new System.Drawing.Font("宋体", 9);
                SolidBrush drawBrush = new SolidBrush(Color.Black);

                double zoomX, zoomY;

                zoomX = xzoom;
                zoomY = yzoom;
                // Half of xzoom turns a diameter into a scaled radius; a diameter of 20 at xzoom
                // 0.5 gives 5, plus 1 makes 6, and the +1 gives every dot a radius of at least 1.
                // Only the centre's y uses yzoom, so a negative yzoom, as drawTShapeBeam passes,
                // flips positions without changing sizes.
                double rzoom = zoomX * 0.50;
                for (int i = 0; i < sScheme.steel.Count; i++)
                {
                    //千万注意：用GDI+坐标轴，需要加负号（Y轴坐标方向向下）
                    //同时绘制位置标注时，需要注意这一点
                    if (sScheme.steel[i].steelType == 0)
                    {
                        //按圆形计算
                        double steelRSize = 0;
                        SteelCircleModel scircle = (SteelCircleModel)sScheme.steel[i];
                        steelRSize = scircle.sbm.Diameter * rzoom + 1;
                        {
                            drawPen = new Pen(Color.White);
                            drawBrush = new SolidBrush(Color.White);
                            if (scircle.IsABar)
                            {
                                drawPen = new Pen(Color.Blue);
                                drawBrush = new SolidBrush(Color.Blue);
                            }
                            else
                            {
                                drawBrush = new SolidBrush(Color.Black);
                                drawPen = new Pen(Color.Black);
                            }
                            // The ellipse box is centred on the scaled centre by subtracting the
                            // radius from both coordinates.
                            graphics0.FillEllipse(drawBrush, (float)(sScheme.steel[i].steelCenter.x * zoomX - steelRSize), (float)(sScheme.steel[i].steelCenter.y * zoomY - steelRSize), (float)(steelRSize * 2), (float)(steelRSize * 2));

                        }

                    }
                }
            }
            catch (Exception e2)
            {

            }
        }

        /// <summary>
        /// Draws a T-beam section fitted to the canvas: outline, bars through drawRebar, optional
        /// leader labels for the aBar and oBar groups, five dimensions, four lettered area markers
        /// and both axis glyphs. One pair of offsets moves the outline's bounding-box centre to the
        /// canvas centre, and every later mark reuses it. Any exception is swallowed, which also
        /// skips the final transform reset.
        /// </summary>
        public static void drawTShapeBeam(Graphics graphics0,
            ArchTshapedBeamModel archTBModel,
            SteelSchemeModel sScheme,
            bool drawSteelTag)
        {
            try
            {
                Pen drawPen = new Pen(Color.Black);
                Font drawFont = new System.Drawing.Font("宋体", 9);
                SolidBrush drawBrush = new SolidBrush(Color.Black);

                PointModel p1 = new PointModel();
                PointModel p2 = new PointModel();
                //获取用于计算标注的四个顶点坐标：不受旋转影响
                //p1,p2需要保留，用于标注
                archTBModel.baseGeometry.getPointList();
                // width and height are p1 minus p2, so findRect is expected to leave the larger
                // corner in p1.
                archTBModel.baseGeometry.findRect(p1, p2);
                double width = p1.x - p2.x;
                double height = p1.y - p2.y;
                double x = 0d, y = 0d;
                x = 0;
                y = 0;

                graphics0.ResetTransform();

                //平移：
                //上下形心对齐
                graphics0.TranslateTransform(
                    (float)(graphics0.VisibleClipBounds.Width * 0.5),
                    (float)(graphics0.VisibleClipBounds.Height * 0.5));

                //获取缩放
                double zoomX = graphics0.VisibleClipBounds.Width / width;
                double zoomY = graphics0.VisibleClipBounds.Height / height;
                // Each axis's fit ratio is computed and the smaller is used for both, so the
                // section keeps its shape.
                double zoomc = zoomX < zoomY ? zoomX : zoomY;
                // 75% of the fit, with y scaled negatively so model y up becomes screen y down.
                zoomX = zoomc * 0.75;
                zoomY = zoomc * -0.75;
                // y holds the horizontal offset and x the vertical one. They move the bounding-box
                // centre to the origin: with corners (400, 600) and (-200, 0) and a fit of 0.5, y
                // = -50 and x = 150, so the centre (100, 300) lands on (0, 0).
                y = (p1.x + p2.x) * -0.5 * zoomX;
                x = (p1.y + p2.y) * -0.5 * zoomY;
                //绘制截面外边框
                for (int i = 0; i < archTBModel.baseGeometry.pointList.Count; i++)
                {
                    int startPoint = i;
                    // The modulo wraps the last vertex back to the first, closing the outline.
                    int endPoint = (i + 1) % archTBModel.baseGeometry.pointList.Count;
                    graphics0.DrawLine(drawPen,
                        (float)(archTBModel.baseGeometry.pointList[startPoint].x * zoomX + y),
                       (float)(archTBModel.baseGeometry.pointList[startPoint].y * zoomY + x),
                        (float)(archTBModel.baseGeometry.pointList[endPoint].x * zoomX + y),
                         (float)(archTBModel.baseGeometry.pointList[endPoint].y * zoomY + x));
                }

                if (sScheme != null)
                {
                    // drawRebar draws at the bar centres alone, so the outline's offsets are
                    // put into the transform while it runs.
                    graphics0.TranslateTransform((float)y, (float)x);
                    drawRebar(graphics0,
                      sScheme,
                       zoomX, zoomY,
                      y, x, 0.0);
                    graphics0.TranslateTransform((float)-y, (float)-x);
                }

                // Reading steel[0] needs at least one bar; with none, the exception ends the
                // drawing.
                if (drawSteelTag && sScheme != null)
                {
                    double AStartX, AStartY, BStartX, BStartY;
                    int numofStartAA;
                    AStartX = sScheme.steel[0].steelCenter.x;
                    AStartY = sScheme.steel[0].steelCenter.y;
                    numofStartAA = sScheme.steel.Count;
                    BStartX = 0;
                    BStartY = 0;
                    // The B anchor becomes the last bar in list order with lineNum1 99 and stays
                    // at the model origin if there is none. Every bar is cast to SteelCircleModel
                    // here.
                    for (int k = 0; k < numofStartAA; k++)
                    {
                        if (((SteelCircleModel)sScheme.steel[k]).lineNum1 == 99)
                        {
                            BStartX = sScheme.steel[k].steelCenter.x;
                            BStartY = sScheme.steel[k].steelCenter.y;
                        }
                    }

                    //优化初始点位置
                    for (int k = 0; k < numofStartAA; k++)
                    {
                        // Scanning in list order, each bar at or above the highest y so far raises
                        // AStartY and, if its x is positive, replaces AStartX when smaller or when
                        // AStartX is still negative; the result depends on list order, not only on
                        // positions.
                        if (sScheme.steel[k].steelCenter.y >= AStartY)
                        {
                            AStartY = sScheme.steel[k].steelCenter.y;
                            if (sScheme.steel[k].steelCenter.x > 0)
                            {
                                if (sScheme.steel[k].steelCenter.x < AStartX ||
                                    AStartX < 0)
                                {
                                    AStartX = sScheme.steel[k].steelCenter.x;
                                }
                            }
                        }
                    }
                    // Anchors move to drawing coordinates with the same zoom and offsets as the
                    // outline.
                    AStartX = AStartX * zoomX + y; AStartY = AStartY * zoomY + x;
                    BStartX = BStartX * zoomX + y; BStartY = BStartY * zoomY + x;
                    //统一配筋,画钢筋的名称标注           中筋(AX2ф16),下筋(BX5ф22)          
                    graphics0.DrawLine(drawPen,
                        (float)(AStartX), (float)(AStartY),
                        (float)(AStartX - 15), (float)(AStartY - 40));
                    graphics0.DrawLine(drawPen,
                        (float)(AStartX - 15), (float)(AStartY - 40),
                        (float)(AStartX - 60), (float)(AStartY - 40));
                    // The A leader rises up and to the left to a shelf 40 units up and 45 long;
                    // aBarNum with the aBar symbol is written with its top 20 above the shelf.
                    graphics0.DrawString(sScheme.aBar.symbol + "×" + sScheme.aBarNum.ToString("D"),
                        drawFont, drawBrush, (float)(AStartX - 60), (float)(AStartY - 40 - 20));

                    // The B leader drops 30 units down and left instead, and only when eBarNum is
                    // positive.
                    if (sScheme.eBarNum > 0)
                    {
                        graphics0.DrawLine(drawPen,
                       (float)(BStartX), (float)(BStartY),
                       (float)(BStartX - 15), (float)(BStartY + 30));
                        graphics0.DrawLine(drawPen,
                            (float)(BStartX - 15), (float)(BStartY + 30),
                            (float)(BStartX - 50), (float)(BStartY + 30));
                        graphics0.DrawString(sScheme.oBar.symbol + "×" + sScheme.eBarNum.ToString("D"),
                            drawFont, drawBrush, (float)(BStartX - 55), (float)(BStartY + 10));
                    }
                }
                //绘制相关标注
                List<PointModel> pointlist = new List<PointModel>();
                PointModel ptemp = new PointModel();
                // Turns the outline's own points back to the base orientation in place, so the
                // vertex indices below mean the same corners for every geometryAngle; the outline
                // is not turned forward again in this method.
                alternateBoundaryCoordinateClockwise(archTBModel.baseGeometry.geometryAngle,
                archTBModel.baseGeometry.pointList);
                // Entries 0 to 5 are the ends of five dimensions in turn, l1, b, l2, h and f, each
                // consecutive pair sharing an x or a y so drawTaggleLine sees an axis-aligned
                // segment. Entry 0 takes vertex 2's x at vertex 4's y.
                ptemp.x = archTBModel.baseGeometry.pointList[2].x;
                ptemp.y = archTBModel.baseGeometry.pointList[4].y;
                pointlist.Add(ptemp.clone());
                ptemp.x = archTBModel.baseGeometry.pointList[4].x;
                ptemp.y = archTBModel.baseGeometry.pointList[4].y;
                pointlist.Add(ptemp.clone());

                ptemp.x = archTBModel.baseGeometry.pointList[5].x;
                ptemp.y = archTBModel.baseGeometry.pointList[5].y;
                pointlist.Add(ptemp.clone());
                // Entry 3 takes vertex 7's x at vertex 5's y, closing the l2 span; entries 3 and 4
                // then share x for h.
                ptemp.x = archTBModel.baseGeometry.pointList[7].x;
                ptemp.y = archTBModel.baseGeometry.pointList[5].y;
                pointlist.Add(ptemp.clone());

                ptemp.x = archTBModel.baseGeometry.pointList[7].x;
                ptemp.y = archTBModel.baseGeometry.pointList[7].y;
                pointlist.Add(ptemp.clone());

                ptemp.x = archTBModel.baseGeometry.pointList[0].x;
                ptemp.y = archTBModel.baseGeometry.pointList[0].y;
                pointlist.Add(ptemp.clone());



                // Entries 6 to 9 are centres for the area markers A to D. 25 / zoomX converts 25
                // drawing units into model units, so after scaling the marker sits 25 units from
                // the vertex on screen whatever the zoom.
                ptemp.x = archTBModel.baseGeometry.pointList[1].x + 25 / zoomX;
                ptemp.y = (archTBModel.baseGeometry.pointList[1].y + archTBModel.baseGeometry.pointList[2].y) * 0.5;
                pointlist.Add(ptemp.clone());

                ptemp.x = archTBModel.baseGeometry.pointList[0].x - 25 / zoomX;
                ptemp.y = (archTBModel.baseGeometry.pointList[0].y + archTBModel.baseGeometry.pointList[7].y) * 0.5;
                pointlist.Add(ptemp.clone());

                ptemp.x = (archTBModel.baseGeometry.pointList[3].x + archTBModel.baseGeometry.pointList[6].x) * 0.5;
                ptemp.y = (archTBModel.baseGeometry.pointList[2].y + archTBModel.baseGeometry.pointList[1].y) * 0.5;
                pointlist.Add(ptemp.clone());

                // zoomY is negative, so subtracting 25 / zoomY adds model height: with zoomY -0.5
                // it adds 50, which is 25 units up on screen.
                ptemp.x = (archTBModel.baseGeometry.pointList[5].x + archTBModel.baseGeometry.pointList[4].x) * 0.5;
                ptemp.y = archTBModel.baseGeometry.pointList[4].y - 25 / zoomY;
                pointlist.Add(ptemp.clone());
                //画标注之前的预处理
                alternateBoundaryCoordinate(archTBModel.baseGeometry.geometryAngle, pointlist);
                //调整到以截面中心为原点的坐标后，开始放缩到画图坐标系
                //直接采用缩放倍率
                for (int i7 = 0; i7 < pointlist.Count; i7++)
                {
                    // After the points are turned forward to the section's orientation they are
                    // scaled here; the offsets y and x are added when drawing.
                    pointlist[i7].x *= zoomX;
                    pointlist[i7].y *= zoomY;
                }

                // The cases differ only in which side each dimension's label goes; geometryAngle
                // values other than 0 to 3 draw no dimensions but still draw the markers and axes.
                int ift = archTBModel.baseGeometry.geometryAngle;
                switch (ift)
                {
                    case 0:
                        drawTaggleLine(graphics0, (float)(pointlist[0].x + y), (float)(pointlist[0].y + x), (float)(pointlist[1].x + y), (float)(pointlist[1].y + x),
                           (int)archTBModel.baseGeometry.lfwidth, "l1", true);
                        drawTaggleLine(graphics0, (float)(pointlist[1].x + y), (float)(pointlist[1].y + x), (float)(pointlist[2].x + y), (float)(pointlist[2].y + x),
                            (int)archTBModel.baseGeometry.bwidth, "b", true);
                        drawTaggleLine(graphics0, (float)(pointlist[2].x + y), (float)(pointlist[2].y + x), (float)(pointlist[3].x + y), (float)(pointlist[3].y + x),
                            (int)archTBModel.baseGeometry.rfwidth, "l2", true);
                        drawTaggleLine(graphics0, (float)(pointlist[3].x + y), (float)(pointlist[3].y + x), (float)(pointlist[4].x + y), (float)(pointlist[4].y + x),
                            (int)archTBModel.baseGeometry.bheight, "h", false);
                        drawTaggleLine(graphics0, (float)(pointlist[4].x + y), (float)(pointlist[4].y + x), (float)(pointlist[5].x + y), (float)(pointlist[5].y + x),
                            (int)archTBModel.baseGeometry.fheight, "f", false);
                        break;
                    case 1:
                        drawTaggleLine(graphics0, (float)(pointlist[0].x + y), (float)(pointlist[0].y + x), (float)(pointlist[1].x + y), (float)(pointlist[1].y + x),
                            (int)archTBModel.baseGeometry.lfwidth, "l1", false);
                        drawTaggleLine(graphics0, (float)(pointlist[1].x + y), (float)(pointlist[1].y + x), (float)(pointlist[2].x + y), (float)(pointlist[2].y + x),
                            (int)archTBModel.baseGeometry.bwidth, "b", false);
                        drawTaggleLine(graphics0, (float)(pointlist[2].x + y), (float)(pointlist[2].y + x), (float)(pointlist[3].x + y), (float)(pointlist[3].y + x),
                             (int)archTBModel.baseGeometry.rfwidth, "l2", false);
                        drawTaggleLine(graphics0, (float)(pointlist[3].x + y), (float)(pointlist[3].y + x), (float)(pointlist[4].x + y), (float)(pointlist[4].y + x),
                            (int)archTBModel.baseGeometry.bheight, "h", false);
                        drawTaggleLine(graphics0, (float)(pointlist[4].x + y), (float)(pointlist[4].y + x), (float)(pointlist[5].x + y), (float)(pointlist[5].y + x),
                            (int)archTBModel.baseGeometry.fheight, "f", false);
                        break;
                    case 2:
                        drawTaggleLine(graphics0, (float)(pointlist[0].x + y), (float)(pointlist[0].y + x), (float)(pointlist[1].x + y), (float)(pointlist[1].y + x),
                            (int)archTBModel.baseGeometry.lfwidth, "l1", false);
                        drawTaggleLine(graphics0, (float)(pointlist[1].x + y), (float)(pointlist[1].y + x), (float)(pointlist[2].x + y), (float)(pointlist[2].y + x),
                           (int)archTBModel.baseGeometry.bwidth, "b", false);
                        drawTaggleLine(graphics0, (float)(pointlist[2].x + y), (float)(pointlist[2].y + x), (float)(pointlist[3].x + y), (float)(pointlist[3].y + x),
                            (int)archTBModel.baseGeometry.rfwidth, "l2", false);
                        drawTaggleLine(graphics0, (float)(pointlist[3].x + y), (float)(pointlist[3].y + x), (float)(pointlist[4].x + y), (float)(pointlist[4].y + x),
                            (int)archTBModel.baseGeometry.bheight, "h", true);
                        drawTaggleLine(graphics0, (float)(pointlist[4].x + y), (float)(pointlist[4].y + x), (float)(pointlist[5].x + y), (float)(pointlist[5].y + x),
                            (int)archTBModel.baseGeometry.fheight, "f", true);
                        break;
                    case 3:
                        drawTaggleLine(graphics0, (float)(pointlist[0].x + y), (float)(pointlist[0].y + x), (float)(pointlist[1].x + y), (float)(pointlist[1].y + x),
                           (int)archTBModel.baseGeometry.lfwidth, "l1", true);
                        drawTaggleLine(graphics0, (float)(pointlist[1].x + y), (float)(pointlist[1].y + x), (float)(pointlist[2].x + y), (float)(pointlist[2].y + x),
                           (int)archTBModel.baseGeometry.bwidth, "b", true);
                        drawTaggleLine(graphics0, (float)(pointlist[2].x + y), (float)(pointlist[2].y + x), (float)(pointlist[3].x + y), (float)(pointlist[3].y + x),
                            (int)archTBModel.baseGeometry.rfwidth, "l2", true);
                        drawTaggleLine(graphics0, (float)(pointlist[3].x + y), (float)(pointlist[3].y + x), (float)(pointlist[4].x + y), (float)(pointlist[4].y + x),
                            (int)archTBModel.baseGeometry.bheight, "h", true);
                        drawTaggleLine(graphics0, (float)(pointlist[4].x + y), (float)(pointlist[4].y + x), (float)(pointlist[5].x + y), (float)(pointlist[5].y + x),
                            (int)archTBModel.baseGeometry.fheight, "f", true);
                        break;
                }

                // Markers use the same offsets as the outline.
                drawArea(graphics0, pointlist[6].x + y, pointlist[6].y + x, "A");
                drawArea(graphics0, pointlist[7].x + y, pointlist[7].y + x, "B");
                drawArea(graphics0, pointlist[8].x + y, pointlist[8].y + x, "C");
                drawArea(graphics0, pointlist[9].x + y, pointlist[9].y + x, "D");

                // calwc runs before wc is read for the M3M2 glyph.
                archTBModel.calwc();
                // wc is scaled like the outline, with the negative zoomY flipping its y.
                drawRotateM3M2Axes(graphics0, 0.0, (float)(y + archTBModel.wc.x * zoomX), (float)(x + archTBModel.wc.y * zoomY));
                // The XY glyph goes at the canvas centre, which is the outline's bounding-box
                // centre.
                drawRotateXYAxes(graphics0, (float)0, (float)0, 0.0);

                // Both glyph helpers leave their own transform set; this puts back the plain
                // centred translation.
                graphics0.ResetTransform();
                graphics0.TranslateTransform(
                    (float)(graphics0.VisibleClipBounds.Width * 0.5),
                    (float)(graphics0.VisibleClipBounds.Height * 0.5));
            }
            catch (Exception e2)
            {

            }


        }
        /// <summary>
        /// Draws every grid of the project whose m_GridSys equals gridSys: two lines, a circle and
        /// the grid's m_ID text, all with model y negated and under the caller's transform.
        /// </summary>
        public static void drawGrid(Graphics graphics0, Project project, string gridSys)
        {

            Pen drawPen = new Pen(Color.Red, 2);
            Font drawFont = new System.Drawing.Font("黑体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            foreach (Grid grid in project.m_grids)
            {
                if (grid.m_GridSys == gridSys)
                {
                    PointModel p1 = grid.m_Start;
                    PointModel p2 = grid.m_End;
                    // The two lines run from m_Start to m_End and from m_p1 to m_p2.
                    graphics0.DrawLine(drawPen, (float)p1.x, (float)(-p1.y), (float)p2.x, (float)(-p2.y));

                    PointModel p3 = grid.m_p1;
                    PointModel p4 = grid.m_p2;
                    graphics0.DrawLine(drawPen, (float)p3.x, (float)(-p3.y), (float)p4.x, (float)(-p4.y));

                    // p_circle is used as the circle's bounding-box corner, with D_circle as both
                    // width and height.
                    graphics0.DrawEllipse(drawPen,
                        (float)(grid.p_circle.x), (float)(-grid.p_circle.y), (float)(grid.D_circle), (float)(grid.D_circle));

                    graphics0.DrawString(grid.m_ID,
                        drawFont, drawBrush, (float)(grid.p_mark.x), (float)(-grid.p_mark.y));


                }
            }

        }

        /// <summary>
        /// Draws a column's outline from scalepointList, taking as many points as the section's
        /// geometry has vertices, so scalepointList must be at least that long. Circle sections
        /// draw nothing here; other shapes are drawn as a closed outline with y negated, under the
        /// caller's transform.
        /// </summary>
        public static void drawPlanGraph(Graphics graphics0, UnitModel column,
          List<PointModel> scalepointList,
          double scaleFact)
        {
            Pen pen = new Pen(Color.Black);
            Font font = new System.Drawing.Font("黑体", 9);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            GeometryModel geometryModel = column.section.getGeometry(column.section);
            List<PointModel> peojectList = new List<PointModel>();
            PointModel p0 = new PointModel();
            PointModel p1 = new PointModel();
            for (int i = 0; i < geometryModel.pointList.Count; i++)
            {
                peojectList.Add(new PointModel(scalepointList[i]));
            }
            if (column.section.borderType == BorderType.Circle)
            { }
            else
            {
                for (int i = 0; i < peojectList.Count; i++)
                {
                    // The last vertex is joined back to the first to close the outline.
                    if (i != peojectList.Count - 1)
                    {
                        p0 = peojectList[i];
                        p1 = peojectList[i + 1];
                    }
                    else
                    {
                        p0 = peojectList[i];
                        p1 = peojectList[0];
                    }
                    graphics0.DrawLine(pen,
                      (float)(p0.x), (float)(-p0.y),
                    (float)(p1.x), (float)(-p1.y));
                }
            }
        }
        //抽出某个梁的配筋信息，
        //botRebar真表示获取底筋信息，为假表示获取面筋信息
        public static string GetBeamRebar(UnitModel column, SteelSchemeModel sScheme, bool botRebar)
        {
            // Builds the reinforcement text for one beam face, top when botRebar is false and
            // bottom when true: count, grade prefix and diameter for the largest size, then "+"
            // and the same for the second-largest size if present. Bars with y above 0 are top,
            // below 0 bottom, and bars exactly at 0 are ignored. Every bar is cast to
            // SteelCircleModel, and an empty scheme gives an empty string.
            List<SteelCircleModel> topRebars = new List<SteelCircleModel>();
            List<SteelCircleModel> botRebars = new List<SteelCircleModel>();
            // Sizes start at 0, so a face with no bars keeps 0 and produces no text.
            double maxSizeOfTopRebars = 0.0;
            double secMaxSizeOfTopRebars = 0.0;
            double maxSizeOfBotRebars = 0.0;
            double secMaxSizeOfBotRebars = 0.0;
            //搜集南北面筋，且统计合适规格
            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                SteelCircleModel temSteelCircleModel = (SteelCircleModel)sScheme.steel[i];
                if (temSteelCircleModel.steelCenter.y > 0)
                {
                    topRebars.Add((SteelCircleModel)temSteelCircleModel.clone());
                    maxSizeOfTopRebars = Math.Max(maxSizeOfTopRebars, temSteelCircleModel.sbm.Diameter);
                }
                else if (temSteelCircleModel.steelCenter.y < 0)
                {
                    botRebars.Add((SteelCircleModel)temSteelCircleModel.clone());
                    maxSizeOfBotRebars = Math.Max(maxSizeOfBotRebars, temSteelCircleModel.sbm.Diameter);
                }
            }

            // The second pass finds the largest diameter strictly below each face's maximum; if
            // every bar on a face shares one size it stays 0.
            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                SteelCircleModel temSteelCircleModel = (SteelCircleModel)sScheme.steel[i];
                if (temSteelCircleModel.steelCenter.y > 0 && temSteelCircleModel.sbm.Diameter < maxSizeOfTopRebars)
                {
                    secMaxSizeOfTopRebars = Math.Max(secMaxSizeOfTopRebars, temSteelCircleModel.sbm.Diameter);
                }
                else if (temSteelCircleModel.steelCenter.y < 0 && temSteelCircleModel.sbm.Diameter < maxSizeOfBotRebars)
                {
                    secMaxSizeOfBotRebars = Math.Max(secMaxSizeOfBotRebars, temSteelCircleModel.sbm.Diameter);
                }

            }

            //提取单条梁的配筋名称
            string sRebar = "";
            //存储当前的外钢筋名称
            string[] setRebarName = new string[8] { "HPB300", "HRB335", "HRBF335", "HRB400", "HRBF400", "RRB400", "HRB500", "HRBF500" };
            // rebarName is indexed in parallel with the grade names above: the first bar's
            // material symbol picks the prefix, so HRB400 gives "C". An unmatched symbol leaves
            // the prefix empty, and the first bar's grade is used for the whole text.
            string[] rebarName = new string[8] { "Φ", "B", "BF", "C", "CF", "C", "D", "DF" };
            string rName = "";
            if (sScheme.steel.Count > 0)
            {
                SteelCircleModel temSteelCircleModel = (SteelCircleModel)sScheme.steel[0];
                for (int i = 0; i < rebarName.Length; i++)
                {
                    if (temSteelCircleModel.steelMaterial.symbol == setRebarName[i])
                    {
                        rName = rebarName[i];
                        break;
                    }
                }
                //面筋
                if (!botRebar)
                {
                    List<SteelCircleModel> maxTops = new List<SteelCircleModel>();
                    List<SteelCircleModel> secTops = new List<SteelCircleModel>();
                    for (int i = 0; i < topRebars.Count; i++)
                    {
                        temSteelCircleModel = topRebars[i];
                        // Sizes are matched within 0.001; bars of a third or smaller size fall
                        // into neither list and are not counted.
                        if (Math.Abs(temSteelCircleModel.sbm.Diameter - maxSizeOfTopRebars) < 0.001)
                        {
                            maxTops.Add((SteelCircleModel)temSteelCircleModel.clone());
                        }
                        else if (Math.Abs(temSteelCircleModel.sbm.Diameter - secMaxSizeOfTopRebars) < 0.001)
                        {
                            secTops.Add((SteelCircleModel)temSteelCircleModel.clone());
                        }
                    }
                    // Example: top bars of 25, 25, 25, 20 and 20 with prefix C give "3C25+2C20",
                    // and one size only gives "3C25". "f0" rounds the diameter to a whole number.
                    if (maxTops.Count > 0 && secTops.Count == 0)
                    {
                        sRebar = maxTops.Count.ToString("D") + rName + maxSizeOfTopRebars.ToString("f0");
                    }
                    else if (secTops.Count > 0 && maxTops.Count == 0)
                    {
                        sRebar = secTops.Count.ToString("D") + rName + secMaxSizeOfTopRebars.ToString("f0");
                    }
                    else if (maxTops.Count > 0 && secTops.Count > 0)
                    {
                        sRebar = maxTops.Count.ToString("D") + rName + maxSizeOfTopRebars.ToString("f0");
                        sRebar += "+" + secTops.Count.ToString("D") + rName + secMaxSizeOfTopRebars.ToString("f0");
                    }
                }
                //底筋
                else
                {
                    // The bottom face uses the same grouping and format.
                    List<SteelCircleModel> maxBots = new List<SteelCircleModel>();
                    List<SteelCircleModel> secBots = new List<SteelCircleModel>();
                    for (int i = 0; i < botRebars.Count; i++)
                    {
                        temSteelCircleModel = botRebars[i];
                        if (Math.Abs(temSteelCircleModel.sbm.Diameter - maxSizeOfBotRebars) < 0.001)
                        {
                            maxBots.Add((SteelCircleModel)temSteelCircleModel.clone());
                        }
                        else if (Math.Abs(temSteelCircleModel.sbm.Diameter - secMaxSizeOfBotRebars) < 0.001)
                        {
                            secBots.Add((SteelCircleModel)temSteelCircleModel.clone());
                        }
                    }

                    if (maxBots.Count > 0 && secBots.Count == 0)
                    {
                        sRebar = maxBots.Count.ToString("D") + rName + maxSizeOfBotRebars.ToString("f0");
                    }
                    else if (secBots.Count > 0 && maxBots.Count == 0)
                    {
                        sRebar = secBots.Count.ToString("D") + rName + secMaxSizeOfBotRebars.ToString("f0");
                    }
                    else if (maxBots.Count > 0 && secBots.Count > 0)
                    {
                        sRebar = maxBots.Count.ToString("D") + rName + maxSizeOfBotRebars.ToString("f0");
                        sRebar += "+" + secBots.Count.ToString("D") + rName + secMaxSizeOfBotRebars.ToString("f0");
                    }
                }
            }

            return sRebar;
        }

        /// <summary>
        /// Draws leader labels for a rectangular beam's bars, one per size group: the largest and
        /// second-largest diameters on the top face and on the bottom face, grouped as in
        /// GetBeamRebar. Positions are model coordinates times zoom with y negated, and the
        /// transform is left as it is, so the caller's transform must put the section centre at the
        /// origin.
        /// </summary>
        public static void DrawRecBeamRebarMark(Graphics graphics0,
            ArchRectangleBeamModel archRBModel, SteelSchemeModel sScheme, double zoom)
        {


            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            List<SteelCircleModel> topRebars = new List<SteelCircleModel>();
            List<SteelCircleModel> botRebars = new List<SteelCircleModel>();


            double maxSizeOfTopRebars = 0.0;
            double secMaxSizeOfTopRebars = 0.0;
            double maxSizeOfBotRebars = 0.0;
            double secMaxSizeOfBotRebars = 0.0;
            //搜集南北面筋，且统计合适规格
            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                SteelCircleModel temSteelCircleModel = (SteelCircleModel)sScheme.steel[i];
                if (temSteelCircleModel.steelCenter.y > 0)
                {
                    topRebars.Add((SteelCircleModel)temSteelCircleModel.clone());
                    maxSizeOfTopRebars = Math.Max(maxSizeOfTopRebars, temSteelCircleModel.sbm.Diameter);
                }
                else if (temSteelCircleModel.steelCenter.y < 0)
                {
                    botRebars.Add((SteelCircleModel)temSteelCircleModel.clone());
                    maxSizeOfBotRebars = Math.Max(maxSizeOfBotRebars, temSteelCircleModel.sbm.Diameter);
                }
            }

            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                SteelCircleModel temSteelCircleModel = (SteelCircleModel)sScheme.steel[i];
                if (temSteelCircleModel.steelCenter.y > 0 && temSteelCircleModel.sbm.Diameter < maxSizeOfTopRebars)
                {
                    secMaxSizeOfTopRebars = Math.Max(secMaxSizeOfTopRebars, temSteelCircleModel.sbm.Diameter);
                }
                else if (temSteelCircleModel.steelCenter.y < 0 && temSteelCircleModel.sbm.Diameter < maxSizeOfBotRebars)
                {
                    secMaxSizeOfBotRebars = Math.Max(secMaxSizeOfBotRebars, temSteelCircleModel.sbm.Diameter);
                }

            }

            //抽取南北面筋的合适规格
            List<SteelCircleModel> maxTops = new List<SteelCircleModel>();
            List<SteelCircleModel> secTops = new List<SteelCircleModel>();
            // Top-face groups: bars matching the largest size within 0.001, else the second size.
            for (int i = 0; i < topRebars.Count; i++)
            {
                SteelCircleModel tempscm = topRebars[i];
                if (Math.Abs(tempscm.sbm.Diameter - maxSizeOfTopRebars) < 0.001)
                {
                    maxTops.Add((SteelCircleModel)tempscm.clone());
                }
                else if (Math.Abs(tempscm.sbm.Diameter - secMaxSizeOfTopRebars) < 0.001)
                {
                    secTops.Add((SteelCircleModel)tempscm.clone());
                }
            }

            //抽取南北面筋的合适规格

            double Tx = 0.0, Ty = 0.0, Tx1 = 0.0;
            // Ty1 ends as the highest y among the largest-size top bars; starting at 0 makes no
            // difference because top bars all have y above 0.
            double Ty1 = 0.0;
            for (int k = 0; k < maxTops.Count; k++)
            {
                SteelCircleModel scm = maxTops[k];
                Ty1 = Math.Max(Ty1, scm.steelCenter.y);
            }
            // Tx is the smallest x on that highest row, but it starts at 0 and so never exceeds 0;
            // if every bar on the row has positive x the leader starts at x 0.
            for (int k = 0; k < maxTops.Count; k++)
            {
                SteelCircleModel scm = maxTops[k];
                if (Math.Abs(scm.steelCenter.y - Ty1) < 0.001)
                {
                    Tx = Math.Min(Tx, scm.steelCenter.x);
                }
            }


            // For the second size, Ty is its highest row and Tx1 the largest x on that row,
            // starting from 0 so it is never below 0; the two top leaders thus start from opposite
            // ends of their rows.
            for (int k = 0; k < secTops.Count; k++)
            {
                SteelCircleModel scm = secTops[k];
                Ty = Math.Max(Ty, scm.steelCenter.y);
            }
            for (int k = 0; k < secTops.Count; k++)
            {
                SteelCircleModel scm = secTops[k];
                if (Math.Abs(scm.steelCenter.y - Ty) < 0.001)
                {
                    Tx1 = Math.Max(Tx1, scm.steelCenter.x);
                }
            }
            Tx = Tx * zoom;
            Ty1 = -zoom * Ty1;
            // adjust is the drawn half-height, so -adjust - 7 is 7 units above the top face, where
            // the shelves sit.
            double adjust = 0.5 * archRBModel.baseGeometry.height * zoom;
            // The leader meets the shelf 5 units right of the bar, and the shelf ends 40 units
            // right of it.
            double stepOffSet = 5;
            if (maxTops.Count > 0)
            {
                graphics0.DrawLine(drawPen,
           (float)(Tx), (float)(Ty1),
           (float)(Tx + stepOffSet), (float)(-adjust - 7));
                graphics0.DrawLine(drawPen,
                    (float)(Tx + stepOffSet), (float)(-adjust - 7),
                    (float)(Tx + 40), (float)(-adjust - 7));
                // The label is the group's symbol and count, with its top 26 units above the top
                // face so it sits over the shelf.
                graphics0.DrawString(maxTops[0].sbm.symbol + "×" + maxTops.Count.ToString("D"),
                    drawFont, drawBrush, (float)(Tx + 2), (float)(-adjust - 7 - 19));
            }

            Tx1 = Tx1 * zoom;
            Ty = -zoom * Ty;

            if (secTops.Count > 0)
            {
                graphics0.DrawLine(drawPen,
                   (float)(Tx1), (float)(Ty),
                  (float)(Tx1 + stepOffSet), (float)(-adjust - 7));
                graphics0.DrawLine(drawPen,
                    (float)(Tx1 + stepOffSet), (float)(-adjust - 7),
                    (float)(Tx1 + 40), (float)(-adjust - 7));
                graphics0.DrawString(secTops[0].sbm.symbol + "×" + secTops.Count.ToString("D"),
                    drawFont, drawBrush, (float)(Tx1 + 2), (float)(-adjust - 7 - 19));
            }
            //抽取南北面筋的合适规格
            List<SteelCircleModel> maxBots = new List<SteelCircleModel>();
            // Bottom-face groups are built the same way as the top ones.
            List<SteelCircleModel> secBots = new List<SteelCircleModel>();
            for (int i = 0; i < botRebars.Count; i++)
            {
                SteelCircleModel tempscm = botRebars[i];
                if (Math.Abs(tempscm.sbm.Diameter - maxSizeOfBotRebars) < 0.001)
                {
                    maxBots.Add((SteelCircleModel)tempscm.clone());
                }
                else if (Math.Abs(tempscm.sbm.Diameter - secMaxSizeOfBotRebars) < 0.001)
                {
                    secBots.Add((SteelCircleModel)tempscm.clone());
                }
            }

            //抽取南北面筋的合适规格

            double Bx = 0.0, By = 0.0, Bx1 = 0.0;
            double By1 = 0.0;
            // By is the lowest row of the largest bottom size and Bx the smallest x on it, held at
            // 0 or below; By1 and Bx1 do the same for the second size with the largest x, held at
            // 0 or above.
            for (int k = 0; k < maxBots.Count; k++)
            {
                SteelCircleModel scm = maxBots[k];
                By = Math.Min(By, scm.steelCenter.y);
            }
            for (int k = 0; k < maxBots.Count; k++)
            {
                SteelCircleModel scm = maxBots[k];
                if (Math.Abs(scm.steelCenter.y - By) < 0.001)
                {
                    Bx = Math.Min(Bx, scm.steelCenter.x);
                }
            }


            for (int k = 0; k < secBots.Count; k++)
            {
                SteelCircleModel scm = secBots[k];
                By1 = Math.Min(By1, scm.steelCenter.y);
            }
            for (int k = 0; k < secBots.Count; k++)
            {
                SteelCircleModel scm = secBots[k];
                if (Math.Abs(scm.steelCenter.y - By1) < 0.001)
                {
                    Bx1 = Math.Max(Bx1, scm.steelCenter.x);
                }
            }
            Bx = Bx * zoom;
            By = -zoom * By;
            // Bottom shelves are 7 units below the bottom face, and the label's top is 2 units
            // below the face, 5 above its shelf.
            if (maxBots.Count > 0)
            {
                graphics0.DrawLine(drawPen,
           (float)(Bx), (float)(By),
           (float)(Bx + stepOffSet), (float)(adjust + 7));
                graphics0.DrawLine(drawPen,
                    (float)(Bx + stepOffSet), (float)(adjust + 7),
                    (float)(Bx + 40), (float)(+adjust + 7));
                graphics0.DrawString(maxBots[0].sbm.symbol + "×" + maxBots.Count.ToString("D"),
                    drawFont, drawBrush, (float)(Bx + 2), (float)(+adjust + 2));
            }

            Bx1 = Bx1 * zoom;
            By1 = -zoom * By1;

            if (secBots.Count > 0)
            {
                graphics0.DrawLine(drawPen,
                   (float)(Bx1), (float)(By1),
                  (float)(Bx1 + stepOffSet), (float)(+adjust + 7));
                graphics0.DrawLine(drawPen,
                    (float)(Bx1 + stepOffSet), (float)(adjust + 7),
                    (float)(Bx1 + 40), (float)(adjust + 7));
                graphics0.DrawString(secBots[0].sbm.symbol + "×" + secBots.Count.ToString("D"),
                    drawFont, drawBrush, (float)(Bx1 + 2), (float)(adjust + 2));
            }



        }

        /// <summary>
        /// Same leader labels as DrawRecBeamRebarMark, for a T-beam: each anchor is shifted by the
        /// section's centerDelta after it is chosen and before scaling, and the faces are taken as
        /// half of bheight + fheight from the centre.
        /// </summary>
        public static void DrawTBeamRebarMark(Graphics graphics0,
          ArchTshapedBeamModel archTBModel,
          SteelSchemeModel sScheme,
          double zoom)
        {

            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            List<SteelCircleModel> topRebars = new List<SteelCircleModel>();
            List<SteelCircleModel> botRebars = new List<SteelCircleModel>();


            double maxSizeOfTopRebars = 0.0;
            double secMaxSizeOfTopRebars = 0.0;
            double maxSizeOfBotRebars = 0.0;
            double secMaxSizeOfBotRebars = 0.0;
            //搜集南北面筋，且统计合适规格
            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                SteelCircleModel temSteelCircleModel = (SteelCircleModel)sScheme.steel[i];
                if (temSteelCircleModel.steelCenter.y > 0)
                {
                    topRebars.Add((SteelCircleModel)temSteelCircleModel.clone());
                    maxSizeOfTopRebars = Math.Max(maxSizeOfTopRebars, temSteelCircleModel.sbm.Diameter);
                }
                else if (temSteelCircleModel.steelCenter.y < 0)
                {
                    botRebars.Add((SteelCircleModel)temSteelCircleModel.clone());
                    maxSizeOfBotRebars = Math.Max(maxSizeOfBotRebars, temSteelCircleModel.sbm.Diameter);
                }
            }

            for (int i = 0; i < sScheme.steel.Count; i++)
            {
                SteelCircleModel temSteelCircleModel = (SteelCircleModel)sScheme.steel[i];
                if (temSteelCircleModel.steelCenter.y > 0 && temSteelCircleModel.sbm.Diameter < maxSizeOfTopRebars)
                {
                    secMaxSizeOfTopRebars = Math.Max(secMaxSizeOfTopRebars, temSteelCircleModel.sbm.Diameter);
                }
                else if (temSteelCircleModel.steelCenter.y < 0 && temSteelCircleModel.sbm.Diameter < maxSizeOfBotRebars)
                {
                    secMaxSizeOfBotRebars = Math.Max(secMaxSizeOfBotRebars, temSteelCircleModel.sbm.Diameter);
                }

            }

            //抽取南北面筋的合适规格
            List<SteelCircleModel> maxTops = new List<SteelCircleModel>();
            List<SteelCircleModel> secTops = new List<SteelCircleModel>();
            for (int i = 0; i < topRebars.Count; i++)
            {
                SteelCircleModel tempscm = topRebars[i];
                if (Math.Abs(tempscm.sbm.Diameter - maxSizeOfTopRebars) < 0.001)
                {
                    maxTops.Add((SteelCircleModel)tempscm.clone());
                }
                else if (Math.Abs(tempscm.sbm.Diameter - secMaxSizeOfTopRebars) < 0.001)
                {
                    secTops.Add((SteelCircleModel)tempscm.clone());
                }
            }

            //抽取南北面筋的合适规格
            double Tx = 0.0, Ty = 0.0, Tx1 = 0.0;
            double Ty1 = 0.0;
            for (int k = 0; k < maxTops.Count; k++)
            {
                SteelCircleModel scm = maxTops[k];
                Ty1 = Math.Max(Ty1, scm.steelCenter.y);
            }
            for (int k = 0; k < maxTops.Count; k++)
            {
                SteelCircleModel scm = maxTops[k];
                if (Math.Abs(scm.steelCenter.y - Ty1) < 0.001)
                {
                    Tx = Math.Min(Tx, scm.steelCenter.x);
                }
            }


            for (int k = 0; k < secTops.Count; k++)
            {
                SteelCircleModel scm = secTops[k];
                Ty = Math.Max(Ty, scm.steelCenter.y);
            }
            for (int k = 0; k < secTops.Count; k++)
            {
                SteelCircleModel scm = secTops[k];
                if (Math.Abs(scm.steelCenter.y - Ty) < 0.001)
                {
                    Tx1 = Math.Max(Tx1, scm.steelCenter.x);
                }
            }
            // The assignment compiles because the T-beam model is a SectionModel; getCenterDelta
            // runs before centerDelta is read.
            SectionModel sectionModel = archTBModel;
            sectionModel.getCenterDelta();
            // The 0 limits on the anchor x values apply before this shift, so a limited anchor
            // lands at centerDelta.x.
            Tx += sectionModel.centerDelta.x;
            Ty1 += sectionModel.centerDelta.y;
            Tx1 += sectionModel.centerDelta.x;
            Ty += sectionModel.centerDelta.y;

            Tx = Tx * zoom;
            Ty1 = -zoom * Ty1;
            // Total depth is bheight + fheight, so adjust is half of it, scaled.
            double adjust = 0.5 * (archTBModel.baseGeometry.bheight + archTBModel.baseGeometry.fheight) * zoom;
            double stepOffSet = 5;
            if (maxTops.Count > 0)
            {
                graphics0.DrawLine(drawPen,
           (float)(Tx), (float)(Ty1),
           (float)(Tx + stepOffSet), (float)(-adjust - 7));
                graphics0.DrawLine(drawPen,
                    (float)(Tx + stepOffSet), (float)(-adjust - 7),
                    (float)(Tx + 40), (float)(-adjust - 7));
                graphics0.DrawString(maxTops[0].sbm.symbol + "×" + maxTops.Count.ToString("D"),
                    drawFont, drawBrush, (float)(Tx + 2), (float)(-adjust - 7 - 19));
            }

            Tx1 = Tx1 * zoom;
            Ty = -zoom * Ty;

            if (secTops.Count > 0)
            {
                graphics0.DrawLine(drawPen,
                   (float)(Tx1), (float)(Ty),
                  (float)(Tx1 + stepOffSet), (float)(-adjust - 7));
                graphics0.DrawLine(drawPen,
                    (float)(Tx1 + stepOffSet), (float)(-adjust - 7),
                    (float)(Tx1 + 40), (float)(-adjust - 7));
                graphics0.DrawString(secTops[0].sbm.symbol + "×" + secTops.Count.ToString("D"),
                    drawFont, drawBrush, (float)(Tx1 + 2), (float)(-adjust - 7 - 19));
            }
            //抽取南北面筋的合适规格
            List<SteelCircleModel> maxBots = new List<SteelCircleModel>();
            List<SteelCircleModel> secBots = new List<SteelCircleModel>();
            for (int i = 0; i < botRebars.Count; i++)
            {
                SteelCircleModel tempscm = botRebars[i];
                if (Math.Abs(tempscm.sbm.Diameter - maxSizeOfBotRebars) < 0.001)
                {
                    maxBots.Add((SteelCircleModel)tempscm.clone());
                }
                else if (Math.Abs(tempscm.sbm.Diameter - secMaxSizeOfBotRebars) < 0.001)
                {
                    secBots.Add((SteelCircleModel)tempscm.clone());
                }
            }

            //抽取南北面筋的合适规格
            double Bx = 0.0, By = 0.0, Bx1 = 0.0;
            double By1 = 0.0;
            for (int k = 0; k < maxBots.Count; k++)
            {
                SteelCircleModel scm = maxBots[k];
                By = Math.Min(By, scm.steelCenter.y);
            }
            for (int k = 0; k < maxBots.Count; k++)
            {
                SteelCircleModel scm = maxBots[k];
                if (Math.Abs(scm.steelCenter.y - By) < 0.001)
                {
                    Bx = Math.Min(Bx, scm.steelCenter.x);
                }
            }


            for (int k = 0; k < secBots.Count; k++)
            {
                SteelCircleModel scm = secBots[k];
                By1 = Math.Min(By1, scm.steelCenter.y);
            }
            for (int k = 0; k < secBots.Count; k++)
            {
                SteelCircleModel scm = secBots[k];
                if (Math.Abs(scm.steelCenter.y - By1) < 0.001)
                {
                    Bx1 = Math.Max(Bx1, scm.steelCenter.x);
                }
            }

            // Bottom anchors are shifted the same way.
            Bx += sectionModel.centerDelta.x;
            By += sectionModel.centerDelta.y;
            Bx1 += sectionModel.centerDelta.x;
            By1 += sectionModel.centerDelta.y;
            Bx = Bx * zoom;
            By = -zoom * By;
            if (maxBots.Count > 0)
            {
                graphics0.DrawLine(drawPen,
           (float)(Bx), (float)(By),
           (float)(Bx + stepOffSet), (float)(adjust + 7));
                graphics0.DrawLine(drawPen,
                    (float)(Bx + stepOffSet), (float)(adjust + 7),
                    (float)(Bx + 40), (float)(+adjust + 7));
                graphics0.DrawString(maxBots[0].sbm.symbol + "×" + maxBots.Count.ToString("D"),
                    drawFont, drawBrush, (float)(Bx + 2), (float)(+adjust + 2));
            }

            Bx1 = Bx1 * zoom;
            By1 = -zoom * By1;

            if (secBots.Count > 0)
            {
                graphics0.DrawLine(drawPen,
                   (float)(Bx1), (float)(By1),
                  (float)(Bx1 + stepOffSet), (float)(+adjust + 7));
                graphics0.DrawLine(drawPen,
                    (float)(Bx1 + stepOffSet), (float)(adjust + 7),
                    (float)(Bx1 + 40), (float)(adjust + 7));
                graphics0.DrawString(secBots[0].sbm.symbol + "×" + secBots.Count.ToString("D"),
                    drawFont, drawBrush, (float)(Bx1 + 2), (float)(adjust + 2));
            }
        }

        //绘制墩柱，x和y需要扩大zoomR倍
        public static void drawPlanGraph(Graphics graphics0,
          double gwidth, double gheight, PointModel centerPoint,
          List<PointModel> pointList, ref double zoomR)
        {
            // Draws a closed outline through pointList with y negated, using a pen 15 wide in
            // world units, so its thickness follows the caller's scale; the x and y factors stay
            // at 1.
            Pen pen = new Pen(Color.Black, 15);
            Font font = new System.Drawing.Font("宋体", 9);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            double zoomX = 1;
            double zoomY = 1;
            // zoomR is always returned as 1.
            zoomR = 1;
            PointModel p0 = new PointModel();
            PointModel p1 = new PointModel();
            for (int i = 0; i < pointList.Count; i++)
            {
                // The last vertex connects back to the first.
                if (i != pointList.Count - 1)
                {
                    p0 = pointList[i];
                    p1 = pointList[i + 1];
                }
                else
                {
                    p0 = pointList[i];
                    p1 = pointList[0];
                }
                //y坐标取反，Y轴指向下面
                graphics0.DrawLine(pen,
                 (float)(p0.x * zoomX), (float)(-p0.y * zoomY),
                (float)(p1.x * zoomX), (float)(-p1.y * zoomY));
            }
        }

        /// <summary>
        /// Labels a column in plan view: a short leader from an anchor on the outline up and to the
        /// right, and text lines stacked above the leader's end. The anchor depends on borderType,
        /// and the text depends on whether rebar results exist and colRebar is set; rectangles with
        /// results also get b and h texts turned along their sides. Text height is textH, and
        /// everything is drawn under the caller's transform with model y negated.
        /// </summary>
        public static void drawPlanMark(Graphics graphics0, UnitModel column,
            string sRebar, string bRebar, string hRebar,
            double scaleFact, int textH, bool addratio, bool addaxialCompressionRatio, bool colRebar)
        {
            Pen pen = new Pen(Color.Black, 1);
            Font font = new System.Drawing.Font("宋体", 9);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            BorderType borderType = column.section.borderType;
            // getPointList runs before the geometry's point count is read; column.planViewPoint
            // must have at least that many points.
            var geometryModel = column.section.getGeometry(column.section); geometryModel.getPointList();
            PointModel axisPoint = column.cpoint;
            List<PointModel> peojectList = new List<PointModel>();
            for (int i = 0; i < geometryModel.pointList.Count; i++)
            {
                peojectList.Add(new PointModel(column.planViewPoint[i]));
            }
            double pointArrowStartX;
            double pointArrowStartY;
            // The first point is the default anchor, kept for border types not listed below.
            pointArrowStartX = peojectList[0].x;
            pointArrowStartY = peojectList[0].y;
            // For these shapes the anchor is the highest point among those within 1 unit of the
            // largest x.
            if (borderType == BorderType.Tshaped ||
          borderType == BorderType.Lshaped ||
          borderType == BorderType.Rectangle ||
          borderType == BorderType.Polygon
          )
            {
                //X最大中的Y最大为箭头起始点
                pointArrowStartX = peojectList[0].x;
                for (int i = 1; i < peojectList.Count; i++)
                {
                    pointArrowStartX = Math.Max(pointArrowStartX, peojectList[i].x);
                }
                List<PointModel> tempxmax = new List<PointModel>();
                for (int i = 0; i < peojectList.Count; i++)
                {
                    if (Math.Abs(peojectList[i].x - pointArrowStartX) < 1)
                    {
                        tempxmax.Add(new PointModel(peojectList[i]));
                    }
                }
                // tempxmax cannot be empty, because the point that set the maximum is within 1 of
                // itself.
                pointArrowStartY = tempxmax[0].y;
                for (int i = 1; i < tempxmax.Count; ++i)
                {
                    pointArrowStartY = Math.Max(pointArrowStartY, tempxmax[i].y);
                }
            }
            // I-shaped and cross sections take the rightmost point among those within 1 unit of
            // the largest y.
            if (borderType == BorderType.Ishaped ||
          borderType == BorderType.Cross)
            {
                //Y最大中的X最大为箭头起始点
                pointArrowStartY = peojectList[0].y;
                for (int i = 1; i < peojectList.Count; i++)
                {
                    pointArrowStartY = Math.Max(pointArrowStartY, peojectList[i].y);
                }
                List<PointModel> tempymax = new List<PointModel>();
                for (int i = 0; i < peojectList.Count; i++)
                {
                    if (Math.Abs(peojectList[i].y - pointArrowStartY) < 1)
                    {
                        tempymax.Add(new PointModel(peojectList[i]));
                    }
                }
                pointArrowStartX = tempymax[0].x;
                for (int i = 1; i < tempymax.Count; ++i)
                {
                    pointArrowStartX = Math.Max(pointArrowStartX, tempymax[i].x);
                }
            }
            if (borderType == BorderType.Circle)
            {
                // Circles anchor at the right end of the horizontal radius, radius × scaleFact
                // from the axis point.
                double radius = (column.section as ArchCircleModel).baseGeometry.radius;
                pointArrowStartX = axisPoint.x + radius * scaleFact;
                pointArrowStartY = axisPoint.y;
            }

            //绘制箭头对应的小线段
            pen = new Pen(Color.Black, 5);
            // Leader from the anchor 200 units right and 400 up on screen, drawn with a width-5
            // pen.
            graphics0.DrawLine(pen,
            (float)(pointArrowStartX), (float)(-pointArrowStartY),
            (float)(pointArrowStartX + 200), (float)(-pointArrowStartY - 400));
            //标注,文本会重叠
            //如果有配筋结果，则需要输出
            font = new System.Drawing.Font("黑体", (float)(textH));
            // & evaluates both sides, but both are plain comparisons, so the result is the same as
            // with &&.
            if (column.sScheme.Count > 0 & colRebar)
            {
                // Results come from the scheme at schemeIndex, which must be a valid index.
                double area = column.sScheme[column.schemeIndex].area;
                // Reinforcement ratio in percent: an area of 3200 on a section of 400000 gives
                // 0.80%.
                double areaRatio = column.sScheme[column.schemeIndex].area / column.section.area * 100;
                string date = "As:" + area.ToString("f0") + "(" + areaRatio.ToString("f2") + "%)";
                graphics0.DrawString(date,
                    font, solidBrush,
                    (float)(pointArrowStartX + 200), (float)(-pointArrowStartY - textH * 1.6 - textH * 1.3));

                graphics0.DrawString(
                        sRebar,
                        font, solidBrush,
                        (float)(pointArrowStartX + 200), (float)(-pointArrowStartY - textH * 1.4 - textH * 1.3 * 2));


                if (borderType == BorderType.Rectangle)
                {
                    //Y轴反向，箭头方向绘制的字体需要反向，先放到世界坐标系中，让后绘制，最后旋转返回
                    //在ArchRectangle中显示： width X Height
                    var rec = column.section as ArchRectangleModel;
                    // Size text is width*height with no decimals, such as 400*600.
                    string whStr = rec.baseGeometry.width.ToString("f0")
                        + "*" + rec.baseGeometry.height.ToString("f0");
                    graphics0.DrawString(
                            whStr,
                            font, solidBrush,
                            (float)(pointArrowStartX + 200), (float)(-pointArrowStartY
                            - textH * 1.3 - textH * 1.3 * 3));

                    graphics0.DrawString(
                            column.unitName,
                            font, solidBrush,
                            (float)(pointArrowStartX + 200), (float)(-pointArrowStartY
                            - textH * 1.3 - textH * 1.3 * 4));

                    //重新绘制b和h的绘图结果,考虑角度
                    double xmin = 1e9, ymin = 1e9, xmax = -1e9, ymax = -1e9;
                    // Bounding box of the rectangle's own points times scaleFact, in the section's
                    // local frame.
                    for (int i = 0; i < rec.baseGeometry.pointList.Count; ++i)
                    {
                        xmin = Math.Min(xmin, rec.baseGeometry.pointList[i].x * scaleFact);
                        ymin = Math.Min(ymin, rec.baseGeometry.pointList[i].y * scaleFact);
                        xmax = Math.Max(xmax, rec.baseGeometry.pointList[i].x * scaleFact);
                        ymax = Math.Max(ymax, rec.baseGeometry.pointList[i].y * scaleFact);
                    }

                    // Local frame to plan: a rotation by AxeAng - 90 degrees, in radians; with
                    // AxeAng 90 the angle is 0 and the anchors stay as computed.
                    double angle = (-90 + column.AxeAng) / 180 * Math.PI;

                    PointModel t1 = new PointModel();
                    PointModel t2 = new PointModel();
                    PointModel newp3 = new PointModel();
                    PointModel newp4 = new PointModel();

                    // h text anchor: the right side of the box, textH below its mid-height in y.
                    t1.x = xmax;
                    t1.y = 0.5 * ymin + 0.5 * ymax - textH;

                    // b text anchor: textH left of mid-width and 50 above the lowest y.
                    t2.x = 0.5 * xmin + 0.5 * xmax - textH;
                    t2.y = ymin + 50;
                    // Standard rotation by the angle, then moved to the column's axis point.
                    newp3.x = t1.x * Math.Cos(angle) - t1.y * Math.Sin(angle) + axisPoint.x;
                    newp3.y = t1.x * Math.Sin(angle) + t1.y * Math.Cos(angle) + axisPoint.y;

                    newp4.x = t2.x * Math.Cos(angle) - t2.y * Math.Sin(angle) + axisPoint.x;
                    newp4.y = t2.x * Math.Sin(angle) + t2.y * Math.Cos(angle) + axisPoint.y;
                    // Graphics.Transform returns a copy, so this keeps the caller's transform to
                    // put back after each turned text.
                    Matrix callerTransform = graphics0.Transform;
                    Matrix newgd = graphics0.Transform;
                    // The b label is rotated to run along the rotated width edge about its own
                    // anchor. The caller's transform is put back afterwards.
                    newgd.RotateAt((float)(90 - column.AxeAng), new PointF((float)newp4.x, (float)(-newp4.y)));
                    graphics0.Transform = newgd;


                    graphics0.DrawString(bRebar,
                              font, solidBrush,
                              (float)newp4.x, (float)(-newp4.y));
                    graphics0.Transform = callerTransform;

                    newgd = graphics0.Transform;
                    // The h text turns by -AxeAng degrees about its anchor; with AxeAng 90 that is
                    // -90, a counterclockwise quarter turn on screen, while the b text turns by 0.
                    newgd.RotateAt((float)(-column.AxeAng), new PointF((float)newp3.x, (float)(-newp3.y)));
                    graphics0.Transform = newgd;

                    graphics0.DrawString(hRebar,
                            font, solidBrush,
                            (float)(newp3.x), (float)(-newp3.y));
                    graphics0.Transform = callerTransform;
                }
                else
                {
                    // Non-rectangular sections print the name where rectangles print their size.
                    graphics0.DrawString(
                            column.unitName,
                            font, solidBrush,
                            (float)(pointArrowStartX + 200), (float)(-pointArrowStartY
                            - textH * 1.3 - textH * 1.3 * 3));
                }

                // The D/C value sits 400 units above the anchor, level with the leader's end.
                if (addratio)
                {
                    pen = new Pen(Color.Blue, 1);
                    graphics0.DrawString("D/C:" + column.sScheme[column.schemeIndex].ratio.ToString("f2"),
                            font, solidBrush,
                            (float)(pointArrowStartX + 200), (float)(-pointArrowStartY - 400));
                }
                if (addaxialCompressionRatio)
                {
                    pen = new Pen(Color.Black, 1);
                    // The axial compression ratio goes 1.2 × textH below the D/C line.
                    graphics0.DrawString("Uc:" + column.axialCompressionRatio.ToString("f2"),
                            font, solidBrush,
                            (float)(pointArrowStartX + 200), (float)(-pointArrowStartY - 400 +
                            textH * 1.2));
                }
            }
            else
            {
                // Without results the rectangle size goes 2.6 × textH up and the name 3.9; other
                // shapes put the name at 2.6.
                if (borderType == BorderType.Rectangle)
                {
                    var rec = column.section as ArchRectangleModel;
                    string whStr = rec.baseGeometry.width.ToString("f0")
                        + "*" + rec.baseGeometry.height.ToString("f0");
                    graphics0.DrawString(
                            whStr,
                            font, solidBrush,
                            (float)(pointArrowStartX + 200), (float)(-pointArrowStartY
                            - textH * 1.3 - textH * 1.3));

                    graphics0.DrawString(
                            column.unitName,
                            font, solidBrush,
                            (float)(pointArrowStartX + 200), (float)(-pointArrowStartY
                            - textH * 1.3 - textH * 1.3 * 2));
                }
                else
                {
                    graphics0.DrawString(
                            column.unitName,
                            font, solidBrush,
                            (float)(pointArrowStartX + 200), (float)(-pointArrowStartY
                            - textH * 1.3 - textH * 1.3));
                }
            }


        }
        /// <summary>
        /// Writes ratio values 350 units left of p0, with y negated: the ratio level with p0 and
        /// the axial compression ratio 300 units lower, each only when its flag is set.
        /// </summary>
        public static void drawAddResult(Graphics graphics0, UnitModel column, PointModel p0, bool addratio
            , bool addaxialCompressionRatio)
        {
            Pen pen = new Pen(Color.Blue, 1);
            Font font = new System.Drawing.Font("黑体", 9);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            if (addratio)
            {

                // The ratio comes from the first scheme in the list.
                graphics0.DrawString(column.sScheme[0].ratio.ToString("f2"),
                        font, solidBrush,
                        (float)(p0.x - 350), (float)(-p0.y + 00));

            }

            if (addaxialCompressionRatio)
            {
                graphics0.DrawString(column.axialCompressionRatio.ToString("f2"),
                        font, solidBrush,
                        (float)(p0.x - 350), (float)(-p0.y + 00 + 300));

            }
        }

        /// <summary>
        /// 绘制矩形钢板
        /// </summary>
        public static void drawSteelRectangle(Graphics graphics0,
            double gwidth, double gheight, SteelRectangleModel steelRectangleModel,
            double zoomR = 1.0,
            double moveRx = 0, double moveRy = 0,
            double rotationArch = 0, bool isDetailResult = false, bool isInSectionView = false)
        {
            // Draws a hollow rectangular steel section: an outer rectangle and an inner opening
            // inset by lrThick left and right and udThick top and bottom, turned by rotationArch
            // radians about its moved centre. In section view it uses zoomR and the caller's
            // transform; otherwise it fits to the canvas. Dimensions and the XY glyph are added
            // only when zoomR is 1, and the centred translation is set again on exit.
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            double rotation;
            // Radians to degrees, as RotateAt expects.
            rotation = rotationArch * 180 / Math.PI;
            double ww = steelRectangleModel.baseGeometry.width;
            double wh = steelRectangleModel.baseGeometry.height;
            double thickness1 = steelRectangleModel.udThick;
            double thickness2 = steelRectangleModel.lrThick;
            double wallRatio = 0.595;
            double ratio = zoomR;
            double width, height;
            double tempw = ww, temph = wh;
            // steelCenter is added to the offsets before scaling, so both are in model units here.
            moveRx += steelRectangleModel.steelCenter.x;
            moveRy += steelRectangleModel.steelCenter.y;
            if (isInSectionView)
            {
                ratio = zoomR;
            }
            else
            {
                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                    (float)(graphics0.VisibleClipBounds.Height * 0.5));

                // The larger relative dimension fills 59.5% of its canvas side. Example: 400 by
                // 200 on a 600 by 400 canvas gives 400/600 > 200/400, so ratio = 600 × 0.595 / 400
                // = 0.8925 and the drawn size is 357 by 178.5.
                if (tempw / gwidth > temph / gheight)
                {
                    ratio = gwidth * wallRatio / ww;
                }
                else
                {
                    ratio = gheight * wallRatio / wh;
                }
            }
            width = ww * ratio;
            height = wh * ratio;
            thickness1 *= ratio;
            thickness2 *= ratio;
            moveRx *= ratio;
            moveRy *= ratio;
            // The rotation pivots on the moved centre with y negated, matching where the rectangle
            // is drawn.
            Matrix newgd = graphics0.Transform;
            newgd.RotateAt((float)rotation, new PointF((float)moveRx, (float)(-moveRy)));
            graphics0.Transform = newgd;



            if (isInSectionView)
            {
                drawPen = new Pen(SectionColor, 2);
            }
            else
            {
                drawPen = new Pen(Color.Black);
            }
            // Outer rectangle centred on the moved centre; the inner one is inset by the scaled
            // thicknesses.
            graphics0.DrawRectangle(drawPen, (float)(-width / 2 + moveRx), (float)(-height / 2 - moveRy), (float)width, (float)height);
            graphics0.DrawRectangle(drawPen, (float)(-width / 2 + thickness2 + moveRx),
                (float)(-height / 2 + thickness1 - moveRy), (float)(width - thickness2 * 2), (float)(height - thickness1 * 2));
            // Dimension positions leave out moveRx and moveRy, so they line up with the outline
            // only when the moved centre is at the origin; they are drawn under the same rotation.
            if (Math.Abs(zoomR - 1.0) < 0.000001)//图纸绘制模式才需要画标注
            {
                var xs = -width / 2;
                var xe = width / 2;
                var ye = height / 2;
                var xe1 = width / 2;
                var ys1 = -height / 2;
                // t2 spans the left wall's thickness along the top edge with its label above; t1
                // spans the top wall's thickness down the right edge with its label to the right.
                drawTaggleingLine(graphics0, (float)xs, (float)ys1, (float)(xs + thickness2), (float)ys1, (int)steelRectangleModel.lrThick, "t2", false);
                drawTaggleingLine(graphics0, (float)xe1, (float)ys1, (float)xe1, (float)(ys1 + thickness1), (int)steelRectangleModel.udThick, "t1", false);
                // b runs along the bottom edge with its label below, and h up the left edge with
                // its label to the left.
                drawTaggleingLine(graphics0, (float)xs, (float)ye, (float)xe, (float)ye, (int)ww, "b", true);
                drawTaggleingLine(graphics0, (float)xs, (float)ys1, (float)xs, (float)ye, (int)wh, "h", true);
                drawXYAxes(graphics0, 0, 0);
            }

            if (isDetailResult == false)
            {
                drawLittleAxes(graphics0, rotation, moveRx, moveRy);
            }
            graphics0.ResetTransform();
            graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                (float)(graphics0.VisibleClipBounds.Height * 0.5));
        }

        /// <summary>
        /// Draws a steel ring: an outer circle of diameter 2 × radius and an inner circle inset by
        /// thick, both at the moved centre. Outside section view it fits the diameter to 68% of
        /// gwidth and adds diameter and thickness marks and the XY glyph about the canvas centre.
        /// The centred translation is set again on exit.
        /// </summary>
        public static void drawSteelRing(Graphics graphics0, double gwidth, 
            SteelRingModel steelRingModel,
            double zoomR = 1.0, double moveRx = 0, double moveRy = 0, 
            double rotation = 0,
            bool isDetailResult = false, bool isInSectionView = false)
        {
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // rotation arrives in radians and is converted to degrees here.
            rotation = rotation / Math.PI * 180;
            double rr = steelRingModel.baseGeometry.radius * 2;
            double thickness = steelRingModel.thick;
            double wallratio = 0.680;
            double width = 0;
            moveRx += steelRingModel.steelCenter.x;
            moveRy += steelRingModel.steelCenter.y;
            double ratio = zoomR;
            //画图比例
            if (isInSectionView)
            {
                ratio = zoomR;
            }
            else
            {
                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                   (float)(graphics0.VisibleClipBounds.Height * 0.5));
                // Example: radius 150 gives rr 300; on a 600-wide canvas ratio = 600 × 0.68 / 300
                // = 1.36.
                ratio = gwidth * wallratio / rr;
            }
            // The drawn diameter is truncated to a whole number; the example gives 408.
            width = (int)(rr * ratio);
            thickness *= ratio;
            moveRx *= ratio;
            moveRy *= ratio;

            if (isInSectionView)
            {
                drawPen = new Pen(SectionColor, 2);
            }
            else
            {
                drawPen = new Pen(Color.Black, 2);
            }
            Matrix newgd = graphics0.Transform;
            // The rotation pivots on the canvas centre, not the ring's centre, so it moves an
            // off-centre ring around the origin.
            newgd.RotateAt((float)rotation, new PointF(0, 0));
            graphics0.Transform = newgd;
            // Circle box: top-left at the moved centre minus half the diameter, with y negated.
            graphics0.DrawEllipse(drawPen, (float)(-width / 2 + moveRx), (float)(-width / 2 - moveRy), (float)width, (float)width);
            graphics0.DrawEllipse(drawPen, (float)(-width / 2 + thickness + moveRx),
                (float)(-width / 2 + thickness - moveRy), (float)(width - thickness * 2), (float)(width - thickness * 2));
            //绘制钢环厚度设计标注
            drawPen = new Pen(Color.Black, 1);
            if (isInSectionView == false)
            {
                // Marks are drawn about the canvas centre whatever moveRx and moveRy are; tx1 is
                // the drawn radius.
                double tx1 = width / 2;
                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                  (float)(graphics0.VisibleClipBounds.Height * 0.5));

                newgd = graphics0.Transform;
                // The radius arrow is tilted 15 degrees, clockwise on screen, and runs from the
                // centre to the outer circle with an open head.
                newgd.RotateAt((float)(0 + 15), new PointF(0, 0));
                graphics0.Transform = newgd;
                graphics0.DrawLine(drawPen, (float)(0), (float)(0), (float)(tx1), (float)(0));
                graphics0.DrawLine(drawPen, (float)(tx1), (float)(0), (float)(tx1 - 6), (float)(-3));
                graphics0.DrawLine(drawPen, (float)(tx1), (float)(0), (float)(tx1 - 6), (float)(3));
                // The diameter label shows the model diameter truncated to an integer, placed left
                // of and above the centre in the tilted frame.
                string temp = "d:" + (int)(rr);
                float temw = graphics0.MeasureString(temp,
            drawFont, 1000, StringFormat.GenericTypographic).Width;
                float temh = graphics0.MeasureString(temp,
        drawFont, 1000, StringFormat.GenericTypographic).Height;
                graphics0.DrawString(temp,
        drawFont, drawBrush, -temw * 1.5f, (float)(-temh));


                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                    (float)(graphics0.VisibleClipBounds.Height * 0.5));
                newgd = graphics0.Transform;
                // A second arrow at 195 degrees points the opposite way, so the two arrows
                // together span the diameter.
                newgd.RotateAt((float)(180 + 15), new PointF(0, 0));
                graphics0.Transform = newgd;
                graphics0.DrawLine(drawPen, (float)(0), (float)(0), (float)(tx1), (float)(0));
                graphics0.DrawLine(drawPen, (float)(tx1), (float)(0), (float)(tx1 - 6), (float)(-3));
                graphics0.DrawLine(drawPen, (float)(tx1), (float)(0), (float)(tx1 - 6), (float)(3));


                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                   (float)(graphics0.VisibleClipBounds.Height * 0.5));

                //下面标记t
                graphics0.DrawLine(drawPen, (float)(-tx1), (float)(0), (float)(-tx1 + thickness), (float)(0));
                // Thickness mark on the left in the unrotated frame: a line across the ring wall
                // from the outer circle inward by the drawn thickness, with arrowheads pointing at
                // the outer and the inner circle.
                graphics0.DrawLine(drawPen, (float)(-tx1), (float)(0), (float)(-tx1 + 6), (float)(3));
                graphics0.DrawLine(drawPen, (float)(-tx1), (float)(0), (float)(-tx1 + 6), (float)(-3));


                graphics0.DrawLine(drawPen, (float)(-tx1 + thickness), (float)(0), (float)(-tx1 + thickness - 6), (float)(3));
                graphics0.DrawLine(drawPen, (float)(-tx1 + thickness), (float)(0), (float)(-tx1 + thickness - 6), (float)(-3));

                // The t label sits left of the outer circle by 5 units plus its width, centred on
                // the mark's line.
                temp = "t:" + (int)(steelRingModel.thick);
                temw = graphics0.MeasureString(temp,
            drawFont, 1000, StringFormat.GenericTypographic).Width;
                temh = graphics0.MeasureString(temp,
        drawFont, 1000, StringFormat.GenericTypographic).Height;
                graphics0.DrawString(temp,
        drawFont, drawBrush, (float)(-tx1 - temw - 5), (float)(-temh * 0.5));

                //绘制钢环xy轴设计标注
                drawXYAxes(graphics0, 0, 0);
            }
            if (isDetailResult == false)
            {
                drawLittleAxes(graphics0, 0, moveRx, moveRy);
            }
            graphics0.ResetTransform();
            graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                (float)(graphics0.VisibleClipBounds.Height * 0.5));
        }

        /// <summary>
        /// Draws an I-shaped steel section from web and flange sizes as a 12-vertex outline
        /// computed point by point, rotated by rotationArch radians about the origin and then
        /// moved, with no transform rotation. Outside section view it fits the overall size to
        /// 59.5% of the canvas and centres the bounding box; in section view the web centre sits at
        /// the moved point. Dimensions and the XY glyph are drawn only when zoomR is 1, and the
        /// transform is not reset on exit.
        /// </summary>
        public static void drawSteelIshaped(Graphics graphics0,
          double gwidth, double gheight, SteelIshapedModel steelIshapedModel,
          double zoomR = 1.0, double moveRx = 0, double moveRy = 0,
          double rotationArch = 0, bool isDetailResult = false, bool isInSectionView = false)
        {
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            double rotation;
            // The angle stays in radians with its sign flipped; the formulas below then turn the
            // shape counterclockwise on screen by rotationArch.
            rotation = -rotationArch;

            double bheight = steelIshapedModel.baseGeometry.bheight;
            double bwidth = steelIshapedModel.baseGeometry.bwidth;
            double ufheight = steelIshapedModel.baseGeometry.ufheight;
            double ufwidth = steelIshapedModel.baseGeometry.ufwidth;
            double dfheight = steelIshapedModel.baseGeometry.dfheight;
            double dfwidth = steelIshapedModel.baseGeometry.dfwidth;

            // Truncated integer copies of the sizes are the numbers printed in the dimensions.
            int bh = (int)bheight;
            int bw = (int)bwidth;
            int ufh = (int)ufheight;
            int ufw = (int)ufwidth;
            int dfh = (int)dfheight;
            int dfw = (int)dfwidth;
            double wallRatio = 0.595;
            double ratio = 1;
            // Overall width is the wider flange, and overall height the sum of web and both
            // flanges.
            double wwmax = ufwidth > dfwidth ? ufwidth : dfwidth;
            double wwheight = (bheight + ufheight + dfheight);
            // Both branches work out to (ufheight - dfheight) / 2, which shifts the shape so its
            // overall bounding box is centred. Example: ufheight 20, dfheight 10 and bheight 200
            // give 230 / 2 - 10 - 100 = 5.
            double deltay = ufheight > dfheight ? ((wwheight / 2) - dfheight - bheight / 2) :
                -((wwheight / 2) - ufheight - bheight / 2);
            moveRx += steelIshapedModel.steelCenter.x;
            moveRy += steelIshapedModel.steelCenter.y;
            // In section view deltay is dropped, so the web's centre sits on the moved point.
            if (isInSectionView)
            {
                ratio = zoomR;
                deltay = 0;
            }
            else
            {
                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                    (float)(graphics0.VisibleClipBounds.Height * 0.5));
                // Fits on the limiting direction as the other steel drawers do; the second test is
                // just the complement of the first.
                if (wwmax / gwidth > wwheight / gheight)
                {
                    ratio = gwidth / wwmax * wallRatio;
                }
                else if (wwmax / gwidth <= wwheight / gheight)
                {
                    ratio = gheight / wwheight * wallRatio;
                }
            }
            bheight *= ratio;
            double bWidth = bwidth * ratio;
            ufheight *= ratio;
            ufwidth *= ratio;
            dfheight *= ratio;
            dfwidth *= ratio;
            deltay *= ratio;
            moveRx *= ratio;
            moveRy *= ratio;

            // Vertices in screen orientation before rotation, y down: 1-2 the web's right side,
            // 3-6 the bottom flange dfwidth wide below the web, 7-8 the web's left side, 9-12 the
            // top flange ufwidth wide above it.
            double tempx1 = bWidth / 2;
            double tempy1 = -(bheight / 2);
            double tempx2 = bWidth / 2;
            double tempy2 = (bheight / 2);
            double tempx3 = dfwidth / 2;
            double tempy3 = (bheight / 2);
            double tempx4 = dfwidth / 2;
            double tempy4 = (bheight / 2) + dfheight;
            double tempx5 = -(dfwidth / 2);
            double tempy5 = (bheight / 2) + dfheight;
            double tempx6 = -(dfwidth / 2);
            double tempy6 = bheight / 2;
            double tempx7 = -bWidth / 2;
            double tempy7 = bheight / 2;
            double tempx8 = -bWidth / 2;
            double tempy8 = -(bheight / 2);
            double tempx9 = -ufwidth / 2;
            double tempy9 = -(bheight / 2);
            double tempx10 = -ufwidth / 2;
            double tempy10 = -(bheight / 2) - ufheight;
            double tempx11 = ufwidth / 2;
            double tempy11 = -(bheight / 2) - ufheight;
            double tempx12 = ufwidth / 2;
            double tempy12 = -(bheight / 2);

            // Rotation about the origin, then the moved offset, with deltay and -moveRy added in
            // y; the same formula repeats for every vertex.
            double point1x = tempx1 * Math.Cos(-rotation) + tempy1 * Math.Sin(-rotation) + moveRx;
            double point1y = -tempx1 * Math.Sin(-rotation) + tempy1 * Math.Cos(-rotation) + deltay + -moveRy;

            double point2x = tempx2 * Math.Cos(-rotation) + tempy2 * Math.Sin(-rotation) + moveRx;
            double point2y = -tempx2 * Math.Sin(-rotation) + tempy2 * Math.Cos(-rotation) + deltay + -moveRy;

            double point3x = tempx3 * Math.Cos(-rotation) + tempy3 * Math.Sin(-rotation) + moveRx;
            double point3y = -tempx3 * Math.Sin(-rotation) + tempy3 * Math.Cos(-rotation) + deltay + -moveRy;

            double point4x = tempx4 * Math.Cos(-rotation) + tempy4 * Math.Sin(-rotation) + moveRx;
            double point4y = -tempx4 * Math.Sin(-rotation) + tempy4 * Math.Cos(-rotation) + deltay + -moveRy;

            double point5x = tempx5 * Math.Cos(-rotation) + tempy5 * Math.Sin(-rotation) + moveRx;
            double point5y = -tempx5 * Math.Sin(-rotation) + tempy5 * Math.Cos(-rotation) + deltay + -moveRy;

            double point6x = tempx6 * Math.Cos(-rotation) + tempy6 * Math.Sin(-rotation) + moveRx;
            double point6y = -tempx6 * Math.Sin(-rotation) + tempy6 * Math.Cos(-rotation) + deltay + -moveRy;

            double point7x = tempx7 * Math.Cos(-rotation) + tempy7 * Math.Sin(-rotation) + moveRx;
            double point7y = -tempx7 * Math.Sin(-rotation) + tempy7 * Math.Cos(-rotation) + deltay + -moveRy;

            double point8x = tempx8 * Math.Cos(-rotation) + tempy8 * Math.Sin(-rotation) + moveRx;
            double point8y = -tempx8 * Math.Sin(-rotation) + tempy8 * Math.Cos(-rotation) + deltay + -moveRy;

            double point9x = tempx9 * Math.Cos(-rotation) + tempy9 * Math.Sin(-rotation) + moveRx;
            double point9y = -tempx9 * Math.Sin(-rotation) + tempy9 * Math.Cos(-rotation) + deltay + -moveRy;

            double point10x = tempx10 * Math.Cos(-rotation) + tempy10 * Math.Sin(-rotation) + moveRx;
            double point10y = -tempx10 * Math.Sin(-rotation) + tempy10 * Math.Cos(-rotation) + deltay + -moveRy;

            double point11x = tempx11 * Math.Cos(-rotation) + tempy11 * Math.Sin(-rotation) + moveRx;
            double point11y = -tempx11 * Math.Sin(-rotation) + tempy11 * Math.Cos(-rotation) + deltay + -moveRy;

            double point12x = tempx12 * Math.Cos(-rotation) + tempy12 * Math.Sin(-rotation) + moveRx;
            double point12y = -tempx12 * Math.Sin(-rotation) + tempy12 * Math.Cos(-rotation) + deltay + -moveRy;
            if (isInSectionView)
            {
                drawPen = new Pen(SectionColor, 2);
            }
            else
            {
                drawPen = new Pen(Color.Black, 2);
            }
            // Twelve edges join consecutive vertices, the last back to the first.
            graphics0.DrawLine(drawPen, (float)point1x, (float)point1y, (float)point2x, (float)point2y);
            graphics0.DrawLine(drawPen, (float)point2x, (float)point2y, (float)point3x, (float)point3y);
            graphics0.DrawLine(drawPen, (float)point3x, (float)point3y, (float)point4x, (float)point4y);
            graphics0.DrawLine(drawPen, (float)point4x, (float)point4y, (float)point5x, (float)point5y);
            graphics0.DrawLine(drawPen, (float)point5x, (float)point5y, (float)point6x, (float)point6y);
            graphics0.DrawLine(drawPen, (float)point6x, (float)point6y, (float)point7x, (float)point7y);
            graphics0.DrawLine(drawPen, (float)point7x, (float)point7y, (float)point8x, (float)point8y);
            graphics0.DrawLine(drawPen, (float)point8x, (float)point8y, (float)point9x, (float)point9y);
            graphics0.DrawLine(drawPen, (float)point9x, (float)point9y, (float)point10x, (float)point10y);
            graphics0.DrawLine(drawPen, (float)point10x, (float)point10y, (float)point11x, (float)point11y);
            graphics0.DrawLine(drawPen, (float)point11x, (float)point11y, (float)point12x, (float)point12y);
            graphics0.DrawLine(drawPen, (float)point12x, (float)point12y, (float)point1x, (float)point1y);
            drawPen = new Pen(Color.Black, 1);
            // Dimensions use the rotated points, but drawTaggleingLine draws only axis-aligned
            // pairs, so any pair that a rotation leaves slanted draws nothing.
            if (Math.Abs(zoomR - 1.0) < 0.000001)//图纸绘制模式才需要画标注
            {
                // l1 spans the top flange's outer edge with its label above; f1 marks the flange's
                // thickness on the left.
                drawTaggleingLine(graphics0, (float)point10x, (float)point10y, (float)point11x, (float)point11y, ufw, "l1", false);

                drawTaggleingLine(graphics0, (float)point10x, (float)point10y, (float)point9x, (float)point9y, ufh, "f1", true);

                double temp = 0;
                temp = Math.Max(point11x, point4x);
                // Overall height at the x of whichever flange corner lies further right, label to
                // the right, printed as the sum of the three truncated heights.
                drawTaggleingLine(graphics0, (float)temp, (float)point11y, (float)temp, (float)point4y, bh + ufh + dfh, "h", false);

                drawTaggleingLine(graphics0, (float)point6x, (float)point6y, (float)tempx5, (float)point5y, dfh, "f2", true);

                // l2 spans the bottom flange's outer edge and b the web between vertices 7 and 2,
                // both labelled below.
                drawTaggleingLine(graphics0, (float)point5x, (float)point5y, (float)point4x, (float)point4y, dfw, "l2", true);
                drawTaggleingLine(graphics0, (float)point7x, (float)point7y, (float)point2x, (float)point2y, bw, "b", true);
                steelIshapedModel.getPointList();
                drawXYAxes(graphics0, 0, 0);
            }
            if (isDetailResult == false)
            {
                drawLittleAxes(graphics0, rotation, moveRx, moveRy);
            }
        }

        /// <summary>
        /// Draws a cross-shaped steel section: a vertical member udbwidth by udbheight with flanges
        /// udhwidth by udhheight at top and bottom, crossed by a horizontal member lrbwidth by
        /// lrbheight with flanges lrhwidth by lrhheight at each end. The 28-vertex outline is
        /// rotated by rotationArch about the origin and then moved; sizes are scaled by zoomR in
        /// section view or by a canvas fit otherwise. The transform is not reset on exit.
        /// </summary>
        public static void drawSteelCross(Graphics graphics0,
         double gwidth, double gheight, SteelCrossModel steelCrossModel,
         double zoomR = 1.0, double moveRx = 0, double moveRy = 0, double rotationArch = 0
         , bool isDetailResult = false, bool isInSectionView = false)
        {
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            double rotation;
            rotation = -rotationArch;
            double udbheight = steelCrossModel.baseGeometry.udbheight;
            double udbwidth = steelCrossModel.baseGeometry.udbwidth;
            double udhheight = steelCrossModel.baseGeometry.udhheight;
            double udhwidth = steelCrossModel.baseGeometry.udhwidth;
            double lrbheight = steelCrossModel.baseGeometry.lrbheight;
            double lrbwidth = steelCrossModel.baseGeometry.lrbwidth;
            double lrhheight = steelCrossModel.baseGeometry.lrhheight;
            double lrhwidth = steelCrossModel.baseGeometry.lrhwidth;

            int udbh = (int)udbheight;
            int udbw = (int)udbwidth;
            int udhh = (int)udhheight;
            int udhw = (int)udhwidth;
            int lrbh = (int)lrbheight;
            int lrbw = (int)lrbwidth;
            int lrhh = (int)lrhheight;
            int lrhw = (int)lrhwidth;
            double wallRatio = 0.595;
            double ratio = 1;
            // Overall width is the wider of the vertical member's flanges and the horizontal
            // member with both end flanges; udhwidth 300, lrbwidth 100 and lrhwidth 50 give
            // max(300, 200) = 300.
            double wwmax = System.Math.Max(udhwidth, lrbwidth + 2 * lrhwidth);
            // Overall height is the vertical member with both flanges, or the end flanges' height
            // if that is larger.
            double wwheight = Math.Max(udbheight + udhheight * 2, lrhheight);
            moveRx += steelCrossModel.steelCenter.x;
            moveRy += steelCrossModel.steelCenter.y;
            // Every size and offset is scaled by zoomR in section view, or else by the canvas fit.
            if (isInSectionView)
            {
                udbheight *= zoomR;
                udbwidth *= zoomR;
                udhheight *= zoomR;
                udhwidth *= zoomR;
                lrbheight *= zoomR;
                lrbwidth *= zoomR;
                lrhheight *= zoomR;
                lrhwidth *= zoomR;
                moveRx *= zoomR;
                moveRy *= zoomR;
            }
            else
            {
                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                    (float)(graphics0.VisibleClipBounds.Height * 0.5));
                // One factor, from the tighter of the two fits at 59.5%.
                ratio = Math.Min(gwidth / wwmax * wallRatio, gheight / wwheight * wallRatio);
                udbheight *= ratio;
                udbwidth *= ratio;
                udhheight *= ratio;
                udhwidth *= ratio;
                lrbheight *= ratio;
                lrbwidth *= ratio;
                lrhheight *= ratio;
                lrhwidth *= ratio;
                moveRx *= ratio;
                moveRy *= ratio;
            }

            // Right half of the outline, clockwise on screen: from the top of the vertical
            // member's right side down to the horizontal member, out around its end flange, back
            // in, and on to the bottom flange.
            double x1 = udbwidth / 2, y1 = -(udbheight / 2), x2 = udbwidth / 2, y2 = -(lrbheight / 2);
            double x3 = lrbwidth / 2, y3 = -(lrbheight / 2), x4 = lrbwidth / 2, y4 = -(lrhheight / 2);
            double x5 = lrbwidth / 2 + lrhwidth, y5 = -(lrhheight / 2), x6 = lrbwidth / 2 + lrhwidth, y6 = lrhheight / 2;
            double x7 = lrbwidth / 2, y7 = lrhheight / 2, x8 = lrbwidth / 2, y8 = lrbheight / 2;
            double x9 = udbwidth / 2, y9 = lrbheight / 2, x10 = udbwidth / 2, y10 = udbheight / 2;
            double x11 = udhwidth / 2, y11 = udbheight / 2, x12 = udhwidth / 2, y12 = udbheight / 2 + udhheight;
            // Vertices 13 to 24 mirror 12 back to 1 across the y axis, and 25 to 28 mirror 14 to
            // 11 across the x axis, closing the top flange.
            double x13 = -x12, y13 = y12, x14 = -x11, y14 = y11;
            double x15 = -x10, y15 = y10, x16 = -x9, y16 = y9;
            double x17 = -x8, y17 = y8, x18 = -x7, y18 = y7;
            double x19 = -x6, y19 = y6, x20 = -x5, y20 = y5;
            double x21 = -x4, y21 = y4, x22 = -x3, y22 = y3;
            double x23 = -x2, y23 = y2, x24 = -x1, y24 = y1;
            double x25 = x14, y25 = -y14, x26 = x13, y26 = -y13;
            double x27 = x12, y27 = -y12, x28 = x11, y28 = -y11;

            // Same rotation as drawSteelIshaped, counterclockwise on screen by rotationArch; the
            // moved offset is added when drawing.
            double point1x = x1 * Math.Cos(-rotation) + y1 * Math.Sin(-rotation);
            double point1y = -x1 * Math.Sin(-rotation) + y1 * Math.Cos(-rotation);

            double point2x = x2 * Math.Cos(-rotation) + y2 * Math.Sin(-rotation);
            double point2y = -x2 * Math.Sin(-rotation) + y2 * Math.Cos(-rotation);

            double point3x = x3 * Math.Cos(-rotation) + y3 * Math.Sin(-rotation);
            double point3y = -x3 * Math.Sin(-rotation) + y3 * Math.Cos(-rotation);

            double point4x = x4 * Math.Cos(-rotation) + y4 * Math.Sin(-rotation);
            double point4y = -x4 * Math.Sin(-rotation) + y4 * Math.Cos(-rotation);

            double point5x = x5 * Math.Cos(-rotation) + y5 * Math.Sin(-rotation);
            double point5y = -x5 * Math.Sin(-rotation) + y5 * Math.Cos(-rotation);

            double point6x = x6 * Math.Cos(-rotation) + y6 * Math.Sin(-rotation);
            double point6y = -x6 * Math.Sin(-rotation) + y6 * Math.Cos(-rotation);

            double point7x = x7 * Math.Cos(-rotation) + y7 * Math.Sin(-rotation);
            double point7y = -x7 * Math.Sin(-rotation) + y7 * Math.Cos(-rotation);

            double point8x = x8 * Math.Cos(-rotation) + y8 * Math.Sin(-rotation);
            double point8y = -x8 * Math.Sin(-rotation) + y8 * Math.Cos(-rotation);

            double point9x = x9 * Math.Cos(-rotation) + y9 * Math.Sin(-rotation);
            double point9y = -x9 * Math.Sin(-rotation) + y9 * Math.Cos(-rotation);

            double point10x = x10 * Math.Cos(-rotation) + y10 * Math.Sin(-rotation);
            double point10y = -x10 * Math.Sin(-rotation) + y10 * Math.Cos(-rotation);

            double point11x = x11 * Math.Cos(-rotation) + y11 * Math.Sin(-rotation);
            double point11y = -x11 * Math.Sin(-rotation) + y11 * Math.Cos(-rotation);

            double point12x = x12 * Math.Cos(-rotation) + y12 * Math.Sin(-rotation);
            double point12y = -x12 * Math.Sin(-rotation) + y12 * Math.Cos(-rotation);

            double point13x = x13 * Math.Cos(-rotation) + y13 * Math.Sin(-rotation);
            double point13y = -x13 * Math.Sin(-rotation) + y13 * Math.Cos(-rotation);

            double point14x = x14 * Math.Cos(-rotation) + y14 * Math.Sin(-rotation);
            double point14y = -x14 * Math.Sin(-rotation) + y14 * Math.Cos(-rotation);

            double point15x = x15 * Math.Cos(-rotation) + y15 * Math.Sin(-rotation);
            double point15y = -x15 * Math.Sin(-rotation) + y15 * Math.Cos(-rotation);

            double point16x = x16 * Math.Cos(-rotation) + y16 * Math.Sin(-rotation);
            double point16y = -x16 * Math.Sin(-rotation) + y16 * Math.Cos(-rotation);

            double point17x = x17 * Math.Cos(-rotation) + y17 * Math.Sin(-rotation);
            double point17y = -x17 * Math.Sin(-rotation) + y17 * Math.Cos(-rotation);

            double point18x = x18 * Math.Cos(-rotation) + y18 * Math.Sin(-rotation);
            double point18y = -x18 * Math.Sin(-rotation) + y18 * Math.Cos(-rotation);

            double point19x = x19 * Math.Cos(-rotation) + y19 * Math.Sin(-rotation);
            double point19y = -x19 * Math.Sin(-rotation) + y19 * Math.Cos(-rotation);

            double point20x = x20 * Math.Cos(-rotation) + y20 * Math.Sin(-rotation);
            double point20y = -x20 * Math.Sin(-rotation) + y20 * Math.Cos(-rotation);

            double point21x = x21 * Math.Cos(-rotation) + y21 * Math.Sin(-rotation);
            double point21y = -x21 * Math.Sin(-rotation) + y21 * Math.Cos(-rotation);

            double point22x = x22 * Math.Cos(-rotation) + y22 * Math.Sin(-rotation);
            double point22y = -x22 * Math.Sin(-rotation) + y22 * Math.Cos(-rotation);

            double point23x = x23 * Math.Cos(-rotation) + y23 * Math.Sin(-rotation);
            double point23y = -x23 * Math.Sin(-rotation) + y23 * Math.Cos(-rotation);

            double point24x = x24 * Math.Cos(-rotation) + y24 * Math.Sin(-rotation);
            double point24y = -x24 * Math.Sin(-rotation) + y24 * Math.Cos(-rotation);

            double point25x = x25 * Math.Cos(-rotation) + y25 * Math.Sin(-rotation);
            double point25y = -x25 * Math.Sin(-rotation) + y25 * Math.Cos(-rotation);

            double point26x = x26 * Math.Cos(-rotation) + y26 * Math.Sin(-rotation);
            double point26y = -x26 * Math.Sin(-rotation) + y26 * Math.Cos(-rotation);

            double point27x = x27 * Math.Cos(-rotation) + y27 * Math.Sin(-rotation);
            double point27y = -x27 * Math.Sin(-rotation) + y27 * Math.Cos(-rotation);

            double point28x = x28 * Math.Cos(-rotation) + y28 * Math.Sin(-rotation);
            double point28y = -x28 * Math.Sin(-rotation) + y28 * Math.Cos(-rotation);

            if (isInSectionView)
            {
                drawPen = new Pen(SectionColor, 2);
            }
            else
            {
                drawPen = new Pen(Color.Black, 2);
            }
            // Each edge adds moveRx and subtracts moveRy, placing the moved centre with model y
            // up.
            graphics0.DrawLine(drawPen, (float)(point1x + moveRx), (float)(point1y - moveRy), (float)(point2x + moveRx), (float)(point2y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point2x + moveRx), (float)(point2y - moveRy), (float)(point3x + moveRx), (float)(point3y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point3x + moveRx), (float)(point3y - moveRy), (float)(point4x + moveRx), (float)(point4y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point4x + moveRx), (float)(point4y - moveRy), (float)(point5x + moveRx), (float)(point5y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point5x + moveRx), (float)(point5y - moveRy), (float)(point6x + moveRx), (float)(point6y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point6x + moveRx), (float)(point6y - moveRy), (float)(point7x + moveRx), (float)(point7y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point7x + moveRx), (float)(point7y - moveRy), (float)(point8x + moveRx), (float)(point8y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point8x + moveRx), (float)(point8y - moveRy), (float)(point9x + moveRx), (float)(point9y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point9x + moveRx), (float)(point9y - moveRy), (float)(point10x + moveRx), (float)(point10y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point10x + moveRx), (float)(point10y - moveRy), (float)(point11x + moveRx), (float)(point11y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point11x + moveRx), (float)(point11y - moveRy), (float)(point12x + moveRx), (float)(point12y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point12x + moveRx), (float)(point12y - moveRy), (float)(point13x + moveRx), (float)(point13y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point13x + moveRx), (float)(point13y - moveRy), (float)(point14x + moveRx), (float)(point14y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point14x + moveRx), (float)(point14y - moveRy), (float)(point15x + moveRx), (float)(point15y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point15x + moveRx), (float)(point15y - moveRy), (float)(point16x + moveRx), (float)(point16y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point16x + moveRx), (float)(point16y - moveRy), (float)(point17x + moveRx), (float)(point17y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point17x + moveRx), (float)(point17y - moveRy), (float)(point18x + moveRx), (float)(point18y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point18x + moveRx), (float)(point18y - moveRy), (float)(point19x + moveRx), (float)(point19y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point19x + moveRx), (float)(point19y - moveRy), (float)(point20x + moveRx), (float)(point20y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point20x + moveRx), (float)(point20y - moveRy), (float)(point21x + moveRx), (float)(point21y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point21x + moveRx), (float)(point21y - moveRy), (float)(point22x + moveRx), (float)(point22y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point22x + moveRx), (float)(point22y - moveRy), (float)(point23x + moveRx), (float)(point23y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point23x + moveRx), (float)(point23y - moveRy), (float)(point24x + moveRx), (float)(point24y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point24x + moveRx), (float)(point24y - moveRy), (float)(point25x + moveRx), (float)(point25y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point25x + moveRx), (float)(point25y - moveRy), (float)(point26x + moveRx), (float)(point26y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point26x + moveRx), (float)(point26y - moveRy), (float)(point27x + moveRx), (float)(point27y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point27x + moveRx), (float)(point27y - moveRy), (float)(point28x + moveRx), (float)(point28y - moveRy));
            graphics0.DrawLine(drawPen, (float)(point28x + moveRx), (float)(point28y - moveRy), (float)(point1x + moveRx), (float)(point1y - moveRy));
            // Dimensions use the unrotated, unmoved vertices, so they match the outline only with
            // no rotation and the moved centre at the origin; labels are the truncated model
            // sizes.
            if (Math.Abs(zoomR - 1.0) < 0.000001)//图纸绘制模式才需要画标注
            {
                // l1 spans the top flange's width and f1 runs down its right edge; w1 crosses the
                // vertical member, and h1 gives its height at the end flange's outer x.
                drawTaggleingLine(graphics0, (float)x26, (float)y26, (float)x27, (float)y27, udhw, "l1", false);
                drawTaggleingLine(graphics0, (float)x27, (float)y27, (float)x28, (float)y28, udhh, "f1", false);
                drawTaggleingLine(graphics0, (float)x15, (float)y15, (float)x10, (float)y10, udbw, "w1", false);
                drawTaggleingLine(graphics0, (float)x5, (float)y25, (float)x5, (float)y14, udbh, "h1", false);

                // f2 runs up the left end flange with its label to the left; l2 spans that
                // flange's lower edge; h2 gives the horizontal member's height at its right end,
                // label left; w2 spans its width at the bottom flange's outer y, label below.
                drawTaggleingLine(graphics0, (float)x20, (float)y20, (float)x19, (float)y19, lrhh, "f2", true);
                drawTaggleingLine(graphics0, (float)x19, (float)y19, (float)x18, (float)y18, lrhw, "l2", false);
                drawTaggleingLine(graphics0, (float)x3, (float)y3, (float)x8, (float)y8, lrbh, "h2", true);
                drawTaggleingLine(graphics0, (float)x18, (float)y12, (float)x7, (float)y12, lrbw, "w2", true);
                drawXYAxes(graphics0, 0, 0);
            }
            if (isDetailResult == false)
            {
                drawLittleAxes(graphics0, rotation, moveRx, moveRy);
            }
        }

        /// <summary>
        /// Draws a polygon steel section through its own points, scaled by zoomR in section view or
        /// fitted to 59.5% of the canvas from its bounding box otherwise, and turned by
        /// rotationArch radians about the moved centre through the transform. The points keep their
        /// own origin rather than being centred on the bounding box. The XY glyph is added when
        /// zoomR is 1, and the centred translation is set again on exit.
        /// </summary>
        public static void drawSteelPolygon(Graphics graphics0,
            double gwidth, double gheight, SteelPolygonModel steelPolygonModel,
            double zoomR = 1.0, double moveRx = 0, double moveRy = 0, double rotationArch = 0
            , bool isDetailResult = false, bool isInSectionView = false)
        {
            Pen drawPen = new Pen(Color.Black);
            Font drawFont = new System.Drawing.Font("宋体", 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            PointModel p1 = new PointModel(), p2 = new PointModel();
            // findRect supplies the bounding box for the fit; p1 minus p2 is taken as width and
            // height.
            steelPolygonModel.baseGeometry.findRect(p1, p2);
            double rotation;
            rotation = rotationArch * 180 / Math.PI;
            double wallRatio = 0.595;
            double width = p1.x - p2.x;
            double height = p1.y - p2.y;
            double ratio = 1.0;
            double wwmax = width;
            double wwheight = height;
            moveRx += steelPolygonModel.steelCenter.x;
            moveRy += steelPolygonModel.steelCenter.y;
            if (isInSectionView)
            {
                ratio = zoomR;
            }
            else
            {
                graphics0.ResetTransform();
                graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                    (float)(graphics0.VisibleClipBounds.Height * 0.5));
                // Example: a 400 by 800 polygon on a 600 by 400 canvas gives min(600/400, 400/800)
                // × 0.595 = 0.2975.
                ratio = Math.Min(gwidth / wwmax * wallRatio, gheight / wwheight * wallRatio);
            }
            // Only the offsets and the points are scaled; the rotation pivot uses the scaled
            // offset with y negated.
            moveRx *= ratio;
            moveRy *= ratio;
            Matrix newgd = graphics0.Transform;
            newgd.RotateAt((float)rotation, new PointF((float)moveRx, (float)(-moveRy)));
            graphics0.Transform = newgd;
            if (isInSectionView)
            {
                drawPen = new Pen(SectionColor, 2);
            }
            else
            {
                drawPen = new Pen(Color.Black);
            }
            //绘制形状

            PointF[] curvePoints = new PointF[steelPolygonModel.baseGeometry.pointList.Count];
            // The array is sized to the point count and filled in list order.
            int i = 0;
            foreach (PointModel p in steelPolygonModel.baseGeometry.pointList)
            {
                // Each point is scaled, has y negated and is moved by the scaled offset.
                curvePoints[i++] = new PointF((float)(p.x * ratio + moveRx), (float)(-p.y * ratio - moveRy));
            }
            // DrawPolygon joins the last point back to the first.
            graphics0.DrawPolygon(drawPen, curvePoints);
            newgd.RotateAt((float)0, new PointF((float)moveRx, (float)(-moveRy)));


            // The XY glyph is drawn under the rotated transform, about the canvas centre.
            if (Math.Abs(zoomR - 1.0) < 0.000001)//图纸绘制模式才需要画标注
            {
                drawXYAxes(graphics0, 0, 0);
            }
            if (isDetailResult == false)
            {
                drawLittleAxes(graphics0, rotation, moveRx, moveRy);
            }
            graphics0.ResetTransform();
            graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5),
                (float)(graphics0.VisibleClipBounds.Height * 0.5));
        }
    }
}
