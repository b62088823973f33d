/*
 * Draws the biaxial moment view of a section. Each section parameter set's capacity curve is
 * divided by curUnit.dGamaRE and interpolated at one axial load, which gives one (Mx, My) vertex
 * per set, and the vertices are joined into a closed polygon. initalMMArea picks that load and
 * calls PolygonMMPointList to fill the shared planePointList field and a list of per-set extreme
 * moments. It passes the extremes to getZoom to get the single scale stored in mmZoom, then draws
 * the axes, ticks, polygon and the load and result markers. getYByX does every interpolation, both
 * per set and for the rule-method ray.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec
    {
        /// <summary>
        /// 截面双偏压时的绘制多边形,绘制PM-Move曲线，只显示X，Y轻的
        /// </summary>
        /// <param name="P"></param>
        /// <param name="sParaList"></param>
        /// <param name="planePointList1"></param>
        /// <param name="maxPointList"></param>
        private void PolygonMMPointList(double P, List<SectionParameterModel> sParaList, List<PointModel> planePointList1, List<PointModel> maxPointList)
        {
            // Fills both output lists in step, one entry per item of sParaList, so index j of
            // planePointList1 and of maxPointList describe the same section set; entries are only
            // appended here, so the caller must empty the lists beforehand.
            double rMx, rMy, rM, rP;
            List<double> tempPList = new List<double>();
            List<double> tempXList = new List<double>();
            List<double> tempYList = new List<double>();
            List<double> tempZList = new List<double>();
            List<ES> tempEsList = new List<ES>();

            List<double> tempPList1 = new List<double>();
            List<double> tempPList2 = new List<double>();
            List<double> tempPList3 = new List<double>();

            for (int j = 0; j < sParaList.Count(); j++)
            {
                // The working lists are reused for every section set and are emptied first;
                // otherwise the interpolation would also search the previous set's points.
                tempPList.Clear();
                tempXList.Clear();
                tempYList.Clear();
                tempZList.Clear();
                tempPList1.Clear();
                tempPList2.Clear();
                tempPList3.Clear();
                ES tempEs;

                double pointMaxM = 0.0;
                double pointMaxMx = 0.0;
                double pointMaxMy = 0.0;

                // Each esl must hold at least one entry, because element 0 seeds the running
                // maximum.
                pointMaxM = sParaList[j].esl[0].M;
                for (int i = 0; i < sParaList[j].esl.Count(); i++)
                {
                    //结果值除以了承载力折减系数
                    rM = sParaList[j].esl[i].M / curUnit.dGamaRE;
                    rMx = sParaList[j].esl[i].Mx / curUnit.dGamaRE;
                    rMy = sParaList[j].esl[i].My / curUnit.dGamaRE;
                    if (curProject.dcMethod == 1)
                    {
                        rP = sParaList[j].esl[i].P / curUnit.dGamaRE;
                    }
                    else
                    {
                        rP = sParaList[j].esl[i].P / curUnit.dGamaRE;
                    }
                    // The four lists stay index-aligned, since entry i of each comes from esl[i].
                    // This lets the P list act as the search key for the three moment lists.
                    tempPList.Add(rP);
                    tempXList.Add(rM);
                    tempYList.Add(rMx);
                    tempZList.Add(rMy);
                    // The maxima track magnitudes. For example, a curve reaching Mx = -800 and Mx
                    // = 600 records 800.
                    if (pointMaxM < Math.Abs(rM))
                    {
                        pointMaxM = Math.Abs(rM);
                    }
                    if (pointMaxMx < Math.Abs(rMx))
                    {
                        pointMaxMx = Math.Abs(rMx);
                    }
                    if (pointMaxMy < Math.Abs(rMy))
                    {
                        pointMaxMy = Math.Abs(rMy);
                    }
                }
                tempPList1.Add(pointMaxM);

                // The set's moments at the requested axial load P are interpolated from its own P
                // list; y is reused across calls because each call overwrites it, and if the set
                // has fewer than two points getYByX leaves -1e99 in y and that value is stored.
                tempEs = new ES();
                tempEs.P = P;
                double y = 0;
                getYByX(tempEs.P, ref y, tempPList, tempXList);
                tempEs.M = y;
                getYByX(tempEs.P, ref y, tempPList, tempYList);
                tempEs.Mx = y;
                getYByX(tempEs.P, ref y, tempPList, tempZList);
                tempEs.My = y;
                // tempEsList gains exactly one entry per iteration, so tempEsList[j] is the entry
                // just added.
                tempEsList.Add(tempEs.clone());
                rM = tempEsList[j].M;
                rP = tempEsList[j].P;

                // The polygon vertex for this set is its interpolated (Mx, My) pair at load P.
                PointModel pm3d = new PointModel();
                pm3d.x = tempEsList[j].Mx;
                pm3d.y = tempEsList[j].My;
                planePointList1.Add(pm3d.clone());

                // The set's largest |Mx| and |My| are taken over its whole curve, not at P;
                // initalMMArea uses them for scaling and tick spacing.
                PointModel maxpoint = new PointModel();
                maxpoint.x = pointMaxMx;
                maxpoint.y = pointMaxMy;
                maxPointList.Add(maxpoint.clone());
            }
        }
        /// <summary>
        /// 坐标变换函数，求得最大值，得到屏幕显示的最大值
        /// </summary>
        /// <param name="xZoom"></param>
        /// <param name="yZoom"></param>
        /// <param name="pointList"></param>
        /// <param name="xposLimit"></param>
        /// <param name="xnegLimit"></param>
        /// <param name="yposLimit"></param>
        /// <param name="ynagLimit"></param>
        private void getZoom(ref double xZoom, ref double yZoom, List<PointModel> pointList, double xposLimit, double xnegLimit, double yposLimit, double ynagLimit)
        {
            // Zoom factors are only lowered, never raised: each coordinate beyond its limit yields
            // limit / |value|, and the smallest such ratio wins. Example: xposLimit 500 and x =
            // 2000 give 0.25, so a starting xZoom of 1 becomes 0.25, while coordinates inside the
            // limit leave it unchanged.
            for (int i = 0; i < pointList.Count; i++)
            {
                if (pointList[i].x > 0 && pointList[i].x > xposLimit)
                {
                    xZoom = xposLimit / pointList[i].x < xZoom ? xposLimit / pointList[i].x : xZoom;
                }
                else if (pointList[i].x < 0 && Math.Abs(pointList[i].x) > xnegLimit)
                {
                    xZoom = Math.Abs(xnegLimit) / Math.Abs(pointList[i].x) < xZoom ? Math.Abs(xnegLimit) / Math.Abs(pointList[i].x) : xZoom;
                }
                if (pointList[i].y > 0 && pointList[i].y > yposLimit)
                {
                    yZoom = yposLimit / pointList[i].y < yZoom ? yposLimit / pointList[i].y : yZoom;
                }
                else if (pointList[i].y < 0 && Math.Abs(pointList[i].y) > ynagLimit)
                {
                    yZoom = Math.Abs(ynagLimit) / Math.Abs(pointList[i].y) < yZoom ? Math.Abs(ynagLimit) / Math.Abs(pointList[i].y) : yZoom;
                }
            }
        }

        private void getZoom(ref double xZoom, ref double yZoom, List<ES> esList, double xposLimit, double xnegLimit, double yposLimit, double ynagLimit)
        {
            // Same rule as the point overload, with M fitted to the horizontal limits and P to the
            // vertical ones, each with its own factor.
            for (int i = 0; i < esList.Count; i++)
            {
                if (esList[i].M > 0 && esList[i].M > xposLimit)
                {
                    xZoom = xposLimit / esList[i].M < xZoom ? xposLimit / esList[i].M : xZoom;
                }
                else if (esList[i].M < 0 && Math.Abs(esList[i].M) > xnegLimit)
                {
                    xZoom = Math.Abs(xnegLimit) / Math.Abs(esList[i].M) < xZoom ? Math.Abs(xnegLimit) / Math.Abs(esList[i].M) : xZoom;
                }
                if (esList[i].P > 0 && esList[i].P > yposLimit)
                {
                    yZoom = yposLimit / esList[i].P < yZoom ? yposLimit / esList[i].P : yZoom;
                }
                else if (esList[i].P < 0 && Math.Abs(esList[i].P) > ynagLimit)
                {
                    yZoom = Math.Abs(ynagLimit) / Math.Abs(esList[i].P) < yZoom ? Math.Abs(ynagLimit) / Math.Abs(esList[i].P) : yZoom;
                }
            }
        }

        /// <summary>
        /// 绘制X,Y,方向的截面验算曲线绘制区域:
        /// </summary>
        /// <param name="graphics0"></param>
        private void initalMMArea(Graphics graphics0)
        {
            Pen pen = new Pen(Color.Blue);
            Font drawFont = new Font("宋体", 9);
            SolidBrush drawTextBrush = new SolidBrush(Color.Black);
            // Extents in pixels come from the visible clip. The limits below keep a 10-pixel
            // margin, and the negative limits are passed as negative numbers, which getZoom
            // handles through their magnitude.
            double xMaxWidth = graphics0.VisibleClipBounds.Width - 10;
            double yMaxWidth = graphics0.VisibleClipBounds.Height;
            double xZoom = 1, yZoom = 1;
            double xposLimit = xMaxWidth - 10;//-+20.0//+-10保证X单方向曲线不越界
            double xnegLimit = -(xMaxWidth - 10);
            double yposLimit = yMaxWidth - 10;
            double ynagLimit = -(yMaxWidth - 10);
            ES tmpMaxMEs = curScheme.sPara[0].esl[0];
            for (int j = 0, eje = curScheme.sPara.Count; j < eje; j++)
            {
                for (int k = 0, eke = curScheme.sPara[j].esl.Count; k < eke; k++)
                {
                    if (curScheme.sPara[j].esl[k].M > tmpMaxMEs.M)//查找最大弯矩
                        tmpMaxMEs = curScheme.sPara[j].esl[k];
                }
            }

            List<PointModel> maxPointList = new List<PointModel>();
            // This is the axial load at which every curve is sliced: defaultEs.P, or, when a
            // specific load is shown, that load's Pu scaled by dGama0 and then by 1000.
            double pDefault = 0.0;
            pDefault = defaultEs.P;
            if (isLoadDetailed)
            {
                // A copy is scaled, so the stored load keeps its values through every redraw.
                LoadModel angleL = curScheme.loadList[curLoadIndex].clone();
                angleL.M *= curUnit.dGama0;
                angleL.Pu *= curUnit.dGama0;
                pDefault = angleL.Pu * 1000;
            }

            // planePointList is emptied before it is refilled, because PolygonMMPointList only
            // appends.
            this.planePointList.Clear();
            PolygonMMPointList(pDefault, curScheme.sPara, planePointList, maxPointList);
            //得到坐标变换系统放大参数
            getZoom(ref xZoom, ref yZoom, maxPointList, xposLimit, xnegLimit, yposLimit, ynagLimit);
            // One factor serves both axes so the polygon keeps its shape, and it is the tighter of
            // the two fits. The limits are close to the full width while the origin sits at the
            // centre, so 0.45 pulls the farthest extreme inside the half-extent. Example: width
            // 810 gives a limit of 790, and 790 * 0.45 is about 356 px, under the 400 px
            // half-width.
            mmZoom = xZoom < yZoom ? xZoom : yZoom;
            mmZoom = mmZoom * 0.45;
            //对所有曲线画图
            PointModel pointX = new PointModel(xMaxWidth * 0.35, 0, 0, 0);
            PointModel pointY = new PointModel(0, yMaxWidth * 0.48, 0, 0);

            graphics0.ResetTransform();
            // The origin moves to the centre of the area. Screen y grows downward, and the curve
            // points are drawn without flipping y.
            graphics0.TranslateTransform((float)(xMaxWidth * 0.5), (float)(yMaxWidth * 0.5));
            graphics0.Clear(Color.White);
            PointModel abandon = new PointModel(0, 0, 0, 0);
            //绘制坐标系统
            graphics0.DrawString("0", drawFont, drawTextBrush, 0, 0);
            graphics0.DrawLine(pen, (float)(-pointX.x), (float)(pointX.y), (float)(pointX.x), (float)(pointX.y));
            // Two short strokes form the arrowhead at the right end of the horizontal axis.
            graphics0.DrawLine(pen, (float)(pointX.x), (float)(pointX.y), (float)(pointX.x - 10), (float)(pointX.y - 3));
            graphics0.DrawLine(pen, (float)(pointX.x), (float)(pointX.y), (float)(pointX.x - 10), (float)(pointX.y + 3));
            graphics0.DrawString("M3(kN-m)", drawFont, drawTextBrush, (float)(pointX.x - 40), (float)(pointX.y - 25));

            graphics0.DrawLine(pen, (float)(pointY.x), (float)(-pointY.y), (float)(pointY.x), (float)(pointY.y));
            // Two short strokes form the arrowhead at the top end of the vertical axis.
            graphics0.DrawLine(pen, (float)(pointY.x), (float)(-pointY.y), (float)(pointY.x - 3), (float)(-pointY.y + 10));
            graphics0.DrawLine(pen, (float)(pointY.x), (float)(-pointY.y), (float)(pointY.x + 3), (float)(-pointY.y + 10));
            graphics0.DrawString("M2(kN-m)", drawFont, drawTextBrush, (float)(pointY.x + 2), (float)(-pointY.y));

            // Tick ranges come from the extremes: the set a quarter of the way through the list
            // gives x, and the first set gives y. Both lists have one entry per set, so the index
            // is in range whenever there is at least one set.
            int quarterIndex = planePointList.Count() / 4;
            double xMaxValue = maxPointList[quarterIndex].x * mmZoom;
            double yMaxValue = maxPointList[0].y * mmZoom;
            double unitX = xMaxValue / 10;
            double unitY = yMaxValue / 10;
            // 21 ticks run from +max to -max in tenths, with i = 10 at the origin; every fifth
            // tick (i = 0, 5, 10, 15, 20) is 7 px long, the others 3 px. Example: xMaxValue 300
            // gives a tick every 30 px from 300 to -300.
            for (int i = 0; i < 21; i++)
            {
                if (i % 5 == 0)
                {
                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, (float)(xMaxValue - unitX * i), -7, (float)(xMaxValue - unitX * i), 0);

                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, 7, (float)(yMaxValue - i * unitY), 0, (float)(yMaxValue - i * unitY));
                }
                else
                {
                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, (float)(xMaxValue - unitX * i), -3, (float)(xMaxValue - unitX * i), 0);

                    pen = new Pen(Color.Black, 1);
                    graphics0.DrawLine(pen, 3, (float)(yMaxValue - i * unitY), 0, (float)(yMaxValue - i * unitY));
                }
            }
            // The end labels divide by 1e6 to match the kN-m units on the axes. The vertical label
            // sits at +yMaxValue, below the origin on screen, and shows the negated value.
            graphics0.DrawString($"{(maxPointList[quarterIndex].x / 1000000.0).ToString("f2")}", drawFont, drawTextBrush, (float)(xMaxValue - 20), 0);
            graphics0.DrawString($"{(-maxPointList[0].y / 1000000.0).ToString("f2")}", drawFont, drawTextBrush, 5, (float)(yMaxValue - 10));

            if (planePointList.Count > 0)
            {
                //绘制几何曲线
                for (int i = 0; i < planePointList.Count() - 1; i++)
                {
                    pen = new Pen(Color.Black, 2);
                    graphics0.DrawLine(pen, (float)(planePointList[i].x * mmZoom), (float)(planePointList[i].y * mmZoom),
                        (float)(planePointList[i + 1].x * mmZoom), (float)(planePointList[i + 1].y * mmZoom));
                }
                pen = new Pen(Color.Black, 2);
                graphics0.DrawLine(pen, (float)(planePointList[planePointList.Count() - 1].x * mmZoom), (float)(planePointList[planePointList.Count() - 1].y * mmZoom),
                    (float)(planePointList[0].x * mmZoom), (float)(planePointList[0].y * mmZoom));

                //绘制柱子计算结果的点或连线 loadDetTxt
                if (isLoadDetailed)
                {
                    // The red dot is the applied load's (Mx1, My1) scaled by dGama0. Each 4x4 dot
                    // is shifted by 2 px so that it is centred on its point.
                    if (curProject.dcMethod == 1)
                    {
                        //规范法截面设计
                        pen = new Pen(Color.Red);
                        drawTextBrush = new SolidBrush(Color.Red);
                        graphics0.FillEllipse(drawTextBrush, (float)(curScheme.loadList[curLoadIndex].Mx1 * curUnit.dGama0 * mmZoom - 2), (float)(curScheme.loadList[curLoadIndex].My1 * curUnit.dGama0 * mmZoom - 2), 4, 4);
                        // The ray direction comes from the last entry whose mark is set, because
                        // later marks overwrite earlier ones; entry 0 is used when none is marked.
                        double pmax = currentEsList[0].M;
                        double maxMx = currentEsList[0].Mx;
                        double maxMy = currentEsList[0].My;
                        for (int k = 0; k < currentEsList.Count; k++)
                        {
                            if (currentEsList[k].mark == true)
                            {
                                pmax = currentEsList[k].M;
                                maxMx = currentEsList[k].Mx;
                                maxMy = currentEsList[k].My;
                            }
                        }
                        //绘制的数值  
                        pen = new Pen(Color.Blue, 1);
                        graphics0.DrawLine(pen, 0, 0, (float)(maxMx * mmZoom), (float)(maxMy * mmZoom));
                        // The green dot lies on the blue ray at the fraction curEs.M / pmax of its
                        // length. Example: ray end (300, 400), pmax 500 and curEs.M 250 give (150,
                        // 200), half-way out.
                        drawTextBrush = new SolidBrush(Color.Green);
                        //绘制的结果点位置
                        graphics0.FillEllipse(drawTextBrush, (float)(curEs.M * maxMx / pmax * mmZoom - 2), (float)(curEs.M * maxMy / pmax * mmZoom - 2), 4, 4);
                    }
                    else
                    {
                        //按规则法的绘方法
                        //验算法找到相应的PM曲线，找到验算曲线相应的点 OK
                        List<double> pList = new List<double>();
                        List<double> xList = new List<double>();
                        List<double> yList = new List<double>();
                        // The rule method rebuilds index-aligned P, Mx and My lists from
                        // currentEsList and interpolates both moments at pDefault. The blue ray
                        // then ends at the curve point for that axial load, and the green dot
                        // marks curEs directly.
                        for (int i = 0; i < currentEsList.Count; i++)
                        {
                            pList.Add(currentEsList[i].P);
                            xList.Add(currentEsList[i].Mx);
                            yList.Add(currentEsList[i].My);
                        }
                        double length1 = 0;
                        double length2 = 0;
                        getYByX(pDefault, ref length1, pList, xList);
                        getYByX(pDefault, ref length2, pList, yList);
                        double tempLength = Math.Sqrt(length1 * length1 + length2 * length2);

                        pen = new Pen(Color.Red);
                        drawTextBrush = new SolidBrush(Color.Red);
                        graphics0.FillEllipse(drawTextBrush, (float)(curScheme.loadList[curLoadIndex].Mx1 * curUnit.dGama0 * mmZoom - 2), (float)(curScheme.loadList[curLoadIndex].My1 * curUnit.dGama0 * mmZoom - 2), 4, 4);
                        //绘制的数值  
                        pen = new Pen(Color.Blue, 1);
                        graphics0.DrawLine(pen, 0, 0, (float)((length1) * mmZoom), (float)((length2) * mmZoom));
                        drawTextBrush = new SolidBrush(Color.Green);
                        //绘制的结果点位置
                        graphics0.FillEllipse(drawTextBrush, (float)(curEs.Mx * mmZoom - 2), (float)(curEs.My * mmZoom - 2), 4, 4);
                    }
                }
                else if (isDrawAnglePm)
                {
                    // In the angle view, the blue ray goes to defaultEs's moments and the green
                    // dot marks curEs.
                    pen = new Pen(Color.Blue);
                    graphics0.DrawLine(pen, 0, 0, (float)(defaultEs.Mx * mmZoom), (float)(defaultEs.My * mmZoom));
                    double calAngle = currentDrawAngle / 180;

                    double maxM = angleSPara.esl[0].M;
                    for (int i = 0; i < angleSPara.esl.Count; i++)
                    {
                        if (maxM < angleSPara.esl[i].M)
                        {
                            maxM = angleSPara.esl[i].M;
                        }
                    }
                    drawTextBrush = new SolidBrush(Color.Green);
                    graphics0.FillEllipse(drawTextBrush, (float)(curEs.Mx * mmZoom - 2), (float)(curEs.My * mmZoom - 2), 4, 4);
                }
            }
        }

        /// <summary>
        /// X轴判断x在xlist里面的位置序号，然后返回对应的y在yList里面的值
        /// </summary>
        /// <param name="x"></param>
        /// <param name="xList"></param>
        /// <param name="yList"></param>
        /// <returns></returns>
        private bool getYByX(double x, ref double y, List<double> xList, List<double> yList)
        {
            // Needs lists of equal length with at least two points; otherwise y is set to -1e99
            // and false is returned.
            if (xList.Count != yList.Count || xList.Count <= 1)
            {
                y = -1e99;
                return false;
            }

            // Direction is judged only from the first and last values, so the search assumes xList
            // runs one way throughout.
            bool firstToLastFlag;
            if (xList[xList.Count - 1] > xList[0]) firstToLastFlag = false;//x值是从小到大
            else firstToLastFlag = true;//x值是从大到小

            int position = 0;
            int end = xList.Count - 1;
            // Bisection keeps x between position and end until the two indices are adjacent. When
            // x lies outside the list, the bracket closes on the nearest end segment.
            while (position < end - 1)
            {
                int mid = (position + end) / 2;
                // A midpoint within a relative 1e-6 of x is returned directly. At x = 0 the
                // tolerance is zero, so only an exact match counts.
                if (Math.Abs(x - xList[mid]) <= Math.Abs(x) * 1e-6)
                {
                    y = yList[mid];
                    return true;
                }
                if (firstToLastFlag)
                {
                    if (x > xList[mid]) end = mid;
                    else position = mid;
                }
                else
                {
                    if (x < xList[mid]) end = mid;
                    else position = mid;
                }
            }
            // Linear interpolation on the final segment, which extrapolates along the first or
            // last segment when x is beyond either end. Example: xList {0, 10, 20}, yList {0, 100,
            // 300} and x = 15 move position to 1, then y = 100 + 5 * 200 / 10 = 200.
            y = yList[position] + (x - xList[position]) * (yList[end] - yList[position]) / (xList[end] - xList[position]);
            return true;
        }
    }
}
