/*
 * Draws the axial load versus moment chart for a column result, with the Mx curve (labelled M3) to
 * the right and the My curve (labelled M2) mirrored to the left, both against P plotted upward.
 * The curve comes from the argument or, if that is null, the currentEsList field. A first pass
 * over it places the horizontal axis so that positive and negative P get height in proportion, and
 * the ES overload of getZoom then gives separate horizontal and vertical scales. A second pass
 * finds the largest moments to mark with dashed drops and labels, and a legend showing defaultEs's
 * moments is drawn last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// 绘制结果的PM检验曲线图,当没有PM检验曲线时，绘制PM曲线 柱
        /// </summary>
        /// <param name="graphics0"></param>
        /// <param name="currentEsList0"></param>
        void initalResultPMArea_Column(Graphics graphics0, List<ES> currentEsList0 = null)
        {
            Pen pen = new Pen(Color.Blue);
            Font drawFont = new Font("宋体", 9);
            SolidBrush drawTextBrush = new SolidBrush(Color.Black);

            // Usable extents leave 20 px horizontally and 50 px vertically for labels.
            double xMaxWidth = graphics0.VisibleClipBounds.Width - 20;
            double yMaxWidth = graphics0.VisibleClipBounds.Height - 50;

            if (currentEsList0 == null)
            {
                currentEsList0 = this.currentEsList;
            }

            if (currentEsList0 == null)
            {
                throw new Exception("内部数据错误：找不到PM曲线数据");
            }

            // pmax and pmin start at zero, so pmax is never negative and pmin never positive; the
            // zero line always lies inside the plotted range.
            double pmax = 0, pmin = 0, mmax = 0;
            for (int i = 0; i < currentEsList0.Count; i++)
            {
                if (pmax < currentEsList0[i].P)
                {
                    pmax = currentEsList0[i].P;
                }
                if (pmin > currentEsList0[i].P)
                {
                    pmin = currentEsList0[i].P;
                }
                if (mmax < currentEsList0[i].M)
                {
                    mmax = currentEsList0[i].M;
                }
            }
            double pZoomP = 1;
            // pZoomP is the share of height placed above the axis, 0.9 * pmax / (|pmin| + pmax).
            // Example: pmax 9000 and pmin -1000 give 0.81, so the axis sits 81% of the way down.
            // When both values are near zero the axis is centred.
            if (Math.Abs(pmin) + Math.Abs(pmax) <= 0.1)
            {
                pZoomP = 0.5;
            }
            else
            {
                pZoomP = (Math.Abs(pmax * 0.9)) / (Math.Abs(pmin) + Math.Abs(pmax));
            }

            //加载曲线的最大弯矩和轴力确定绘图放大比例
            double xZoom = 1, yZoom = 1;

            double xposLimit = (xMaxWidth - 10) / 2;//-+20.0//+-10保证X单方向曲线不越界
            double xnegLimit = (xMaxWidth - 10) / 2;
            // The vertical limits split the height in the same proportion, each trimmed to 85%, so
            // positive P fits above the axis and negative P below it. The horizontal limit is half
            // the width on each side, and it is fitted against M rather than Mx or My.
            double yposLimit = yMaxWidth * pZoomP * 0.85;
            double ynagLimit = yMaxWidth * (1 - pZoomP) * 0.85;
            getZoom(ref xZoom, ref yZoom, currentEsList0, xposLimit, xnegLimit, yposLimit, ynagLimit);
            // Each scale gets a further 0.85 margin, and the two axes keep separate factors.
            xZoom = xZoom * 0.85;
            yZoom = yZoom * 0.85;
            //对所有曲线画图,分正负两区域
            graphics0.ResetTransform();
            // The origin is placed at mid-width and at pZoomP of the full height. P is negated
            // when drawn so that positive values rise.
            graphics0.TranslateTransform((float)(graphics0.VisibleClipBounds.Width * 0.5), (float)(graphics0.VisibleClipBounds.Height * pZoomP));
            graphics0.DrawLine(pen, (float)(-xMaxWidth / 2 + 3), 0, (float)(xMaxWidth / 2 - 3), 0);
            graphics0.DrawLine(pen, (float)(xMaxWidth / 2 - 3), 0, (float)(xMaxWidth / 2 - 13), -3);
            graphics0.DrawLine(pen, (float)(xMaxWidth / 2 - 3), 0, (float)(xMaxWidth / 2 - 13), 3);
            graphics0.DrawLine(pen, 0, (float)(-yMaxWidth * pZoomP), 0, (float)(yMaxWidth * (1 - pZoomP)));
            graphics0.DrawLine(pen, 0, (float)(-yMaxWidth * pZoomP), -3, (float)(-yMaxWidth * pZoomP + 10));
            graphics0.DrawLine(pen, 0, (float)(-yMaxWidth * pZoomP), 3, (float)(-yMaxWidth * pZoomP + 10));
            graphics0.DrawString("M(kN-m)", drawFont, drawTextBrush, (float)(xMaxWidth / 2 - 40), -22);
            graphics0.DrawString("P(kN)", drawFont, drawTextBrush, 0, (float)(-yMaxWidth * pZoomP - 3));
            graphics0.DrawString("0", drawFont, drawTextBrush, 0, -22);

            // Consecutive points are joined into an open line; the last point is not joined back
            // to the first.
            for (int i = 1; i < currentEsList0.Count; i++)
            {
                pen = new Pen(Color.DarkGreen, 2);
                graphics0.DrawLine(pen, (float)(currentEsList0[i - 1].Mx * xZoom), (float)(-currentEsList0[i - 1].P * yZoom),
                    (float)(currentEsList0[i].Mx * xZoom), (float)(-currentEsList0[i].P * yZoom));
            }
            // My is negated so that this curve extends to the left of the vertical axis.
            for (int i = 1; i < currentEsList0.Count; i++)
            {
                pen = new Pen(Color.Blue, 2);
                graphics0.DrawLine(pen, (float)(-currentEsList0[i - 1].My * xZoom), (float)(-currentEsList0[i - 1].P * yZoom),
                    (float)(-currentEsList0[i].My * xZoom), (float)(-currentEsList0[i].P * yZoom));
            }

            // In the second pass the extremes are recomputed, and the entries with the largest
            // |Mx| and |My| are kept together with their P. A strict comparison means the first
            // entry wins a tie.
            pmax = 0.0; pmin = 0.0; mmax = 0.0;
            double maxMx = 0.0, maxMx_p = 0.0;//叠加
            double maxMy = 0.0, maxMy_p = 0.0;//叠加
            for (int i = 0; i < currentEsList0.Count; i++)
            {
                if (pmax < currentEsList0[i].P)
                {
                    pmax = currentEsList0[i].P;
                }
                if (pmin > currentEsList0[i].P)
                {
                    pmin = currentEsList0[i].P;
                }
                if (mmax < currentEsList0[i].M)
                {
                    mmax = currentEsList0[i].M;
                }
                if (Math.Abs(maxMx) < Math.Abs(currentEsList0[i].Mx))
                {
                    maxMx = currentEsList0[i].Mx;
                    maxMx_p = currentEsList0[i].P;
                }
                if (Math.Abs(maxMy) < Math.Abs(currentEsList0[i].My))
                {
                    maxMy = currentEsList0[i].My;
                    maxMy_p = currentEsList0[i].P;
                }
            }

            //确定曲线显示箭头
            pen = new Pen(Color.Black, 1);
            pen.DashStyle = DashStyle.Dash;
            // A dashed drop runs from that curve point to the M axis and is labelled in kN-m by
            // dividing by 1e6.
            graphics0.DrawLine(pen, (float)(maxMx * xZoom), (float)(-maxMx_p * yZoom), (float)(maxMx * xZoom), 0);
            graphics0.DrawString($"{(maxMx / 1000.0 / 1000.0).ToString("f2")}", drawFont, drawTextBrush, (float)(maxMx * xZoom - 20), 0);

            pen = new Pen(Color.Black, 1);
            pen.DashStyle = DashStyle.Dash;
            graphics0.DrawLine(pen, (float)(-maxMy * xZoom), (float)(-maxMy_p * yZoom), (float)(-maxMy * xZoom), 0);
            graphics0.DrawString($"{(-maxMy / 1000.0 / 1000.0).ToString("f2")}", drawFont, drawTextBrush, (float)(-maxMy * xZoom - 20), 0);

            // M-axis ticks sit a fixed 13 px apart, 10 on each side, whatever xZoom is.
            double unitX = 13;
            for (int i = 0; i < 11; i++)
            {
                if (i % 5 == 0)
                {
                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, (float)(unitX * i), -7, (float)(unitX * i), 0);
                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, (float)(unitX * -i), -7, (float)(unitX * -i), 0);
                }
                else
                {
                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, (float)(unitX * i), -3, (float)(unitX * i), 0);
                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, (float)(unitX * -i), -3, (float)(unitX * -i), 0);
                }
            }
            // P ticks run downward from the pmax level in tenths of pmax, with i = 10 reaching the
            // axis and i = 11 and 12 extending below it; every fifth tick is 7 px long.
            double raySpacing = pmax * yZoom / 10;
            for (int i = 0; i < 13; i++)
            {
                if (i % 5 == 0)
                {
                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, 0, (float)(-pmax * yZoom + i * raySpacing), 7, (float)(-pmax * yZoom + i * raySpacing));
                }
                else
                {
                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, 0, (float)(-pmax * yZoom + i * raySpacing), 3, (float)(-pmax * yZoom + i * raySpacing));
                }
            }
            // The P labels divide by 1000 to show kN.
            graphics0.DrawString($"{(pmax / 1000.0).ToString("f2")}", drawFont, drawTextBrush, 0, (float)(-pmax * yZoom - 20));
            graphics0.DrawString($"{(pmin / 1000.0).ToString("f2")}", drawFont, drawTextBrush, 0, (float)(-pmin * yZoom - 10));
            // This translation moves the legend 20 px left and 3 px down relative to the axes.
            graphics0.TranslateTransform(-20, 3);
            pen = new Pen(Color.DarkGreen, 2);
            // Short line samples in each curve's colour and width pair the curves with their M3
            // and M2 names.
            graphics0.DrawLine(pen, (float)(xMaxWidth / 2 - 60), (float)(-yMaxWidth * pZoomP + 10), (float)(xMaxWidth / 2 - 45), (float)(-yMaxWidth * pZoomP + 10));
            graphics0.DrawString("M3", drawFont, drawTextBrush, (float)(xMaxWidth / 2 - 40), (float)(-yMaxWidth * pZoomP) - 3);
            pen = new Pen(Color.Blue, 2);
            graphics0.DrawLine(pen, (float)(xMaxWidth / 2 - 60), (float)(-yMaxWidth * pZoomP + 25), (float)(xMaxWidth / 2 - 45), (float)(-yMaxWidth * pZoomP + 25));
            graphics0.DrawString("M2", drawFont, drawTextBrush, (float)(xMaxWidth / 2 - 40), (float)(-yMaxWidth * pZoomP + 13));
            pen = new Pen(Color.DarkGreen, 1);
            drawTextBrush = new SolidBrush(Color.DarkGreen);
            graphics0.FillEllipse(drawTextBrush, (float)(xMaxWidth / 2 - 53 - 2), (float)(-yMaxWidth * pZoomP + 40 - 2), 4, 4);
            // The dark green dot is labelled with defaultEs.Mx, and the blue dot below it with the
            // negated defaultEs.My.
            graphics0.DrawString("M:" + (defaultEs.Mx / 1000.0 / 1000.0).ToString("f2"), drawFont, drawTextBrush, (float)(xMaxWidth / 2 - 40), (float)(-yMaxWidth * pZoomP + 28));
            pen = new Pen(Color.Blue, 1);
            drawTextBrush = new SolidBrush(Color.Blue);
            graphics0.FillEllipse(drawTextBrush, (float)(xMaxWidth / 2 - 53 - 2), (float)(-yMaxWidth * pZoomP + 55 - 2), 4, 4);
            graphics0.DrawString("M:" + (-defaultEs.My / 1000.0 / 1000.0).ToString("f2"), drawFont, drawTextBrush, (float)(xMaxWidth / 2 - 40), (float)(-yMaxWidth * pZoomP + 43));
        }
    }
}
