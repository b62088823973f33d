/*
 * Draws the P–M interaction curve, the rotated cross-section and its strain diagram for the
 * current design unit on Graphics surfaces, and keeps the shared point lists behind them in step.
 * setAllPublicList copies every point of fiEsList into parallel P, M, Mx, My, fi, estc and esds
 * lists and resets the selected point. defaultEsChangedByLineEditSlot reads a typed eccentricity
 * or axial force and finds the matching curve point into defaultEs by interpolating those lists.
 * initalPMArea plots the curve with that point and the current load, while initalSectionArea draws
 * the section and passes a second surface to drawEstc_Esds, whose strain profile is aligned to the
 * same heights. Curve P and M appear on screen divided by 1000 and 1000000 under kN and kN-m
 * labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Resources;


namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Paints the P–M chart on graphics0. With no list it uses currentEsList, and with a
        /// negative index it uses curLoadIndex. Nothing is drawn unless isLoadDetailed or
        /// isDrawAnglePm is set; in that case the surface is cleared, the origin is moved, and P is
        /// plotted upward by negating it. pmXZoom and pmYZoom are written here and stay set after
        /// the call.
        /// </summary>
        private void initalPMArea(Graphics graphics0, List<ES> currentEsList0 = null, int iLoadIndex = -1)
        {
            Pen pen0 = new Pen(Color.Blue);
            Font drawFont = new Font("宋体", 9);
            SolidBrush solidBrush0 = new SolidBrush(Color.Black);
            // The plot area is 90% of the visible clip; w and h size the axes and the zoom limits
            // below.
            double w = graphics0.VisibleClipBounds.Width * 0.90;
            double h = graphics0.VisibleClipBounds.Height * 0.90;

            if (currentEsList0 == null)  //draw the main Pm curve.
            {
                currentEsList0 = currentEsList;
            }
            
            if (iLoadIndex < 0)
            {
                iLoadIndex = this.curLoadIndex;
            }

            // The load index is checked only when a load is to be drawn, and an out-of-range index
            // throws before anything is drawn.
            if (isLoadDetailed==true)
            {  
                    if (curScheme.loadList.Count <= iLoadIndex || iLoadIndex < 0)
                    {
                        throw new Exception("内部数据错误：找不到内力");
                    }
            }
            if (currentEsList0 == null)
            {
                throw new Exception("内部数据错误：找不到PM曲线数据");
            }
            
            // All four start at 0. dMinP only goes below zero if some point has negative P, and
            // dMaxP and dMaxM stay 0 when no point is positive.
            double dMaxP = 0, //最大正P
                dMinP = 0, //最大负P
                dMaxM = 0, //最大M
                dCorresponderPatM = 0; //最大M处对应的P

            // A single pass finds the extremes. dCorresponderPatM is the P of the first point that
            // reaches the largest M, because a tie does not replace it.
            for (int i = 0; i < currentEsList0.Count; i++)
            {
                if (dMaxP < currentEsList0[i].P)
                {
                    dMaxP = currentEsList0[i].P;
                }
                if (dMinP > currentEsList0[i].P)
                {
                    dMinP = currentEsList0[i].P;
                }
                if (dMaxM < currentEsList0[i].M)
                {
                    dMaxM = currentEsList0[i].M;
                    dCorresponderPatM = currentEsList0[i].P;
                }
            }
            // This is the fraction of the height above the M axis. Example: dMaxP = 3000 and dMinP
            // = -1000 give 3000 / 4000 = 0.75, so three quarters of h lies above the origin.
            double dZeroRadio = Math.Abs(dMaxP) / (Math.Abs(dMinP) + Math.Abs(dMaxP));  //Y分割点比例

            if (isLoadDetailed || isDrawAnglePm)
            { 
                pmXZoom = 1;
                pmYZoom = 1;
                // The horizontal room is w - 10 on the positive side and 10 on the negative side;
                // the vertical room splits 85% of h by dZeroRadio.
                double dPositiveAX = w - 10;
                double dNegetiveAX = w - dPositiveAX;
                double dPositiveAY = h * dZeroRadio * 0.85;
                double dNegetiveAY = h * (1 - dZeroRadio) * 0.85;
                getZoom(ref pmXZoom, ref pmYZoom, currentEsList0, dPositiveAX, dNegetiveAX, dPositiveAY, dNegetiveAY);
                // After getZoom the M scale is cut to 60%, so the curve spans less width than the
                // limits passed in.
                pmXZoom = pmXZoom * 0.6;
                graphics0.ResetTransform();
                // The origin sits 50 px from the left and h·dZeroRadio + 10 px from the top, so
                // positive P is drawn at negative y. Clear fills the whole surface regardless of
                // this translation.
                graphics0.TranslateTransform(50, Convert.ToSingle(h * dZeroRadio + 10));
                graphics0.Clear(Color.White);

                pen0 = new Pen(Color.Black, 1.5f);
                // The M axis ends in a two-stroke arrowhead at w - 60. The P axis below runs from
                // -h·dZeroRadio to h·(1 - dZeroRadio), with its arrow at the top.
                graphics0.DrawLine(pen0, -10, 0, Convert.ToSingle(w - 60), 0);
                graphics0.DrawLine(pen0, Convert.ToSingle(w - 60), 0, Convert.ToSingle(w - 66), -3);
                graphics0.DrawLine(pen0, Convert.ToSingle(w - 60), 0, Convert.ToSingle(w - 66), 3);
                graphics0.DrawLine(pen0, 0, Convert.ToSingle(-h * dZeroRadio), 0, Convert.ToSingle(h * (1 - dZeroRadio)));
                graphics0.DrawLine(pen0, 0, Convert.ToSingle(-h * dZeroRadio), -3, Convert.ToSingle(h * -dZeroRadio + 6));
                graphics0.DrawLine(pen0, 0, Convert.ToSingle(-h * dZeroRadio), 3, Convert.ToSingle(h * -dZeroRadio + 6));
                graphics0.DrawString("M(kN-m)", drawFont, solidBrush0, Convert.ToSingle(w - 98), 2);
                graphics0.DrawString("P(kN)", drawFont, solidBrush0, 5, Convert.ToSingle(-h * dZeroRadio - 3));
                graphics0.DrawString("0", drawFont, solidBrush0, 0, -2);

                // Consecutive curve points are joined in list order; an empty or one-point list
                // draws no segment.
                for (int i = 1; i < currentEsList0.Count; i++)
                {
                    pen0 = new Pen(Color.Black, 2);
                    graphics0.DrawLine(pen0, Convert.ToSingle(currentEsList0[i - 1].M * pmXZoom),
                        Convert.ToSingle(-currentEsList0[i - 1].P * pmYZoom),
                        Convert.ToSingle(currentEsList0[i].M * pmXZoom),
                        Convert.ToSingle(-currentEsList0[i].P * pmYZoom));
                }
                // With dcMethod 1 the chosen point lies on a ray from the origin (fixed
                // eccentricity). With dcMethod 2 it lies on a horizontal line at its P (fixed
                // axial force).
                if (isDrawAnglePm && this.curProject.dcMethod == 1)
                {
                    pen0 = new Pen(Color.Blue);
                    graphics0.DrawLine(pen0, 0,
                        0,
                        Convert.ToSingle(defaultEs.M * pmXZoom),
                        Convert.ToSingle(-defaultEs.P * pmYZoom));
                }
                if (isDrawAnglePm && this.curProject.dcMethod == 2)
                {
                    pen0 = new Pen(Color.Blue);
                    graphics0.DrawLine(pen0,
                        0,
                        Convert.ToSingle(-defaultEs.P * pmYZoom),
                        Convert.ToSingle(defaultEs.M * pmXZoom),
                        Convert.ToSingle(-defaultEs.P * pmYZoom)
                    );
                }
                // The green dot marks curEs, the point currently selected on the curve.
                if (isDrawAnglePm)
                {

                    solidBrush0 = new SolidBrush(Color.Green);
                    graphics0.FillEllipse(solidBrush0, Convert.ToSingle(curEs.M * pmXZoom - 2),
                    Convert.ToSingle(-(curEs.P * pmYZoom) - 2), 4, 4);
                }

                solidBrush0 = new SolidBrush(Color.Black);
            
                if (this.isLoadDetailed)
                {
                    // A copy is scaled by dGama0, so the stored load keeps its values.
                    LoadModel curLoad = this.curScheme.loadList[iLoadIndex].clone();
                    // Pu is multiplied by 1000 wherever it is plotted against the curve, while the
                    // labels print it unscaled next to curve P divided by 1000. Pu is therefore
                    // held at a thousandth of the curve's P units.
                    curLoad.M *= this.curUnit.dGama0;
                    curLoad.Pu *= this.curUnit.dGama0;

                    solidBrush0 = new SolidBrush(Color.Green);
                    graphics0.FillEllipse(solidBrush0, Convert.ToSingle(curEs.M * pmXZoom - 2), Convert.ToSingle(-curEs.P * pmYZoom - 2), 4, 4);

                    //内力方向角显示
                    double temp = curLoad.angle / Math.PI * 180.0 - 90;
                    // The angle is turned into degrees, shifted by -90 and brought into range in
                    // 90-degree steps. Example: angle = 0 gives -90, and one step makes it 0;
                    // angle = π gives 90, which is left as is.
                    while (temp < 0.0)
                        temp = temp + 90.0;
                    while (temp >= 360.0)
                        temp -= 90.0;
                    string angleString = string.Format("内力矢量角度：{0:f1} 承载比：{1:f4}", temp, curLoad.ratio);
                    double dwidth = graphics0.MeasureString(angleString, drawFont, 1000, StringFormat.GenericTypographic).Width;
                    SizeF size_angle = graphics0.MeasureString(angleString, drawFont, 1000, StringFormat.GenericTypographic);
                    double dheight = size_angle.Height;
                    solidBrush0 = new SolidBrush(Color.Black);
                    graphics0.DrawString(angleString, drawFont, solidBrush0, 30, 20);




                    //绘制内力点
                    pen0 = new Pen(Color.Red);
                    // The red dot is the factored load, at its M and at Pu·1000 on the P scale.
                    solidBrush0 = new SolidBrush(Color.Red);
                    graphics0.FillEllipse(solidBrush0, Convert.ToSingle(curLoad.M * pmXZoom - 2), Convert.ToSingle(-curLoad.Pu * 1000 * pmYZoom - 2), 4, 4);
                    if (curProject.dcMethod == 1)//偏心受压
                    {
                        #region 
                        //绘制对应高亮的蓝色路径
                        for (int i = 0; i < currentEsList0.Count; i++)
                        {
                            // Each curve point whose mark flag is set gets a blue ray from the
                            // origin and a blue dot.
                            if (currentEsList0[i].mark)
                            {
                                pen0 = new Pen(Color.Blue);
                                graphics0.DrawLine(pen0, 0, 0,
                                Convert.ToSingle(currentEsList0[i].M * pmXZoom), Convert.ToSingle(-currentEsList0[i].P * pmYZoom));
                                pen0 = new Pen(Color.Blue);
                                solidBrush0 = new SolidBrush(Color.Blue);
                                graphics0.FillEllipse(solidBrush0,
                                    Convert.ToSingle(currentEsList0[i].M * pmXZoom - 2),
                                    Convert.ToSingle(-currentEsList0[i].P * pmYZoom - 2),
                                    4, 4);
                            }
                        }

                        // Beyond 261 px the load is not drawn at its own place. It is projected to
                        // x = 250 along the same ray, keeping its P/M slope, and flagged with a
                        // red note. Example: a load 400 px across and 200 px up has slope 0.5, so
                        // the marker lands at (250, 125) and the note at x = 180, 130 px up (180 ×
                        // 0.5 + 40).
                        if (curLoad.M * pmXZoom > 261)
                        {
                            double y = 180 * curLoad.Pu * 1000 * pmYZoom / (curLoad.M * pmXZoom) + 40;
                            solidBrush0 = new SolidBrush(Color.Red);
                            graphics0.DrawString("（已超出范围）", drawFont, solidBrush0, 180, Convert.ToSingle(-y));
                            double yy = 250 * curLoad.Pu * 1000 * pmYZoom / (curLoad.M * pmXZoom);
                            pen0 = new Pen(Color.Red);
                            solidBrush0 = new SolidBrush(Color.Red);
                            graphics0.FillEllipse(solidBrush0, 250 - 2, Convert.ToSingle(-yy - 2), 4, 4);
                            pen0 = new Pen(Color.Blue);
                            graphics0.DrawLine(pen0, 0, 0,
                            250, Convert.ToSingle(-yy));
                        }
                        else
                        {
                            pen0 = new Pen(Color.Blue);
                            graphics0.DrawLine(pen0, 0, 0,
                            Convert.ToSingle(curLoad.M * pmXZoom), Convert.ToSingle(-curLoad.Pu * 1000 * pmYZoom));
                        }
                        #endregion
                    }
                    else
                    {
                        // Parallel P and M lists of the curve let getYByX read the curve's M at
                        // the load's axial force.
                        List<double> dListX = new List<double>();
                        List<double> dListY = new List<double>();
                        for (int i = 0; i < currentEsList0.Count; i++)
                        {
                            dListX.Add(currentEsList0[i].P);
                            dListY.Add(currentEsList0[i].M);
                        }
                        /*求解在P下对应的横坐标（M）值并绘制对应的曲线*/
                        double Mfi = 0; //P所对应的M值
                        getYByX(curLoad.Pu * 1000, ref Mfi, dListX, dListY);

                        // The horizontal line reaches the farther of the curve's M and the load's
                        // M, so it covers both points.
                        double dMfiInt = (Mfi > curLoad.M) ? Mfi : curLoad.M;

                        /*从P对应线和Mfi值对应线存在交点时绘制交点，nontension 是否带拉时*/
                        pen0 = new Pen(Color.Blue);
                        solidBrush0 = new SolidBrush(Color.Blue);
                        // When all four Mux/Muy values are zero, only a 2 px stub at the first
                        // curve point's P is drawn, and no Mfi dot follows.
                        if (curLoad.MuxDown == 0 && curLoad.MuxTop == 0 && curLoad.MuyDown == 0 && curLoad.MuyTop == 0)
                        {
                            pen0 = new Pen(Color.Blue);
                            graphics0.DrawLine(pen0, -2, Convert.ToSingle(-currentEsList0[0].P * pmYZoom - 2),
                            0, Convert.ToSingle(-currentEsList0[0].P * pmYZoom));
                        }
                        else
                        {
                            // Past 261 px the line stops at x = 250, with a red marker and a note
                            // at the load's height; otherwise it ends at dMfiInt.
                            if (dMfiInt * pmXZoom > 261)//超出绘图范围
                            {
                                double y = curLoad.Pu * 1000 * pmYZoom + 40;
                                graphics0.DrawString("（已超出范围）", drawFont, solidBrush0, 180, Convert.ToSingle(-y));
                                double yy = curLoad.Pu * 1000 * pmYZoom;
                                pen0 = new Pen(Color.Red);
                                solidBrush0 = new SolidBrush(Color.Red);
                                graphics0.FillEllipse(solidBrush0, 250 - 2, Convert.ToSingle(-yy - 2), 4, 4);

                                pen0 = new Pen(Color.Blue);
                                graphics0.DrawLine(pen0, 0, Convert.ToSingle(-yy),
                                250, Convert.ToSingle(-yy));
                            }
                            else
                            {
                                pen0 = new Pen(Color.Blue);
                                graphics0.DrawLine(pen0, 0, Convert.ToSingle(-curLoad.Pu * 1000 * pmYZoom),
                                Convert.ToSingle(dMfiInt * pmXZoom), Convert.ToSingle(-curLoad.Pu * 1000 * pmYZoom));
                            }
                            // This marks the curve point at the load's P. After the clamped branch
                            // solidBrush0 is red, so this dot is red there and blue otherwise.
                            graphics0.FillEllipse(solidBrush0, Convert.ToSingle(Mfi * pmXZoom - 2), Convert.ToSingle(-curLoad.Pu * 1000 * pmYZoom - 2), 4, 4);
                        }

                        //在线上标出（M/P）
                        if (Mfi > dMaxM * 0.6) //若M靠近图的右端则显示在左边
                        {
                            // Points past 60% of dMaxM get their label 90 px to the left. A load
                            // at or above the middle of the P range puts the label just below its
                            // line (offset 0); otherwise the label goes 20 px above. The label
                            // shows Mfi divided by 1000000 and Pu unscaled.
                            if (curLoad.Pu * 1000 >= (dMaxP + dMinP) / 2) //若P靠近图的顶部则显示在下边
                            {
                                graphics0.DrawString("(" + string.Format("{0:f2}", Mfi / 1000000) + "," + string.Format("{0:f2}", curLoad.Pu) + ")", drawFont, solidBrush0, Convert.ToSingle(Mfi * pmXZoom - 90), Convert.ToSingle(-curLoad.Pu * 1000 * pmYZoom + 0));
                            }
                            else//P靠近图的下端，显示在上边
                            {
                                graphics0.DrawString("(" + string.Format("{0:f2}", Mfi / 1000000) + "," + string.Format("{0:f2}", curLoad.Pu) + ")", drawFont, solidBrush0, Convert.ToSingle(Mfi * pmXZoom - 90), Convert.ToSingle(-curLoad.Pu * 1000 * pmYZoom - 20));
                            }
                        }
                        else if (curLoad.Pu * 1000 >= (dMaxP + dMinP) / 2)//M靠近左端
                        {
                            graphics0.DrawString("(" + string.Format("{0:f2}", Mfi / 1000000) + "," + string.Format("{0:f2}", curLoad.Pu) + ")", drawFont, solidBrush0, Convert.ToSingle(Mfi * pmXZoom + 3), Convert.ToSingle(-curLoad.Pu * 1000 * pmYZoom - 20));
                        }
                        else
                        {
                            graphics0.DrawString("(" + string.Format("{0:f2}", Mfi / 1000000) + "," + string.Format("{0:f2}", curLoad.Pu) + ")", drawFont, solidBrush0, Convert.ToSingle(Mfi * pmXZoom + 3), Convert.ToSingle(-curLoad.Pu * 1000 * pmYZoom + 0));
                        }
                    }

                }
                // A dashed drop line runs from the largest-M curve point to the M axis and is
                // labelled with that M divided by 1000000.
                pen0 = new Pen(Color.Black, 1);
                pen0.DashStyle = DashStyle.Dash;
                graphics0.DrawLine(pen0, Convert.ToSingle(dMaxM * pmXZoom), Convert.ToSingle(-dCorresponderPatM * pmYZoom), Convert.ToSingle(dMaxM * pmXZoom), 0);

                graphics0.DrawString(string.Format("{0:f2}", dMaxM / 1000000) + "", drawFont, solidBrush0,
                    Convert.ToSingle(dMaxM * pmXZoom - 20), 0);//画Mmax数值
                // Eleven M ticks are spaced dMaxM/10 apart, from the origin to dMaxM. Ticks 0, 5
                // and 10 are 7 px tall and the rest 3 px, all drawn upward.
                double dIntervalX = dMaxM * pmXZoom / 10;
                for (int i = 0; i < 11; i++)
                {
                    if (i % 5 == 0)
                    {
                        pen0 = new Pen(Color.Black, 1);
                        graphics0.DrawLine(pen0, Convert.ToSingle(dIntervalX * i), -7, Convert.ToSingle(dIntervalX * i), 0);
                    }
                    else
                    {
                        pen0 = new Pen(Color.Black, 1);
                        graphics0.DrawLine(pen0, Convert.ToSingle(dIntervalX * i), -3, Convert.ToSingle(dIntervalX * i), 0);
                    }
                }
                double dIntervalY = dMaxP * pmYZoom / 10;
                // Thirteen P ticks start at dMaxP and step down by dMaxP/10, ending at -0.2·dMaxP.
                // The long ticks fall at dMaxP, half of it and zero. Ticks follow dMaxP only, so
                // dMinP gets a label but no ticks of its own.
                for (int i = 0; i < 13; i++)
                {
                    if (i % 5 == 0)
                    {
                        pen0 = new Pen(Color.Black, 1);
                        graphics0.DrawLine(pen0, 0, Convert.ToSingle(-dMaxP * pmYZoom + i * dIntervalY), 7, Convert.ToSingle(-dMaxP * pmYZoom + i * dIntervalY));
                    }
                    else
                    {
                        pen0 = new Pen(Color.Black, 1);
                        graphics0.DrawLine(pen0, 0, Convert.ToSingle(-dMaxP * pmYZoom + i * dIntervalY), 3, Convert.ToSingle(-dMaxP * pmYZoom + i * dIntervalY));
                    }
                }

                // Only the two extreme P values are labelled, in kN, 45 px left of the axis.
                graphics0.DrawString("" + string.Format("{0:f2}", dMaxP / 1000), drawFont, solidBrush0,
                    -45, Convert.ToSingle(-dMaxP * pmYZoom - 5));

                graphics0.DrawString("" + string.Format("{0:f2}", dMinP / 1000), drawFont, solidBrush0,
                    -45, Convert.ToSingle(-dMinP * pmYZoom - 5));

                // With dcMethod 1 the chosen point is marked red and labelled with its M and P.
                // The label is placed by the same 60% and mid-P rules as the load label, but 110
                // px to the left.
                if (curProject.dcMethod == 1)
                {
                    #region
                    solidBrush0 = new SolidBrush(Color.Red);
                    graphics0.FillEllipse(solidBrush0, Convert.ToSingle(defaultEs.M * pmXZoom - 2), Convert.ToSingle(-defaultEs.P * pmYZoom - 2), 4, 4);
                    solidBrush0 = new SolidBrush(Color.Red);
                    if (defaultEs.M > dMaxM * 0.6) //若M靠近图的右端则显示在左边
                    {
                        if (defaultEs.P >= (dMaxP + dMinP) / 2) //若P靠近图的顶部则显示在下边
                        {
                            graphics0.DrawString("(" + string.Format("{0:f2}", defaultEs.M / 1000000) + "," + string.Format("{0:f2}", defaultEs.P / 1000) + ")", drawFont, solidBrush0, Convert.ToSingle(defaultEs.M * pmXZoom - 110), Convert.ToSingle(-defaultEs.P * pmYZoom + 0));
                        }
                        else//P靠近图的下端，显示在上边
                        {
                            graphics0.DrawString("(" + string.Format("{0:f2}", defaultEs.M / 1000000) + "," + string.Format("{0:f2}", defaultEs.P / 1000) + ")", drawFont, solidBrush0, Convert.ToSingle(defaultEs.M * pmXZoom - 110), Convert.ToSingle(-defaultEs.P * pmYZoom - 20));
                        }
                    }
                    else if (defaultEs.P >= (dMaxP + dMinP) / 2)//M靠近左端
                    {
                        graphics0.DrawString("(" + string.Format("{0:f2}", defaultEs.M / 1000000) + "," + string.Format("{0:f2}", defaultEs.P / 1000) + ")", drawFont, solidBrush0, Convert.ToSingle(defaultEs.M * pmXZoom + 3), Convert.ToSingle(-defaultEs.P * pmYZoom - 20));
                    }
                    else
                    {
                        graphics0.DrawString("(" + string.Format("{0:f2}", defaultEs.M / 1000000) + "," + string.Format("{0:f2}", defaultEs.P / 1000) + ")", drawFont, solidBrush0, Convert.ToSingle(defaultEs.M * pmXZoom + 3), Convert.ToSingle(-defaultEs.P * pmYZoom + 0));
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Reads the single text box as an eccentricity (dcMethod 1) or as an axial force in kN
        /// (otherwise) and works out the matching curve point into defaultEs. It then interpolates
        /// fi, Mx and My for that point and calls curUnit.getRatio with it. Input rejected by a
        /// check returns before defaultEs or offset change.
        /// </summary>
        private void defaultEsChangedByLineEditSlot()
        {
            Pen pen0 = new Pen(Color.Blue);
            Font drawFont = new Font("宋体", 9);
            SolidBrush solidBrush = new SolidBrush(Color.Black);

            double dInputP = 0, dInputM = 0;
            if (this.curProject.dcMethod == 1)
            {
                double.TryParse(txbRightTopPm_P.Text.Trim(), out dInputM);
                // A failed parse leaves 0 here, which this check rejects along with any value
                // between -10 and 10. The message goes to the status bar, not a dialog.
                if (Math.Abs(dInputM) < 10)
                {
                    string sLogInfo0 = string.Format("输入偏心距的绝对值应大于10");
                    stabpInfo0.Text = sLogInfo0;
                    return;
                }
            }
            else
            {
                double.TryParse(txbRightTopPm_P.Text.Trim(), out dInputP);
                // The typed value is in kN and is scaled by 1000 into the curve's P units; a
                // failed parse gives 0. Wall, beam and steel beam sections skip the range check.
                // Other sections must lie between the last curve point's P and the first one's.
                dInputP *= 1000;
                if (curUnit.section.sectionType == SectionType.WallSection || curUnit.section.sectionType == SectionType.BeamSection || curUnit.section.sectionType == SectionType.SectionSteelBeamSection)//如果是墙截面
                {
                    ;
                }
                else
                {
                    if (dInputP > this.currentEsList[0].P || dInputP < this.currentEsList.Last().P)
                    {
                        MessageBoxEx.Show(this, "警告", "P输入值应在合理范围内！");
                        return;
                    }
                }
            }
            // Both values are written in either mode. In dcMethod 1, P starts at 0 and is replaced
            // below; in the other mode, offset becomes 0.
            defaultEs.P = dInputP;
            offset = dInputM;
            EsIndexByFai = 0;
            if (this.curProject.dcMethod == 1)
            {
                // This is the angle of the eccentricity ray M = offset·P, in the same P/M·1000
                // terms the loop uses; offset is at least 10 in magnitude here. If no point falls
                // below this angle, defaultEs.P keeps 0 and defaultEs.M keeps its earlier value.
                double dTanRadio = Math.Atan(1000 / offset);
                for (int i = 1; i < currentEsList.Count; i++)
                {
                    // Walks the curve from its second point until the angle of the ray from the
                    // origin to a curve point drops below the angle of the eccentricity ray; the
                    // crossing lies between the previous point and this one. P/M is scaled by
                    // 1000, matching the 1000/offset slope, so both angles use the same units.
                    if ((Math.Atan((currentEsList[i].P) / (currentEsList[i].M) * 1000)) < dTanRadio)
                    {
                        // Steps back so that i and i+1 bracket the crossing.
                        i--;
                        double P1 = currentEsList[i].P, P2 = currentEsList[i + 1].P, M1 = currentEsList[i].M, M2 = currentEsList[i + 1].M;
                        // This intersects the segment through (M1, P1) and (M2, P2) with M =
                        // offset·P. Example: (100, 2000), (300, 1000) and offset 0.2 give P =
                        // (-600000 + 100000) / (-200 - 200) = 1250 and M = 250, which lies on the
                        // segment.
                        defaultEs.P = (-P1 * M2 + M1 * P2) / (M1 - M2 - offset * (P1 - P2));
                        defaultEs.M = defaultEs.P * offset;
                        break;
                    }
                }
            }
            else
            {
                // In fixed-P mode, M is read off the curve at the typed P using pList and mList.
                // setAllPublicList fills these from fiEsList, not from the currentEsList used by
                // the range check.
                double Mfi = 0;
                getYByX(defaultEs.P, ref Mfi, pList, mList);
                defaultEs.M = Mfi;
            }
            
            // fi, Mx and My are each interpolated against pList at the final P, so they follow the
            // point found above.
            double Fai = 0;
            getYByX(defaultEs.P, ref Fai, pList, thisfiList);
            defaultEs.fi = Fai;

            double dRatio;
            curUnit.getRatio(currentEsList, defaultEs.M, defaultEs.P, out dRatio, defaultEs, curProject.dcMethod);

            double Fai1 = 0;
            double Fai2 = 0;
            getYByX(defaultEs.P, ref Fai1, pList, mxList);
            defaultEs.Mx = Fai1;
            getYByX(defaultEs.P, ref Fai2, pList, myList);
            defaultEs.My = Fai2;
        }
        
        /// <summary>
        /// Rebuilds the seven parallel lists from fiEsList so that index i in every list is the
        /// same point; the getYByX lookups depend on that alignment. curEs is set from a clone of
        /// the first point. esList is assigned fiEsList itself, not a copy, and the selected index
        /// returns to 0.
        /// </summary>
        private void setAllPublicList()
        {
            this.pList.Clear();
            this.mList.Clear();
            this.mxList.Clear();
            this.myList.Clear();
            this.faiList.Clear();
            this.estcList.Clear();
            this.esdsList.Clear();

            for (int i = 0; i < fiEsList.Count; i++)
            {
                this.pList.Add(fiEsList[i].P);
                this.mList.Add(fiEsList[i].M);
                this.mxList.Add(fiEsList[i].Mx);
                this.myList.Add(fiEsList[i].My);
                this.faiList.Add(fiEsList[i].fi);
                this.estcList.Add(fiEsList[i].estc);
                this.esdsList.Add(fiEsList[i].esds);
            }
            // With an empty fiEsList, curEs keeps its previous value.
            if (fiEsList.Count > 0)
            {
                curEs = fiEsList[0].clone();
            }
            esList = fiEsList;
            EsIndexByFai = 0;
        }


        /// <summary>
        /// 截面图绘制
        /// </summary>
        private void initalSectionArea(Graphics graphics0, Graphics graphics1 = null)
        {
            // Draws the section on graphics0, rotated to the strain-plane angle of the selected
            // fiEsList entry, with dashed lines at its top edge and lowest bar. It then aligns
            // graphics1 vertically with the section and draws the strain profile there. graphics1
            // is used without a null check, so callers must pass it.
            Pen pen0 = new Pen(Color.Blue);
            Font drawFont = new Font("宋体", 9);
            SolidBrush solidBrush0 = new SolidBrush(Color.Black);
            
            // At least two entries are needed; otherwise neither surface is touched.
            if (fiEsList.Count() <= 1)
            {
                return;
            }
            // sectionAngle is in radians. It is used as is for the top and bottom points and
            // turned into degrees only for drawing.
            double dAngle = fiEsList[EsIndexByFai].sectionAngle;  //从fiEsList中获取现有的sectionAngle 
            /*获得截面最上边点的坐标值*/
            PointModel topPoint = curUnit.section.getGeometry().getTopPoint(dAngle);
            /*获得截面钢筋最下点的坐标值*/
            PointModel downPoint = curScheme.getBottomPoint(dAngle);
            /*截面几何信息*/
            GeometryModel geometry = curUnit.section.getGeometry();
            double dDrawScale = 1;

            // Walls are drawn with their height shrunk to 3.6·ly, so both reference points move
            // toward the centre by half the removed height, and dDrawScale keeps the ratio.
            // Example: hw = 3000 and ly = 200 give 720 drawn and a shift of 1140 (a top y of 1500
            // becomes 360), with dDrawScale ≈ 4.17.
            if (curUnit.section.sectionType == SectionType.WallSection)
            {
                RectangleWallModel m1 = geometry as RectangleWallModel;
                if (topPoint.y > 0)
                {
                    topPoint.y -= (m1.hw - m1.ly * 3.6) * 0.5;
                }
                else
                {
                    topPoint.y += (m1.hw - m1.ly * 3.6) * 0.5;
                }
                if (downPoint.y > 0)
                {
                    downPoint.y -= (m1.hw - m1.ly * 3.6) * 0.5;
                }
                else
                {
                    downPoint.y += (m1.hw - m1.ly * 3.6) * 0.5;
                }
                dDrawScale = m1.hw / (m1.ly * 3.6);
            }
            
            /*截面角度（角度*180/π）*/
            dAngle *= (180 / Math.PI);
            /*中心点X，Y坐标*/
            double dX = graphics0.VisibleClipBounds.Width * -0.15, dY = 0.0;

            // The section is drawn shifted left by 15% of the width. secXZoom and secYZoom are
            // read from geometry only after show has run, and all later section and strain y
            // values are multiplied by them.
            curUnit.section.show(graphics0, curScheme, false, false, -1e99, -1e99, false, dAngle, dX, dY);
            secXZoom = geometry.dZoomScaleX;
            secYZoom = geometry.dZoomScaleY;
            //移动到中心点
            double dCenterX = dX + curUnit.section.centerDelta.x * geometry.dZoomScaleX;
            double dCenterY = dY + curUnit.section.centerDelta.y * geometry.dZoomScaleY;
            //对于非钢构件，应变片转角参数与DLL中获取的大于5条的中性轴角度参数相同
            if (fiEsList.Count > 5 && curUnit.section.sectionType != SectionType.WallSection && curUnit.section.sectionType != SectionType.BeamSection && curUnit.section.sectionType != SectionType.SectionSteelBeamSection)
            {
                // The angle label is shown only for more than five entries, and not for wall, beam
                // or steel beam sections. It is drawn before the transform is reset, with the
                // coming translation subtracted from its position.
                graphics0.DrawString("应变面转角:" + string.Format("{0:f1}", dAngle), drawFont, solidBrush0,
                    Convert.ToSingle(2 - (graphics0.VisibleClipBounds.Width / 2 + dCenterX)), Convert.ToSingle(2 - (graphics0.VisibleClipBounds.Height / 2 + dCenterY)));
            }
            // The origin moves to the section centre: the surface middle plus the left shift plus
            // centerDelta scaled by the zoom.
            graphics0.ResetTransform();
            graphics0.TranslateTransform(
                Convert.ToSingle(graphics0.VisibleClipBounds.Width / 2 + dCenterX),
                Convert.ToSingle(graphics0.VisibleClipBounds.Height / 2 + dCenterY));

            pen0 = new Pen(Color.Black, 1);
            pen0.DashStyle = DashStyle.Dash;
            graphics0.DrawLine(pen0, Convert.ToSingle(topPoint.x * secXZoom), Convert.ToSingle(topPoint.y * secYZoom),
                Convert.ToSingle(graphics0.VisibleClipBounds.Width), Convert.ToSingle(topPoint.y * secYZoom));
            // The bottom dashed line is drawn only when the scheme has steel.
            if (curScheme.steel.Count > 0)
            {
                graphics0.DrawLine(pen0, Convert.ToSingle(downPoint.x * secXZoom), Convert.ToSingle(downPoint.y * secYZoom), Convert.ToSingle(graphics0.VisibleClipBounds.Width), Convert.ToSingle(downPoint.y * secYZoom));
            }
        


            // graphics1 gets the same vertical offset as graphics0, computed from graphics0's
            // height, so the strain diagram's y values line up with the section's top and bottom
            // lines. Horizontally it starts 5% of graphics0's width in.
            graphics1.ResetTransform();
            graphics1.TranslateTransform(Convert.ToSingle(graphics0.VisibleClipBounds.Width * 0.050),
                Convert.ToSingle(graphics0.VisibleClipBounds.Height / 2 + dCenterY));
            drawEstc_Esds(graphics1, topPoint, curScheme.sPara, downPoint, dDrawScale);
        }

        /// <summary>
        /// Draws the strain profile across the section depth as a polygon from the zero-strain line
        /// to curEs's top strain estc and bottom strain esds. It marks the εcu, εy and εsu limits
        /// and labels εc, εs and the neutral-axis depth xn. The horizontal scale comes from the
        /// most negative estc and esds across every sParaList entry, plus the tension strain.
        /// </summary>
        private void drawEstc_Esds(Graphics graphics0, PointModel topPoint, List<SectionParameterModel> sParaList, PointModel downPoint, double dDrawScale = 1)
        {
            Pen pen0 = new Pen(Color.Blue);
            Font drawFont = new Font("宋体", 9);
            SolidBrush solidBrush0 = new SolidBrush(Color.Black);
            SolidBrush solidBrush1 = new SolidBrush(Color.Red);
            SolidBrush solidBrush2 = new SolidBrush(Color.Black);
            // Fewer than five fiEsList entries, or no section parameters, leave graphics0
            // untouched.
            if (fiEsList.Count < 5 || sParaList.Count <= 0)
            {
                return;
            }

            double dMaxEstcEsds = -1e99, //所有列表的最大值
                dMinEstcEsds = 1e99,
                dMaxEstc = -1e99, //所有列表的最大值
                dMinEstc = 1e99;
            // Scans every esl of every sParaList entry, with the first element seeding all four
            // bounds. The ...EstcEsds pair tracks estc and the ...Estc pair tracks esds.
            for (int i = 0; i < sParaList.Count; i++)
            {
                for (int j = 0; j < sParaList[i].esl.Count; j++)
                {
                    if (i == 0 && j == 0)
                    {
                        dMinEstcEsds = dMaxEstcEsds = sParaList[i].esl[j].estc;
                        dMinEstc = dMaxEstc = sParaList[i].esl[j].esds;
                    }
                    dMinEstcEsds = sParaList[i].esl[j].estc < dMinEstcEsds ? sParaList[i].esl[j].estc : dMinEstcEsds;
                    dMaxEstcEsds = dMaxEstcEsds < sParaList[i].esl[j].estc ? sParaList[i].esl[j].estc : dMaxEstcEsds;
                    dMinEstc = sParaList[i].esl[j].esds < dMinEstc ? sParaList[i].esl[j].esds : dMinEstc;
                    dMaxEstc = dMaxEstc < sParaList[i].esl[j].esds ? sParaList[i].esl[j].esds : dMaxEstc;

                }
            }
            double dTenStrain = this.curProject.tensionStrain;
            //钢梁：不带拉，衡定应变5%
            if (curUnit.section.sectionType == SectionType.BeamSection || curUnit.section.sectionType == SectionType.SectionSteelBeamSection)
            {
                    // Beam and steel beam sections use a fixed 0.05 tension strain instead of the
                    // project's value.
                    dTenStrain = 0.05;
            }
            double dXn = 1e99;//中性轴高度
            string sXnLenth;//保留文本形式的中性轴高度
            // Equal top and bottom strains make the profile vertical, so xn is shown as ∞ and dXn
            // keeps 1e99.
            if (Math.Abs(curEs.estc - curEs.esds) < 0.0000001)
            {
                sXnLenth = "∞";
            }
            else
            {
                // Similar triangles along the linear profile give the depth from the top to zero
                // strain. Example: a height of 500 with estc = -0.0033 and esds = 0.01 gives 500 ×
                // -0.0033 / -0.0133 ≈ 124.1.
                dXn = ((topPoint.y) - (downPoint.y)) * curEs.estc / (curEs.estc - curEs.esds);
                sXnLenth = dXn.ToString("f1");
            }
                    // dMaxValue is the larger magnitude of the two minima, plus dTenStrain.
                    double dMaxValue = Math.Abs(dMinEstcEsds) < Math.Abs(dMinEstc) ? Math.Abs(dMinEstc) : Math.Abs(dMinEstcEsds);
            dMaxValue = dTenStrain + dMaxValue;

            // This is pixels per unit strain, with dMaxValue filling 80% of the width. A strain s
            // is drawn at dIntervalX·(dTenStrain - s), so dTenStrain maps to x = 0 and zero strain
            // to dIntervalX·dTenStrain.
            double dIntervalX = graphics0.VisibleClipBounds.Width / dMaxValue * 0.8;
            PointModel zeroPointByCO = new PointModel(), zeroPointByES = new PointModel();//中性轴原点

            List<PointModel> pointListEsCOPM = new List<PointModel>();//制作Es和Eco对应的截面图：每个角度都有一套

            // The polygon runs through the top zero-strain point, the bottom zero-strain point,
            // bottom strain esds, the two wall points when present, then top strain estc. Each
            // point is added as a clone.
            PointModel pointTemp = new PointModel();
            pointTemp.x = dIntervalX * dTenStrain;//混凝土受压边，即最上边
            pointTemp.y = topPoint.y * secYZoom;
            pointListEsCOPM.Add(pointTemp.clone());
            zeroPointByCO = pointTemp;

            PointModel pointTemp1 = new PointModel();
            pointTemp1.x = pointTemp.x;
            pointTemp1.y = downPoint.y * secYZoom;//混凝土受拉边，即最下边
            pointListEsCOPM.Add(pointTemp1.clone());
            zeroPointByES = pointTemp1;

            PointModel pointTemp2 = new PointModel();
            pointTemp2.x = dIntervalX * (dTenStrain - curEs.esds);
            pointTemp2.y = pointTemp1.y;
            pointListEsCOPM.Add(pointTemp2.clone());
            // The zero-line reference points start on the zero-strain baseline and move to the
            // strain end when defaultEs's strain there is positive. This test reads defaultEs,
            // while the polygon itself uses curEs.
            if (defaultEs.esds > 0)
            {
                zeroPointByES = pointTemp2;
            }

            if (curUnit.section.sectionType == SectionType.WallSection)
            {
                #region 画过程1 中和轴高度
                // Walls are drawn compressed by dDrawScale, so at 52% of the drawn height the
                // profile breaks into two points. With dDrawScale = 1 both equal the linear strain
                // esds + (estc - esds)·0.52 and coincide. A larger scale shrinks each side's
                // strain change by that factor and opens a gap, which the dashed edge bridges.
                double temp01 = 0.52;
                //画另两点
                PointModel pointTemp3 = new PointModel();
                pointTemp3.x = dIntervalX * (dTenStrain - (curEs.esds - (curEs.esds - curEs.estc) * temp01 / dDrawScale));
                pointTemp3.y = pointTemp1.y - (pointTemp1.y - pointTemp.y) * temp01; //下边y - (下边y-上边y)*temp01
                pointListEsCOPM.Add(pointTemp3.clone());
                PointModel pointTemp4 = new PointModel();
                pointTemp4.x = dIntervalX * (dTenStrain - (curEs.estc - (curEs.estc - curEs.esds) * (1 - temp01) / dDrawScale));
                pointTemp4.y = pointTemp3.y;
                pointListEsCOPM.Add(pointTemp4.clone());
                #endregion
            }

            PointModel pointTemp5 = new PointModel();
            pointTemp5.x = dIntervalX * (dTenStrain - curEs.estc); //拉格窗口中代表中和轴高度的D点的横坐标
            pointTemp5.y = pointTemp.y;
            pointListEsCOPM.Add(pointTemp5.clone());
            if (defaultEs.estc > 0)
            {
                zeroPointByCO = pointTemp5;
            }

            // Closing with (i + 1) % Count joins the last point back to the first. Edge 0, the
            // zero-strain baseline, is 2 px wide; with five or more points, edge 3 (between the
            // two wall points) is dashed.
            for (int i = 0; i < pointListEsCOPM.Count; i++)
            {
                int j = i, k = (i + 1) % pointListEsCOPM.Count;
                if (i == 0)
                {
                    pen0 = new Pen(Color.Black, 2);
                }
                else
                {
                    pen0 = new Pen(Color.Black, 1);
                }
                if (pointListEsCOPM.Count > 4 && i == 3)
                {
                    pen0.DashStyle = DashStyle.Dash;
                }

                graphics0.DrawLine(pen0, Convert.ToSingle(pointListEsCOPM[j].x),
                   Convert.ToSingle(pointListEsCOPM[j].y),
                    Convert.ToSingle(pointListEsCOPM[k].x),
                    Convert.ToSingle(pointListEsCOPM[k].y));
            }
            pen0 = new Pen(Color.Black, 1);
            pen0.DashStyle = DashStyle.Dash;
            // Dashed guides run from one width left of the origin to each zero-line reference
            // point.
            graphics0.DrawLine(pen0, Convert.ToSingle(graphics0.VisibleClipBounds.Width * -1),
                    Convert.ToSingle(zeroPointByCO.y),
                    Convert.ToSingle(zeroPointByCO.x),
                    Convert.ToSingle(zeroPointByCO.y));
            pen0 = new Pen(Color.Black, 1);
            pen0.DashStyle = DashStyle.Dash;
            graphics0.DrawLine(pen0, Convert.ToSingle(graphics0.VisibleClipBounds.Width * -1),
                    Convert.ToSingle(zeroPointByES.y),
                    Convert.ToSingle(zeroPointByES.x),
                    Convert.ToSingle(zeroPointByES.y));

            //标注边界 
            //绘制混凝土ε线和钢筋ε线
            double dEco = -curUnit.section.concreteModel0.ecu;
            // The material limits go on the same strain scale: x1 for -ecu on the top edge, x2 for
            // ey0 on the bottom edge, and x3 for the tension strain (0.05 for beam types) on the
            // bottom edge.
            double dEs = curUnit.section.steelMaterial.ey0;
            double x1 = dIntervalX * (dTenStrain - dEco);
            double x2 = dIntervalX * (dTenStrain - dEs);
            double x3 = dIntervalX * (dTenStrain - this.curProject.tensionStrain);
            if (curUnit.section.sectionType == SectionType.BeamSection || curUnit.section.sectionType == SectionType.SectionSteelBeamSection)
            {
                    x3 = dIntervalX * (dTenStrain - 0.05);
            }
            pen0 = new Pen(Color.Red, 1);
            solidBrush0 = new SolidBrush(Color.Red);
            graphics0.FillEllipse(solidBrush0, Convert.ToSingle(x1 - 1.5),
            Convert.ToSingle(pointTemp5.y - 1.5), 3, 3);
            pen0 = new Pen(Color.LightBlue, 1);
            solidBrush0 = new SolidBrush(Color.LightBlue);
            graphics0.FillEllipse(solidBrush0, Convert.ToSingle(x2 - 1.5),
            Convert.ToSingle(pointTemp2.y - 1.5), 3, 3);

            // Dashed guides from the baseline to the εcu and εy markers are drawn only when those
            // strains are negative.
            if (dEco < 0)
            {
                pen0 = new Pen(Color.Black, 1);
                pen0.DashStyle = DashStyle.Dash;
                graphics0.DrawLine(pen0,
                    Convert.ToSingle(pointTemp.x),
                    Convert.ToSingle(pointTemp.y),
                    Convert.ToSingle(x1),
                    Convert.ToSingle(pointTemp5.y));
            }
            if (dEs < 0)
            {
                pen0 = new Pen(Color.Black, 1);
                pen0.DashStyle = DashStyle.Dash;
                graphics0.DrawLine(pen0,
                    Convert.ToSingle(pointTemp1.x),
                    Convert.ToSingle(pointTemp1.y),
                    Convert.ToSingle(x2),
                    Convert.ToSingle(pointTemp2.y));
            }
            solidBrush0 = new SolidBrush(Color.LightBlue);
            graphics0.DrawString("εy", drawFont, solidBrush0, Convert.ToSingle(x2 - 8), Convert.ToSingle(pointTemp1.y - 12));
            solidBrush0 = new SolidBrush(Color.Red);
            graphics0.DrawString("εcu", drawFont, solidBrush1, Convert.ToSingle(x1 - 12), Convert.ToSingle(pointTemp.y+2));
            
            //*********************示例文本
            graphics0.DrawString("εc=" + Math.Abs(curEs.estc).ToString("f4"), drawFont, solidBrush2, Convert.ToSingle(pointTemp5.x - 40), Convert.ToSingle(pointTemp.y - 12));
            // The xn label sits half of dXn (scaled) from the top reference line, and is kept from
            // going past 14 px short of the bottom line on the larger-y side.
            double dxnPositionY = zeroPointByCO.y - dXn * secYZoom * 0.5;
            if (dxnPositionY> pointTemp2.y-14)
            {
                dxnPositionY = pointTemp2.y - 14;
            }
            graphics0.DrawString("xn=" + sXnLenth, drawFont, solidBrush2, Convert.ToSingle(pointTemp.x-52), Convert.ToSingle(dxnPositionY-8));
            
            solidBrush0 = new SolidBrush(Color.Red);
            graphics0.DrawString("εsu", drawFont, solidBrush1, Convert.ToSingle(x3 - 6), Convert.ToSingle(pointTemp1.y - 12));
            graphics0.DrawString("εs=" + curEs.esds.ToString("f4"), drawFont, solidBrush2, Convert.ToSingle(pointTemp2.x - 40), Convert.ToSingle(pointTemp2.y));

            pen0 = new Pen(Color.Red, 1);
            solidBrush0 = new SolidBrush(Color.Red);
            graphics0.FillEllipse(solidBrush0, Convert.ToSingle(x3 - 1.5),
            Convert.ToSingle(pointTemp1.y - 1.5), 3, 3);
        }
    }
}
