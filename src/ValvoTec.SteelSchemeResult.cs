using BCGSoft.Controls.BackstageView;
using BCGSoft.Controls.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {



        #region EsCountIndex
        #endregion

        #region Result Section









        /// <summary>
        /// This draws into an off-screen bitmap and copies it in one step to avoid flicker. A null
        /// list still produces a blank white panel.
        /// </summary>
        private void panGraph_PM_Paint(Panel panGraph, List<ES> currentEsList)
        {//绘制荷载下的PM
            try
            {
                Graphics g1 = panGraph.CreateGraphics();
                Bitmap bitmap = new Bitmap(panGraph.Width, panGraph.Height);
                Graphics bufferGraphics = Graphics.FromImage(bitmap);
                bufferGraphics.Clear(Color.White);

                if (currentEsList != null)
                {
                    initalResultPMArea_Column(bufferGraphics, currentEsList);
                }
                g1.DrawImage(bitmap, 0, 0);
                bufferGraphics.Dispose();
                bitmap.Dispose();
                g1.Dispose();
            }
            catch (Exception ex)
            {
                string ss;
                ss = string.Format("\"{0}\"{1}", ex.Message.ToString(),ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void grdRunResult_FocusedItemChanged(object sender, EventArgs e)
        {
            try
            {
                gdataRight.RowCollection.Clear();
                grdRunResultDetail.AdjustLayout();
                grdRunResultDetail.Refresh();
                panMidMain.Refresh();

                int ri = grdRunResult.FocusedItemLocation.Y;
                // A focused row with no matching scheme, in either the grid or sScheme, stops here
                // with a status message. The controls keep their previous state.
                if ((gdataLeft.RowCollection.Count < ri + 1) || (curUnit.sScheme.Count < ri + 1))
                {
                    string ss = string.Format("没找到配筋方案");
                    stabpInfo0.Text = ss;
                    return;
                }
                // Working on a clone lets later handlers trim and append sPara curves without
                // changing the unit's stored scheme.
                curScheme = curUnit.sScheme[ri].clone();
                
                // Value is set before Maximum is updated. ValueChanged is then invoked explicitly,
                // so the detail grid and PM graph refresh even when Value was already 1.
                nudSchemeSparaIndex.Value = 1;
                nudSchemeSparaIndex.Minimum = 1;
                nudSchemeSparaIndex.Maximum = curScheme.sPara.Count;
                nudSchemeSparaIndex_ValueChanged(null, null);
                setAllControlsEnableState(gpbSteelResultDetail, true);
                if (curUnit.section.sectionType == SectionType.WallSection ||
                    curUnit.section.sectionType == SectionType.BeamSection ||
                    curUnit.section.sectionType == SectionType.SectionSteelBeamSection)
                {
                    txbSchemeSparaByAngle.Enabled = false;
                    cobSchemeSparaByLoad.Enabled = false;
                    btnSchemeSparaByLoad.Enabled = false;
                }
                else
                {
                    txbSchemeSparaByAngle.Enabled = true;
                    if (curUnit.loadList == null || curUnit.loadList.Count <= 0)
                    {
                        cobSchemeSparaByLoad.Enabled = false;
                        btnSchemeSparaByLoad.Enabled = false;
                    }
                    else
                    {
                        cobSchemeSparaByLoad.Enabled = true;
                        btnSchemeSparaByLoad.Enabled = true;
                    }
                }
                // These are starting angles only. nudSchemeSparaIndex_ValueChanged, called above,
                // may already have set 270 or 180, and this line overwrites that.
                if (curUnit.section.sectionType == SectionType.WallSection)
                {
                    txbSchemeSparaByAngle.Text = "90";
                }
                else if (curUnit.section.sectionType == SectionType.BeamSection ||
                   curUnit.section.sectionType == SectionType.SectionSteelBeamSection)
                {
                    txbSchemeSparaByAngle.Text = "0";
                }
                else
                {
                    txbSchemeSparaByAngle.Text = "0";
                }

                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(this.panRightTopSectionAndPm);
                panRightTopSectionAndPm.Visible = true;
                clearPanelEventHandler(panRightTopResultSectionGraph);
                panRightTopResultSectionGraph.Paint += new PaintEventHandler((s0, e0) =>
                {
                    panGraph_Section_Paint(panRightTopResultSectionGraph, curUnit.section, curScheme);
                });

                panRightTopResultSectionGraph.Visible = true;
                panRightTopResultSectionGraph.Refresh();

                setMidUnitSteelDetailResultUnitLoadList(cobSchemeSparaByLoad, curScheme.loadList, "");

                // This runs the load handler directly, so the load curve is appended without
                // waiting for a selection change. The combo box is filled just before this.
                cobSchemeSparaByLoad_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                string ss = string.Format("\"{0}\"{1}", ex.Message.ToString(),ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void nudSchemeSparaIndex_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                gdataRight.RowCollection.Clear();
                grdRunResultDetail.AdjustLayout();
                grdRunResultDetail.Refresh();
                panMidMain.Refresh();

                // The spinner is 1-based while sPara is 0-based, so a spinner value of 1 selects
                // sPara[0].
                int indexSpara = (int)nudSchemeSparaIndex.Value - 1;
                if (curScheme == null || curScheme.sPara.Count <= 0)
                {
                    throw new Exception(string.Format("错误：PM数据异常"));
                }
                // The upper check allows indexSpara equal to Count. That case is not rejected here
                // and fails on the indexer instead, ending in the same catch block.
                if (indexSpara < 0 || indexSpara > curScheme.sPara.Count || curScheme.sPara[indexSpara].esl.Count <= 0)
                {
                    throw new Exception(string.Format("错误：PM数据异常"));
                }
                setMidUnitSteelDetailResultList(curScheme, indexSpara);

#if WPF
                drawPmmGraph(curScheme.sPara, curScheme.loadList);
#endif
                if (curUnit.section.sectionType == SectionType.WallSection)
                {//矩形墙
                    // For walls and beams, the second curve is the opposite bending direction:
                    // walls use 90/270 and beams use 0/180. Every other index maps to the first
                    // angle.
                    if (indexSpara == 1)
                    {
                        txbSchemeSparaByAngle.Text = "270";
                    }
                    else
                    {
                        txbSchemeSparaByAngle.Text = "90";
                    }
                }
                else if (curUnit.section.sectionType == SectionType.BeamSection ||
                   curUnit.section.sectionType == SectionType.SectionSteelBeamSection)
                {
                    if (indexSpara == 1)
                    {
                        txbSchemeSparaByAngle.Text = "180";
                    }
                    else
                    {
                        txbSchemeSparaByAngle.Text = "0";
                    }
                }
                // Earlier handlers are removed before adding a new one, so each repaint draws only
                // the currently selected curve. The lambda captures indexSpara at this moment.
                clearPanelEventHandler(panRightTopResultPmGraph);
                panRightTopResultPmGraph.Paint += new PaintEventHandler((s0, e0) =>
                {
                    panGraph_PM_Paint(panRightTopResultPmGraph, curScheme.sPara[indexSpara].esl);
                });
            }
            catch (Exception ex)
            {
                string ss = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// This writes section.png, largestpm.png and pmm3d.png into the model's folder for the
        /// report. It must run before BriefReport is built, so the report picks up current images.
        /// </summary>
        private void saveSectionSteelSchemeGraphicsToFile()
        {
            //绘制截面
            Bitmap bitmap = new Bitmap(300, 300);
            Graphics bufferGraphics = Graphics.FromImage(bitmap);
            bufferGraphics.Clear(Color.White);
            // getGeometry is called on curUnit.section before the null check on section inside the
            // if below, so that check does not protect this line.
            GeometryModel geom = curUnit.section.getGeometry(null);
            if (geom != null)
            {
                geom.getPointList();
                if (curUnit.section != null && geom.pointList.Count > 2 && curScheme != null)
                {
                    curUnit.section.show(bufferGraphics, curScheme, true, true, -1e+99, -1e+99, false, 0, 0, 0);
                    // Unlike "/largestpm.png", this name has no separator, so filePath must
                    // already end with one for the file to land inside the folder.
                    bitmap.Save(curModel.filePath + @"section.png");
                }
            }


            bufferGraphics.Dispose();
            bitmap.Dispose();
            //往工程临时目录中保存：section.png和3dpmm.png 整体尺寸为(300，300)

            //绘制最大偏压或最大偏拉，作为出口全量报告的要求

            if (curScheme.loadList.Count > 0)
            {
                LoadModel load = curScheme.loadList[0];
                SectionParameterModel spara = new SectionParameterModel();
                SectionParameterModel bigRPara = new SectionParameterModel();
                SectionParameterModel bigCPara = new SectionParameterModel();
                if (curUnit.findLoadRatio(curProject, curScheme, load, bigCPara, curProject.dcMethod, spara,
                    bigRPara))
                {
                    bitmap = new Bitmap(300, 300);
                    bufferGraphics = Graphics.FromImage(bitmap);
                    bufferGraphics.Clear(Color.White);
                    isDrawAnglePm = false;
                    isLoadDetailed = true;
                    //determineGama
                    if (load.antiseismic)
                    {
                        // This sets the same gamma factors on curUnit as the interactive load view
                        // does. The change persists after this method returns.
                        curUnit.dGamaRE = curUnit.gamaRE;
                        curUnit.dGama0 = 1.0;
                    }
                    else
                    {
                        curUnit.dGamaRE = 1.0;
                        curUnit.dGama0 = curUnit.gama0;
                    }
                    // bigCPara is a fresh object filled by findLoadRatio, so these divisions do
                    // not touch the scheme's stored curves.
                    List<ES> esl = bigCPara.esl;
                    for (int i = 0; i < esl.Count; i++)
                    {
                        if (curProject.dcMethod == 1)
                        {//broot
                            esl[i].P /= curUnit.dGamaRE;
                        }
                        else
                        {
                            esl[i].P /= curUnit.dGamaRE;
                        }
                        esl[i].M /= curUnit.dGamaRE;
                        esl[i].Mx /= curUnit.dGamaRE;
                        esl[i].My /= curUnit.dGamaRE;
                    }
                    if (esl != null)
                    {
                        initalPMArea(bufferGraphics, esl, 0);
                        bitmap.Save(curModel.filePath + @"/largestpm.png");
                    }
                    bufferGraphics.Dispose();
                    bitmap.Dispose();
                }
            }



            //绘制3d pmm  1. 保存截图：（panRightPmmGraph.Width * 0.84, panRightPmmGraph.Height * 11.0/12）
                bitmap = new Bitmap(panRightPmmGraph.Width, panRightPmmGraph.Height);
                panRightPmmGraph.DrawToBitmap(bitmap, new Rectangle(0, 0, panRightPmmGraph.Width, panRightPmmGraph.Height));
                // Both startX and startY are derived from the panel width. The crop removes 8% of
                // the width on each side, and 5 times startY from the height. For example, an
                // 800x600 panel gives startX = 64, startY = 40, and a 672x400 crop.
                int  startX = (int)(panRightPmmGraph.Width * 0.08);
                int  startY = (int)(panRightPmmGraph.Width * 0.05);
                int width = panRightPmmGraph.Width - startX * 2;
                int height = panRightPmmGraph.Height - startY * 5;
                Bitmap tempBitmap2 = new Bitmap(width, height);

                Graphics g2 = Graphics.FromImage(tempBitmap2);
                g2.DrawImage(bitmap, 0, 0, new Rectangle(startX, startY, width, height), GraphicsUnit.Pixel);
                tempBitmap2.Save(curModel.filePath + @"pmm3d.png");

                tempBitmap2.Dispose();
                g2.Dispose();
                bitmap.Dispose();

        }
        private void btnSteelResultShowDataSheet_Click(object sender, EventArgs e)
        {
            saveSectionSteelSchemeGraphicsToFile();

            BriefReport report = new BriefReport(curUnit, curScheme, true, true, true, true);
            report.StartPosition = FormStartPosition.CenterParent;
            report.ShowDialog();
        }
        private void btnSteelResultMakeDataSheet_Click(object sender, EventArgs e)
        {
            try
            {
                saveSectionSteelSchemeGraphicsToFile();
                string html;

                BriefReport report = new BriefReport(curUnit, curScheme, true, true, true, true);
                html = report.html;
                string strFilename = "";
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "*.html|*.html";
                saveFileDialog1.DefaultExt = "html";
                saveFileDialog1.FileName = string.Format("ValvoTec截面{0}概要设计报告", curUnit.secName);
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    strFilename = saveFileDialog1.FileName;
                }

                // A cancelled dialog leaves the name empty. This is reported in the status bar and
                // nothing is written.
                if (strFilename == null || strFilename.Equals(""))
                {
                    string ss = string.Format("警告：未选择文件名");
                    stabpInfo0.Text = ss;
                    return;
                }
                FileStream fileStream;
                // FileMode.Create overwrites an existing report without prompting.
                fileStream = new FileStream(strFilename, FileMode.Create, FileAccess.Write);
                if (fileStream != null)
                {
                    StreamWriter fstr = new StreamWriter(fileStream);
                    fstr.Write(html);
                    fstr.Flush();
                    fileStream.Close();
                    string ss = string.Format("保存文件\"{0}\"成功",strFilename);
                    stabpInfo0.Text = ss;
                }
                else
                {
                    throw new Exception(string.Format("错误：创建文件\"{0}\"失败", strFilename));
                }

            }
            catch (Exception ex)
            {
                string ss = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void btnSchemeSparaIndexFirst_Click(object sender, EventArgs e)
        {
            nudSchemeSparaIndex.Value = 1;
        }
        private void btnSchemeSparaIndexNext_Click(object sender, EventArgs e)
        {
            int ind = (int)nudSchemeSparaIndex.Value;
            ind++;
            // The next-index button steps up and clamps at the maximum instead of wrapping around.
            if (ind > nudSchemeSparaIndex.Maximum)
            {
                ind = (int)nudSchemeSparaIndex.Maximum;
            }
            nudSchemeSparaIndex.Value = ind;
        }
        private void btnSchemeSparaIndexLast_Click(object sender, EventArgs e)
        {
            int ind = (int)nudSchemeSparaIndex.Value;
            ind--;
            if (ind < nudSchemeSparaIndex.Minimum)
            {
                // The previous-index button steps down and stops at 1.
                ind = 1;
            }
            nudSchemeSparaIndex.Value = ind;
        }
        private void btnSchemeSparaIndexEnd_Click(object sender, EventArgs e)
        {
            nudSchemeSparaIndex.Value = nudSchemeSparaIndex.Maximum;
        }

        private void panGraph_DetailPm_Paint(Panel panGraph)
        {//详细的pm图
            try
            {
                Graphics g1 = panGraph.CreateGraphics();
                Bitmap bitmap = new Bitmap(panGraph.Width, panGraph.Height);
                Graphics bufferGraphics = Graphics.FromImage(bitmap);
                bufferGraphics.Clear(Color.White);

                if (currentEsList != null)
                {
                    initalPMArea(bufferGraphics, currentEsList, -1);
                }
                g1.DrawImage(bitmap, 0, 0);
                bufferGraphics.Dispose();
                bitmap.Dispose();
                g1.Dispose();
            }
            catch (Exception ex)
            {
                string ss;
                ss = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void panGraph_DetailMm_Paint(Panel panGraph)
        {//详细的M-系数关系图
            try
            {
                Graphics g1 = panGraph.CreateGraphics();
                Bitmap bitmap = new Bitmap(panGraph.Width, panGraph.Height);
                Graphics bufferGraphics = Graphics.FromImage(bitmap);
                bufferGraphics.Clear(Color.White);

                // The M-coefficient graph is drawn only when dcMethod is not 1. Otherwise the
                // panel stays blank.
                if (currentEsList != null && curProject.dcMethod != 1/*broot*/)
                {
                    initalMMArea(bufferGraphics);
                }
                g1.DrawImage(bitmap, 0, 0);
                bufferGraphics.Dispose();
                bitmap.Dispose();
                g1.Dispose();
            }
            catch (Exception ex)
            {
                string ss;
                ss = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void panGraph_DetailFai_Paint(Panel panGraph)
        {//详细的Fai关系图
            try
            {
                Graphics g1 = panGraph.CreateGraphics();
                Bitmap bitmap = new Bitmap(panGraph.Width, panGraph.Height);
                Graphics bufferGraphics = Graphics.FromImage(bitmap);
                bufferGraphics.Clear(Color.White);
                // The Fai graph needs more than 10 points. Shorter lists leave the panel blank.
                if (currentEsList!= null && currentEsList.Count() > 10)
                {
                    initalFai(bufferGraphics);
                }
                g1.DrawImage(bitmap, 0, 0);
                bufferGraphics.Dispose();
                bitmap.Dispose();
                g1.Dispose();
            }
            catch (Exception ex)
            {
               string ss;
                ss = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void panGraph_DetailEs_Paint(Panel panGraph)
        {//详细ES图
            try
            {
                Graphics g1 = panGraph.CreateGraphics();
                // The panel is split 45/55 into two buffers. The second buffer takes the remaining
                // width, so rounding never leaves a gap.
                Bitmap bitmap = new Bitmap((int)(panGraph.Width * 0.45), panGraph.Height);
                Bitmap bitmap2 = new Bitmap(panGraph.Width - bitmap.Width, panGraph.Height);
                Graphics bufferGraphics = Graphics.FromImage(bitmap);
                Graphics bufferGraphics2 = Graphics.FromImage(bitmap2);
                bufferGraphics.Clear(Color.White);
                bufferGraphics2.Clear(Color.White);
                if (currentEsList != null)
                {
                    initalSectionArea(bufferGraphics, bufferGraphics2);
                }
                g1.DrawImage(bitmap, 0, 0);
                g1.DrawImage(bitmap2, bitmap.Width, 0);
                bufferGraphics.Dispose();
                bufferGraphics2.Dispose();
                bitmap.Dispose();
                bitmap2.Dispose();
                g1.Dispose();
            }
            catch (Exception ex)
            {
                string ss;
                ss = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cobSchemeSparaByLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A negative index, or one beyond loadList, means there is no load to analyse, so
                // the method returns without changing sPara.
                int lind = cobSchemeSparaByLoad.SelectedIndex;
                if (lind < 0 || curScheme.loadList.Count < lind + 1)
                {
                    return;
                }
                LoadModel load = curScheme.loadList[lind];
                SectionParameterModel spara = new SectionParameterModel();
                SectionParameterModel maxRPara = new SectionParameterModel();
                SectionParameterModel maxCPara = new SectionParameterModel();
                // Nothing is appended when findLoadRatio returns false. The spinner range is still
                // reset below, and curLoadIndex still moves to this load.
                if (curUnit.findLoadRatio(curProject, curScheme, load, maxCPara, curProject.dcMethod, spara,
                    maxRPara))
                {
                    int minSparaCount;
                    minSparaCount = Math.Min(curProject.PMCount, curScheme.sPara.Count);
                    if (curUnit.section.sectionType == SectionType.WallSection ||
                    curUnit.section.sectionType == SectionType.BeamSection || curUnit.section.sectionType == SectionType.SectionSteelBeamSection)
                    {
                        // Walls and beams keep only the first two curves, which the spinner labels
                        // 90/270 or 0/180 degrees. Other sections keep at most PMCount curves. For
                        // example, with PMCount 8 and 10 curves, the list is trimmed to 8 and the
                        // load curve becomes the 9th entry.
                        minSparaCount = 2;
                    }
                    // Trimming before Add means that choosing a different load replaces the
                    // previous load curve instead of stacking another one.
                    while (curScheme.sPara.Count > minSparaCount)
                    {
                        curScheme.sPara.RemoveAt(curScheme.sPara.Count - 1);
                    }
                    // Appending maxCPara makes the load curve the last sPara entry, which
                    // btnSchemeSparaByLoad_Click reads back. This also raises the spinner maximum
                    // by one.
                    curScheme.sPara.Add(maxCPara);
#if WPF
                    drawPmmGraph(curScheme.sPara, curScheme.loadList);
#endif
                }
                nudSchemeSparaIndex.Minimum = 1;
                nudSchemeSparaIndex.Maximum = curScheme.sPara.Count;
                curLoadIndex = lind;
            }
            catch (Exception ex)
            {
                string ss = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void btnSchemeSparaByLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // This returns silently when no load is selected or curLoadIndex falls outside the
                // current scheme's load list.
                if (curScheme.loadList.Count <= 0 || curScheme.loadList.Count < curLoadIndex + 1)
                {
                    return;
                }
                isDrawAnglePm = false;
                isLoadDetailed = true;

                //determineGama
                if (curScheme.loadList[curLoadIndex].antiseismic)
                {
                    curUnit.dGamaRE = curUnit.gamaRE;
                    curUnit.dGama0 = 1.0;
                }
                else
                {
                    curUnit.dGamaRE = 1.0;
                    curUnit.dGama0 = curUnit.gama0;
                }

                // The last sPara entry is the load-specific curve that
                // cobSchemeSparaByLoad_SelectedIndexChanged appends, so this button depends on
                // that handler having already run for curLoadIndex. Cloning keeps the divisions
                // below from altering the stored scheme.
                currentSPara = curScheme.sPara[curScheme.sPara.Count - 1].clone();
                currentEsList = currentSPara.esl;
                // Capacities are divided by gammaRE, so seismic loads are drawn with their reduced
                // resistance. With gammaRE 0.8, P = 1000 becomes 1250. Non-seismic loads use 1.0
                // and are left unchanged.
                for (int i = 0; i < currentEsList.Count; i++)
                {
                    if (curProject.dcMethod == 1)
                    {//broot
                        currentEsList[i].P /= curUnit.dGamaRE;
                    }
                    else
                    {
                        currentEsList[i].P /= curUnit.dGamaRE;
                    }
                    currentEsList[i].M /= curUnit.dGamaRE;
                    currentEsList[i].Mx /= curUnit.dGamaRE;
                    currentEsList[i].My /= curUnit.dGamaRE;
                }
                if (currentEsList.Count > 0)
                {
                    mList.Clear();
                    pList.Clear();
                    mxList.Clear();
                    myList.Clear();
                    thisfiList.Clear();

                    // The search starts from the first point of the new list, because the index
                    // left by the previous call may be outside this list.
                    currentEsCount = 0;
                    defaultEs = currentEsList[currentEsCount].clone();
                    for (int i = 0; i < currentEsList.Count; i++)
                    {
                        mList.Add(currentEsList[i].M);
                        thisfiList.Add(currentEsList[i].fi);
                        pList.Add(currentEsList[i].P);
                        mxList.Add(currentEsList[i].Mx);
                        myList.Add(currentEsList[i].My);
                        // This tracks the point with the largest M. Ties keep the earlier point,
                        // and currentEsCount ends at the index of that maximum.
                        if (defaultEs.M < currentEsList[i].M)
                        {
                            defaultEs = currentEsList[i].clone();
                            currentEsCount = i;
                        }
                    }
                }

                if (curProject.dcMethod == 1)//broot
                {
                    lblRightTopPm_P.Text = "偏心距：";
                    // This guards against dividing by a near-zero axial force and shows M itself
                    // in that case. Otherwise the eccentricity is M*0.001/Pu. For example, M = 500
                    // and Pu = 1000 gives 0.50.
                    if (Math.Abs(curScheme.loadList[curLoadIndex].Pu) < 0.001)
                    {
                        txbRightTopPm_P.Text = string.Format("{0:f2}", curScheme.loadList[curLoadIndex].M);
                    }
                    else
                    {
                        txbRightTopPm_P.Text = string.Format("{0:f2}", curScheme.loadList[curLoadIndex].M * 0.001 / curScheme.loadList[curLoadIndex].Pu);
                    }
                  
                }
                else
                {
                    lblRightTopPm_P.Text = "  轴力：";
                    txbRightTopPm_P.Text = string.Format("{0:f1}", curScheme.loadList[curLoadIndex].Pu);
                }
                // defaultEs must be chosen before getFaiList runs, because that call takes it as
                // an argument.
                defaultEsChangedByLineEditSlot();
                fiEsList = curUnit.getFaiList(curProject, curScheme, currentSPara, defaultEs);

                setAllPublicList();

                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(this.panRightTopPmAndFai);
                panRightTopMain.Visible = true;
                panRightTopPmAndFai.Visible = true;
                panRightTopPmGraph.Visible = true;
                panRightTopFaiGraph.Visible = true;
                clearPanelEventHandler(panRightTopPmGraph);
                panRightTopPmGraph.Paint += new PaintEventHandler((s0, e0) =>
                {
                    panGraph_DetailPm_Paint(panRightTopPmGraph);
                });
                lblRightTopPm_P.Visible = true;
                txbRightTopPm_P.Visible = true;
                btnRightTopPm_P.Visible = true;
                clearPanelEventHandler(panRightTopFaiGraph);
                panRightTopFaiGraph.Paint += new PaintEventHandler((s0, e0) =>
                {
                    panGraph_DetailFai_Paint(panRightTopFaiGraph);
                });
                panRightBottomMain.Controls.Clear();
                panRightBottomMain.Controls.Add(this.panRightBottomMmAndES);
                panRightBottomMain.Visible = true;
                panRightBottomMmAndES.Visible = true;
                panRightBottomMmGraph.Visible = true;
                panRightBottomEsGraph.Visible = true;
                clearPanelEventHandler(panRightBottomMmGraph);
                // The Controls.Add and visibility steps just above are cleared here and redone per
                // section type, so only the branch below decides the final layout.
                panRightBottomMain.Controls.Clear();
                if (curUnit.section.sectionType != SectionType.WallSection &&
                    curUnit.section.sectionType != SectionType.BeamSection &&
                    curUnit.section.sectionType != SectionType.SectionSteelBeamSection
                    )
                {
                    panRightBottomMain.Controls.Add(this.panRightBottomMmAndES);
                    panRightBottomMain.Visible = true;
                    panRightBottomMmAndES.Visible = true;
                    panRightBottomMmGraph.Visible = true;
                    panRightBottomEsGraph.Visible = true;
                    gpbRightBottomMmGraph.Visible = true;
                    clearPanelEventHandler(panRightBottomMmGraph);
                    panRightBottomMmGraph.Paint += new PaintEventHandler((s0, e0) =>
                    {
                        panGraph_DetailMm_Paint(panRightBottomMmGraph);
                    });
                    clearPanelEventHandler(panRightBottomEsGraph);
                    panRightBottomEsGraph.Paint += new PaintEventHandler((s0, e0) =>
                    {
                        panGraph_DetailEs_Paint(panRightBottomEsGraph);
                    });
                }
                else
                {
                    panRightBottomMain.Controls.Add(this.panRightBottomMmAndES);
                    panRightBottomMain.Visible = true;
                    panRightBottomMmAndES.Visible = true;
                    panRightBottomEsGraph.Visible = true;
                    gpbRightBottomMmGraph.Visible = false;
                    clearPanelEventHandler(panRightBottomMmGraph);
                    clearPanelEventHandler(panRightBottomEsGraph);
                    panRightBottomEsGraph.Paint += new PaintEventHandler((s0, e0) =>
                    {
                        panGraph_DetailEs_Paint(panRightBottomEsGraph);
                    });
                }
            }
            catch (Exception ex)
            {
                string ss = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = ss;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion
    }
}
