/*
 * Handles the section-capacity result view of the ValvoTec form. It computes an interaction curve
 * at a bending angle the user types in, keeps the point of largest M as the working point and
 * wires paint handlers onto the result panels. As the mouse moves over the φ graph, it
 * interpolates values into curEs and places a moving marker. It also exports curve data to the
 * clipboard or a CSV file and handles a few small UI events. The handlers share form state:
 * currentSPara, currentEsList, defaultEs, the m/mx/my/p/fi lists and fiEsList. The angle button
 * fills this state before the panels repaint.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using System.IO;
using System.Net.Configuration;
using BCGSoft.ControlBars;
using BCGSoft.Controls.Shared;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.BackstageView;
using SAP2000v1;
using ETABSv1;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using netDxf.Collections;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Builds an interaction curve for an arbitrary angle. The typed angle gets 90 added, is
        /// wrapped into [0, 360) and is converted to radians. getPmByAngle then fills angleSPara,
        /// which becomes the current curve. For example, input -100 gives currentDrawAngle -10,
        /// which wraps to 350° and becomes about 6.109 rad.
        /// </summary>
        private void btnSchemeSparaByAngle_Click(object sender, EventArgs e)
        {
            try
            {
                isDrawAnglePm = true;
                isLoadDetailed = false;
                // An empty or non-numeric entry makes Double.Parse throw. The catch below reports
                // it, and nothing after this line runs.
                double bendingAngle = Double.Parse(txbSchemeSparaByAngle.Text.Trim());
                currentDrawAngle = bendingAngle + 90;
                curUnit.dGama0 = 1;
                curUnit.dGamaRE = 1;
                double theta = currentDrawAngle;

                // The two loops wrap any finite angle into [0, 360): 450 becomes 90 and -30
                // becomes 330.
                while (theta < 0)
                {
                    theta += 360;
                }
                while (theta >= 360)
                {
                    theta -= 360;
                }
                // Degrees to radians, so 90° becomes π/2 before the call to getPmByAngle.
                theta = theta / 180 * Math.PI;
                curUnit.getPmByAngle(curProject, curScheme, theta, angleSPara);

                //20191212 需求在其他角度画的时候仍保留在上个Scheme活角度已算的结果，但UI界面上没有显示。所以，需要把在任意角度画的sPara传给currentSPara
                currentSPara = angleSPara;
                // If the new curve has no points, the lists are left as they were and defaultEs
                // keeps its earlier value, so the labels below show the previous point.
                currentEsList = angleSPara.esl;
                if (currentEsList.Count > 0)
                {
                    // The five lists are rebuilt so that index i in each matches point i of
                    // currentEsList.
                    mList.Clear();
                    mxList.Clear();
                    myList.Clear();
                    pList.Clear();
                    thisfiList.Clear();

                    // The search starts from the first point, because the index left by the previous
                    // draw may be outside this list. The loop then moves defaultEs to the point with
                    // the largest M. On a tie the first one found is kept.
                    currentEsCount = 0;
                    defaultEs = currentEsList[currentEsCount].clone();
                    for (int i = 0; i < currentEsList.Count; i++)
                    {
                        mList.Add(currentEsList[i].M);
                        pList.Add(currentEsList[i].P);
                        thisfiList.Add(currentEsList[i].fi);
                        mxList.Add(currentEsList[i].Mx);
                        myList.Add(currentEsList[i].My);
                        if (defaultEs.M < currentEsList[i].M)
                        {
                            defaultEs = currentEsList[i].clone();
                            currentEsCount = i;
                        }
                    }
                }
                // With dcMethod 1 the box shows eccentricity M/P. Because this is double division,
                // P = 0 gives Infinity or NaN rather than an exception.
                if (curProject.dcMethod == 1)
                {
                    lblRightTopPm_P.Text = "偏心距：";
                    txbRightTopPm_P.Text = String.Format("{0:f2}", defaultEs.M / defaultEs.P);
                }
                else //(dcMethod == StressMethod)
                {
                    lblRightTopPm_P.Text = "  轴力：";
                    // Beam and steel-beam sections always show an axial force of 0.0, whatever P
                    // holds.
                    if (curUnit.section.sectionType == SectionType.BeamSection || curUnit.section.sectionType == SectionType.SectionSteelBeamSection)
                    {
                        txbRightTopPm_P.Text = "0.0";
                    }
                    else
                    {
                        // P is scaled by 0.001, the same factor the CSV export uses for its kN
                        // column.
                        txbRightTopPm_P.Text = String.Format("{0:f1}", defaultEs.P * 0.001);
                    }
                }

                defaultEsChangedByLineEditSlot();

                {
                    // fiEsList is computed from defaultEs as it stands after
                    // defaultEsChangedByLineEditSlot has run, so these two calls must stay in this
                    // order.
                    fiEsList = curUnit.getFaiList(curProject, curScheme, currentSPara, defaultEs);
                    setAllPublicList();

                    panRightTopMain.Controls.Clear();
                    panRightTopMain.Controls.Add(panRightTopPmAndFai);
                    panRightTopMain.Visible = true;
                    panRightTopPmAndFai.Visible = true;
                    panRightTopPmGraph.Visible = true;
                    panRightTopFaiGraph.Visible = true;
                    // Each graph panel is passed to clearPanelEventHandler before its new Paint
                    // lambda is attached, and this is repeated on every click of this button. Each
                    // lambda calls its paint routine with the panel it captured.
                    clearPanelEventHandler(panRightTopPmGraph);
                    panRightTopPmGraph.Paint += (s0, e0) =>
                    {
                        panGraph_DetailPm_Paint(panRightTopPmGraph);
                    };
                    lblRightTopPm_P.Visible = true;
                    txbRightTopPm_P.Visible = true;
                    btnRightTopPm_P.Visible = true;

                    clearPanelEventHandler(panRightTopFaiGraph);
                    panRightTopFaiGraph.Paint += (s0, e0) =>
                    {
                        panGraph_DetailFai_Paint(panRightTopFaiGraph);
                    };

                    panRightBottomMain.Controls.Clear();
                    // Sections that are not walls, beams or steel beams get both the Mm graph and
                    // the Es graph. The else branch hides the Mm group box and attaches a Paint
                    // lambda only to the Es panel.
                    if (curUnit.section.sectionType != SectionType.WallSection && curUnit.section.sectionType != SectionType.BeamSection && curUnit.section.sectionType != SectionType.SectionSteelBeamSection)
                    {
                        panRightBottomMain.Controls.Add(panRightBottomMmAndES);
                        panRightBottomMain.Visible = true;
                        panRightBottomMmAndES.Visible = true;
                        panRightBottomMmGraph.Visible = true;
                        panRightBottomEsGraph.Visible = true;
                        gpbRightBottomMmGraph.Visible = true;
                        clearPanelEventHandler(panRightBottomMmGraph);
                        panRightBottomMmGraph.Paint += (s0, e0) =>
                        {
                            panGraph_DetailMm_Paint(panRightBottomMmGraph);
                        };
                        clearPanelEventHandler(panRightBottomEsGraph);
                        panRightBottomEsGraph.Paint += (s0, e0) =>
                        {
                            panGraph_DetailEs_Paint(panRightBottomEsGraph);
                        };
                    }
                    else
                    {
                        panRightBottomMain.Controls.Add(panRightBottomMmAndES);
                        panRightBottomMain.Visible = true;
                        panRightBottomMmAndES.Visible = true;
                        panRightBottomEsGraph.Visible = true;
                        gpbRightBottomMmGraph.Visible = false;
                        clearPanelEventHandler(panRightBottomMmGraph);
                        clearPanelEventHandler(panRightBottomEsGraph);
                        panRightBottomEsGraph.Paint += (s0, e0) =>
                        {
                            panGraph_DetailEs_Paint(panRightBottomEsGraph);
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace go to the status bar. A popup is shown only when
                // bolShowErrorMessageInPopupWindow is set.
                string strError = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strError;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Recomputes the φ list from the working point and repaints both composite panels. It uses
        /// currentSPara, so it works on whatever curve was drawn last.
        /// </summary>
        private void btnRightTopPm_P_Click(object sender, EventArgs e)
        {
            defaultEsChangedByLineEditSlot();
            fiEsList = curUnit.getFaiList(curProject, curScheme, currentSPara, defaultEs);
            setAllPublicList();
            panRightBottomMmAndES.Refresh();
            panRightTopPmAndFai.Refresh();
        }

        /// <summary>
        /// Converts the mouse X pixel into a φ value using startFaiX as the origin and xZoom as
        /// pixels per unit, then clamps it to [minX, maxX]. For example, startFaiX 50, xZoom 1000
        /// and mouse X 80 give x = 0.03.
        /// </summary>
        private void panRightTopFaiGraph_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = e.Location;
            double x = (point.X - startFaiX) / xZoom;
            if (x > maxX)
            {
                x = maxX;
            }
            else if (x < minX)
            {
                x = minX;
            }
            double P = 0;
            double Mx = 0;
            double My = 0;
            double M = 0;
            double fi = 0;
            double estc = 0;
            // Each quantity is interpolated against faiList at x. hasCPoint is overwritten each
            // time, so only the result of the last call, for P, remains. The local named fi
            // receives the estcList value, and that value is stored into curEs.estc.
            hasCPoint = getYByX(x, ref fi, faiList, estcList);
            hasCPoint = getYByX(x, ref estc, faiList, esdsList);
            hasCPoint = getYByX(x, ref Mx, faiList, mxList);
            hasCPoint = getYByX(x, ref My, faiList, myList);
            hasCPoint = getYByX(x, ref M, faiList, mList);
            hasCPoint = getYByX(x, ref P, faiList, pList);
            curEs.estc = fi;
            curEs.esds = estc;
            curEs.fi = x;
            curEs.M = M;
            curEs.Mx = Mx;
            curEs.My = My;
            curEs.P = P;
            // curEs and EsIndexByFai are updated even when the marker is frozen, so they follow
            // the mouse either way.
            EsIndexByFai = findIndex(x, faiList);
            // isClick, toggled by a mouse click on this panel, freezes the marker and its label in
            // place.
            if (isClick)
            {
                return;
            }
            double startX;
            double startMy;
            // Below faiLeft the marker is pinned at faiLeft, and M is looked up again at that φ so
            // the marker sits on the curve.
            if (x < faiLeft)
            {
                x = faiLeft;
                hasCPoint = getYByX(x, ref M, faiList, mList);
                startX = xZoom * faiLeft;
                startMy = yZoom * M;
            }
            else if (x > maxX)
            {
                x = maxX;
                startX = maxX * xZoom;
                startMy = yZoom * M;
                hasCPoint = getYByX(x, ref M, faiList, mList);
            }
            else
            {
                startX = x * xZoom;
                startMy = yZoom * M;
            }
            moveLine = new RectangleF((float)startX, (float)yStart.y, (float)startX, (float)(startMy - 10));
            movePoint = new PointF((float)(startX - 2), (float)(startMy - 2));
            // Over the left 55% of the φ range the label sits at the point. Further right it moves
            // 105 px left and 16 px up, keeping it inside the panel.
            if (x < 0.55 * maxX)
            {
                moveText = new PointF((float)(startX - 2), (float)(startMy - 2));
            }
            else
            {
                moveText = new PointF((float)(startX - 105), (float)(startMy - 16));
            }
            // The label shows φ in exponent form and M converted to kN-m by 1E-6.
            strMoveText = string.Format("({0:e2},{1:f2})", x, M * 1E-6);
            // All four graphs are repainted so that each can draw the marker position just
            // computed.
            panRightTopFaiGraph.Refresh();
            panRightTopPmGraph.Refresh();
            panRightBottomMmGraph.Refresh();
            panRightBottomEsGraph.Refresh();
        }

        private void gpbMidUnitSteelResult_SizeChanged(object sender, EventArgs e)
        {
            // The detail box takes 40% of the parent width, with a floor of 360 px. A parent of
            // 800 gives 320, which is raised to 360; a parent of 1000 gives 400.
            gpbSteelResultDetail.Width = (int)(gpbMidUnitSteelResult.Width * 0.4);
            if (gpbSteelResultDetail.Width < 360)
            {
                gpbSteelResultDetail.Width = 360;
            }
        }

        private void panRightTopFaiGraph_MouseClick(object sender, MouseEventArgs e)
        {
            isClick = !isClick;
        }

        /// <summary>
        /// Copies the M-φ curve to the clipboard as tab-separated rows of index, M in kN-m and φ to
        /// five exponent digits. After the loop, i equals the number of rows, which the status
        /// message reports.
        /// </summary>
        private void panRightTopFaiGraph_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string str = "编号\tM(kN-m\tφ\n";
                int i = 0;
                foreach (ES es in fiEsList)
                {
                    str += string.Format("{0:D}\t{1:f2}\t{2:e5}\n", i++, es.M * 1E-6, es.fi);
                }
                Clipboard.SetText(str);
                string msgStr = string.Format("M-φ曲线{0:D}行数据已写入剪贴板", i);
                stabpInfo0.Text = msgStr;
            }
            catch (Exception ex)
            {
                string strError = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strError;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Re-reads the project options before resetting every unit's calculated status.
        /// </summary>
        private void ProjectOptionsChanged_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            getProjectOptions();

            //需要清除计算状态，否则会出错
            setAllUnitCaledStatus(false);
        }

        private void ribbonControlMainMenu_Click(object sender, EventArgs e)
        {

        }

        private void cobLoadRatioMethod_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
        }

        /// <summary>
        /// Writes every curve of curScheme as side-by-side column groups of P, M3 and M2, with an
        /// empty column between groups. Each row pairs the points that share an index. With two
        /// curves the header is "P-1(kN),M3(kN-m),M2(kN-m),,P-2(kN),M3(kN-m),M2(kN-m)". bSaveToFile
        /// chooses between the clipboard and a CSV file.
        /// </summary>
        private void CopyDataToClipboard(bool bSaveToFile)
        {
            try
            {
                string allStr = "";
                if (curScheme == null || curScheme.sPara == null)
                {
                    return;
                }
                // The row count comes from the first curve. An empty sPara list, or a later curve
                // with more points than the first, throws here or in the loop, and the catch below
                // reports it.
                string[] allLines = new string[curScheme.sPara[0].esl.Count + 1];
                for (int i = 0; i < curScheme.sPara[0].esl.Count; i++)
                {
                    allLines[i] = "";
                }
                for (int j = 0; j < curScheme.sPara.Count; j++)
                {
                    if (j < curScheme.sPara.Count - 1)
                    {
                        allStr += "P-" + (j + 1) + "(kN),M3(kN-m),M2(kN-m),,";
                    }
                    else
                    {
                        allStr += "P-" + (j + 1) + "(kN),M3(kN-m),M2(kN-m)";
                    }
                    for (int i = 0; i < curScheme.sPara[j].esl.Count; i++)
                    {
                        allLines[i] += (curScheme.sPara[j].esl[i].P * 0.001).ToString("f2");
                        allLines[i] += ",";
                        allLines[i] += (curScheme.sPara[j].esl[i].Mx * 1E-6).ToString("f2");
                        allLines[i] += ",";
                        // M2 is My with its sign reversed and scaled by 1E-6, for example 2.5E6
                        // becomes -2.50.
                        allLines[i] += (curScheme.sPara[j].esl[i].My * -1E-6).ToString("f2");
                        if (j < curScheme.sPara.Count - 1)
                        {
                            allLines[i] += ",";
                            allLines[i] += ",";
                        }
                    }
                }
                allStr += "\n";
                for (int i = 0; i < curScheme.sPara[0].esl.Count; i++)
                {
                    allStr += allLines[i] + "\n";
                }
                if (!bSaveToFile)
                {
                    Clipboard.SetText(allStr);
                }
                else
                {
                    string csvPath = "";
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "*.csv|*.csv";
                    saveFileDialog.DefaultExt = "csv";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        csvPath = saveFileDialog.FileName;
                    }
                    // Cancelling the dialog leaves csvPath empty. The data then goes to the
                    // clipboard instead, with a warning in the status bar.
                    if (csvPath == null || csvPath.Equals(""))
                    {
                        string msgStr = string.Format("警告：未选择文件名");
                        stabpInfo0.Text = msgStr;
                        Clipboard.SetText(allStr);
                    }
                    else
                    {
                        // The file is overwritten, not appended to. WriteLine adds one more line
                        // break after the text's final newline.
                        StreamWriter writer = new StreamWriter(csvPath, false);
                        writer.WriteLine(allStr);
                        writer.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                string strError = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = strError;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// A right click builds a menu with two items that call the same export routine: false
        /// copies to the clipboard and true saves to a file. The menu opens at the click position.
        /// </summary>
        private void grdRunResultDetail_MouseClick(object sender, MouseEventArgs e)
        {
            ContextMenuStrip contextMenu = new ContextMenuStrip();
            if (e.Button == MouseButtons.Right)
            {
                ToolStripMenuItem copyToClipBoardMenuItem = new ToolStripMenuItem("复制数据到剪贴板");
                copyToClipBoardMenuItem.Click += (s0, e0) =>
                {
                    CopyDataToClipboard(false);
                };
                contextMenu.Items.Add(copyToClipBoardMenuItem);
                copyToClipBoardMenuItem = new ToolStripMenuItem("保存数据到文件");
                copyToClipBoardMenuItem.Click += (s0, e0) =>
                {
                    CopyDataToClipboard(true);
                };
                contextMenu.Items.Add(copyToClipBoardMenuItem);
            }
            contextMenu.Show(grdRunResultDetail, e.X, e.Y);

        }

        private void ckbPMMGraphStyle_CheckStateChanged(object sender, EventArgs e)
        {
            // The flag is stored first, and then the scheme-index handler runs again with null
            // sender and args. That handler must therefore not depend on either argument.
            bolPMMGraphLineStyle = ckbPMMGraphStyle.Checked;
            nudSchemeSparaIndex_ValueChanged(null, null);
        }

        /// <summary>
        /// Releases the designer's components container, if one was created, and then lets the base
        /// Form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
