using BCGSoft.Controls;
using BCGSoft.Controls.BackstageView;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.Shared;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Linq.Expressions;
using netDxf.Entities;
using static ValvoTec.SectionModel;
using System.Security.Cryptography;
using static ValvoTec.Model;
using System.Drawing.Imaging;
using static ValvoTec.SteelSchemeModel;
using System.Windows;
using System.Drawing.Drawing2D;
using netDxf;
using netDxf.Tables;
using netDxf.Collections;
using System.Diagnostics;
using BCGSoft.Controls.Grid;
using Microsoft.Win32;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        private SteelSchemeModel curScheme { get; set; }
        private byte[] byteProjectHashCode { get; set; }
        CancellationTokenSource cts = new CancellationTokenSource();
        private int maxNumber { get; set; } = 1;
        private int maxLoadNumber { get; set; } = 1;
        private int maxSectioNumber { get; set; } = 1;
        private int maxUnitNumber { get; set; } = 1;
        private int maxSteelModeNumber { get; set; } = 1;
        private bool bolInitFinished { get; set; } = true;
        private string cellTextEditing { get; set; }
        private TreeNode tnodeSectionModify { get; set; }
        private string strCurProjectName { get; set; }
        public static ParallelLoopResult parallelLoopResult { get; set; }
        private EndianBinaryReader ebr { get; set; }
        private List<string> fixedConcreteMaterialName { get; set; }
        private List<string> fixedRebarName { get; set; }
        private List<string> fixedSteelMaterialName { get; set; }
        private List<string> fixedSectionSteelMaterialName { get; set; }
        private string dxfFileName { get; set; }
        private List<UnitModel> columnRunList { get; set; } = new List<UnitModel>();
        private bool bolShowErrorMessageInPopupWindow { get; set; } = true;
#if WPF
        private List<List<System.Windows.Media.Media3D.Point3D>> view3DDataPointList = new List<List<System.Windows.Media.Media3D.Point3D>>();
#endif
        private List<ES> currentEsList = new List<ES>();
        private List<ES> fiEsList = new List<ES>();
        private List<PointModel> planePointList = new List<PointModel>();
        private SectionParameterModel currentSPara = new SectionParameterModel();
        private SectionParameterModel angleSPara = new SectionParameterModel();
        private List<double> mList = new List<double>();
        private List<double> faiList = new List<double>();
        private List<double> estcList = new List<double>();
        private List<double> esdsList = new List<double>();
        private List<double> pList = new List<double>();
        private List<double> mxList = new List<double>();
        private List<double> myList = new List<double>();
        private List<double> thisfiList = new List<double>();
        private PointModel xStart = new PointModel();
        private PointModel xEnd = new PointModel();
        private PointModel yStart = new PointModel();
        private PointModel yEnd = new PointModel();
        private bool hasCPoint = true;
        private double xZoom = 1d;
        private double yZoom = 1d;
        private double xChartZoom = 0.85;
        private double yChartZoom = 0.85;
        private PointF movePoint = new PointF(0f, 0f);
        private PointF moveText = new PointF(0f, 0f);
        private RectangleF moveLine = new RectangleF(0f, 0f, 0f, 0f);
        private string strMoveText = "";
        
        public ValvoTec()
        {
            try
            {
                fixedConcreteMaterialName = new List<string>() { "C15","C20", "C25", "C30", "C35", "C40", "C45", "C50", "C55",
                                                                 "C60","C65","C70","C75","C80" };
                fixedRebarName = new List<string>() { "d6","d8", "d10", "d12", "d14", "d16", "d18", "d20", "d22", "d25",
                                                      "d28", "d32", "d36", "d40", "d50" };
                fixedSteelMaterialName = new List<string>() { "HPB300", "HRB335", "HRBF335", "HRB400", "HRBF400",
                                                              "RRB400", "HRB500", "HRBF500" };
                fixedSectionSteelMaterialName = new List<string>() { "Q235-16", "Q235-40", "Q235-60", "Q235-100",
                                                                     "Q355-16", "Q355-40", "Q355-63", "Q355-80", "Q355-100",
                                                                     "Q390-16", "Q390-35", "Q390-50", "Q390-100",
                                                                     "Q420-16", "Q420-35", "Q420-50", "Q420-100",
                                                                     "Q460-16", "Q460-40", "Q460-63", "Q460-100",
                                                                     "Q345-16", "Q345-40", "Q345-63", "Q345-80", "Q345-100",
                                                                     "Q390-40", "Q390-63",
                                                                     "Q420-40", "Q420-63",
                                                                     "Q345GJ-50", "Q345GJ-100"};
                InitializeComponent();
                InitializePanelSize();
                // maxNumber starts at 1 in its initialiser and is reset to 0 here.
                maxNumber = 0;
                cellTextEditing = null;
                // The progress bar works on a 0–10000 scale, so callers report progress in
                // hundredths of a percent.
                stabpProgress.TotalProgress = 10000;
                stabpProgress.CurrProgress = 0;
                stabpInfo0.Text = "";
                stabpInfo = stabpInfo0;
                curProject = null;
                curModel = Model.getCurModel();
                obpUnit.Visible = false;
                obpSection.Visible = false;
                panMidMain.Controls.Clear();
                panRightTopMain.Controls.Clear();
                panRightBottomMain.Controls.Clear();
                strCurProjectName = null;
                // Page index 2 of the Outlook bar is made active before the unit and section pages
                // are hidden.
                outlookBarControlMain.SetActivePage(2);
                // Opening a blank project here runs before bolInitFinished is set again, so
                // startup always ends with a new empty project loaded.
                newProject_OnExecuteCommand(null, null);
                bolInitFinished = true;
                // The build number is split into major, minor and patch digits. 182 becomes "1" +
                // "." + "8" + "." + "2", giving "1.8.2". The last two digits are always
                // single-digit fields, and everything before them is the major part.
                string strVersion = 182.ToString("D");
                btnVersion.Text = "版 本：" + strVersion.Substring(0, strVersion.Length - 2) + "." + strVersion.Substring(strVersion.Length - 2, 1) + "." + strVersion.Substring(strVersion.Length - 1);
                // The build stamp comes from the executable's last-write time as yyyyMMddHH, so
                // copying or touching the file changes the displayed build.
                btnBuildNo.Text = "Build：" + File.GetLastWriteTime(this.GetType().Assembly.Location).ToString("yyyyMMddHH");
                btnCopyright.Text = String.Format("© {0} 北京筑信达", DateTime.Now.Year.ToString("D"));
                try
                {
                    Com.BitAnswer.Library.BitAnswer bit = new Com.BitAnswer.Library.BitAnswer();
                    bit.Login(null, "", Com.BitAnswer.Library.LoginMode.Auto );
                    #region _____ 显示许可信息 _____
                    String srvIp = "";
                    XmlReader xr;
                    bool groupEdition = true;
                    #region // 许可类型
                    try
                    {
                        btnLicenseType.Text = "";
                        // A control type containing "Group" sets groupEdition to false. Only that
                        // branch reads the server address list below; otherwise the loopback
                        // address is shown.
                        if (bit.GetSessionInfo(Com.BitAnswer.Library.SessionType.BIT_CONTROL_TYPE).Trim().Contains("Group"))
                        {
                            groupEdition = false;
                            btnLicenseType.Text = "授 权 类 型：" + "集团商业版";
                        }
                        else
                        {
                            groupEdition = true;
                            btnLicenseType.Text = "授 权 类 型：" + "商业版";
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    #endregion
                    #region // 授权服务器IP
                    try
                    {
                        if (groupEdition)
                        {
                            btnLicenseServer.Text = "授权服务器：" + "127.0.0.1";
                        }
                        if (!groupEdition)
                        {
                            // Reads only the first "server" element's ip attribute. If none is
                            // present, srvIp stays empty and the label shows just its caption.
                            xr = XmlReader.Create(new StringReader(bit.GetInfo("", Com.BitAnswer.Library.InfoType.BIT_LIST_SRV_ADDR)));
                            while (xr.Read())
                            {
                                if (xr.NodeType == XmlNodeType.Element && xr.Name == "server")
                                {
                                    srvIp = xr.GetAttribute("ip");
                                    break;
                                }
                            }
                            btnLicenseServer.Text = "授权服务器：" + srvIp;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    #endregion
                    #region // 授权码
                    try
                    {
                        btnLicenseCode.Text = "授   权   码：";
                        xr = XmlReader.Create(new StringReader(bit.GetSessionInfo(Com.BitAnswer.Library.SessionType.XML_TYPE_SN_INFO)));
                        String strLicenseCode = "";
                        while (xr.Read())
                        {
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "sn")
                            {
                                strLicenseCode = xr.ReadInnerXml();
                                break;
                            }
                        }
                        // Shows the first three and last three characters of the serial with
                        // "****" between them. A serial shorter than three characters throws, and
                        // the empty catch below leaves the caption without a code.
                        btnLicenseCode.Text = "授   权   码：" + strLicenseCode.Substring(0, 3) + "****" + strLicenseCode.Substring(strLicenseCode.Length - 3, 3);
                    }
                    catch (Exception ex)
                    {
                    }
                    #endregion
                    #endregion
                }
                catch(Com.BitAnswer.Library.BitAnswerException exLicense)
                {
                    MessageBoxEx.Show(panMidMain, string.Format("未找到可用的许可[{0}]", exLicense.Message), "许可错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
                catch (Exception exception)
                {
                    String str2 = string.Format("\"{0}\"{1}", exception.Message.ToString(), exception.StackTrace.ToString());
                    stabpInfo0.Text = str2;
                    if (bolShowErrorMessageInPopupWindow)
                    {
                        MessageBoxEx.Show(panMidMain, exception.StackTrace.ToString().Replace("\r\n", ""), exception.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    Environment.Exit(0);
                }

                // This runs after the licence block and blanks the licence-type label again,
                // whatever was written into it above.
                btnLicenseType.Text = "";
                tbbImportSap2000Model.Enabled = true;
                tbbImportEtabsModel.Enabled = true;
                ckbImportSelectedUnitOnly.Enabled = true;
                ckbImportColumnUnitOnly.Enabled = true;
                ckbImportBeamUnitOnly.Enabled = true;

                btnVersion.TextAlignment = StringAlignment.Near;
                btnBuildNo.TextAlignment = StringAlignment.Near;
                btnCopyright.TextAlignment = StringAlignment.Near;
                btnLicenseType.TextAlignment = StringAlignment.Near;
                btnLicenseServer.TextAlignment = StringAlignment.Near;
                btnLicenseCode.TextAlignment = StringAlignment.Near;

                ribbonControlMainMenu.Refresh();
            }
            catch (Exception exception)
            {
                String str2 = string.Format("\"{0}\"{1}", exception.Message.ToString(), exception.StackTrace.ToString());
                stabpInfo0.Text = str2;
                MessageBoxEx.Show(panMidMain, exception.StackTrace.ToString().Replace("\r\n",""), exception.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Environment.Exit(0);
            }
        }

        private void InitializePanelSize()
        {
            try
            {
                // Layout is suspended while the panes are resized and then adjusted once, so
                // intermediate widths never trigger a relayout.
                sceMain.SuspendLayout();
                System.Drawing.Rectangle boundsMid = sceMain.Bounds;

                System.Drawing.Rectangle boundsLeft = sccLeftMain.Bounds;
                System.Drawing.Rectangle boundsMidRight = sccMiddleRight.Bounds;

                System.Drawing.Rectangle boundsMidMain = sccMiddleMain.Bounds;
                System.Drawing.Rectangle boundsRightMain = sccRightMain.Bounds;

                System.Drawing.Rectangle boundsRightTop = sccRightTop.Bounds;
                System.Drawing.Rectangle boundsRightBottom = sccRightBottom.Bounds;

                boundsLeft.Width = 120;
                // The left pane is fixed at 120 px and the right pane at 360 px. The 9 px and 3 px
                // are subtracted for splitters. For a 1200 px host the middle-right area is 1071
                // px and the middle pane 708 px.
                boundsMidRight.Width = boundsMid.Width - boundsLeft.Width - 9;
                boundsRightMain.Width = 360;
                boundsMidMain.Width = boundsMidRight.Width - boundsRightMain.Width - 3;
                // The right column splits 40/60 with a 3 px gap. A 500 px column gives 200 px on
                // top and 297 px below.
                boundsRightTop.Height = (int)(boundsRightMain.Height * 0.4);
                boundsRightBottom.Height = boundsRightMain.Height - 3 - boundsRightTop.Height;

                sccLeftMain.Resize(boundsLeft);
                sccMiddleRight.Resize(boundsMidRight);
                sccMiddleMain.Resize(boundsMidMain);
                sccRightMain.Resize(boundsRightMain);
                sccRightTop.Resize(boundsRightTop);
                sccRightBottom.Resize(boundsRightBottom);
                sceMain.ResumeLayout();

                sceMain.AdjustLayout(true);
            }
            catch (Exception exception)
            {
                String str2 = string.Format("\"{0}\"{1}", exception.Message.ToString(), exception.StackTrace.ToString());
                stabpInfo0.Text = str2;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exception.StackTrace.ToString().Replace("\r\n", ""), exception.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void btnUserManual_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // The manuals are opened from the application directory through the shell's default
            // PDF handler.
            Process.Start(curModel.appDir + "筑信达截面设计软件使用说明书.pdf");
        }

        private void btnSampleBook_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            Process.Start(curModel.appDir + "筑信达截面设计软件算例手册.pdf");
        }

        private void btnTechnicalManual_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            Process.Start(curModel.appDir + "筑信达截面设计软件技术说明书.pdf");
        }

        private void ckbShowErrorMessageInPopupWindow_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // This flag controls whether the handlers in this form also show a popup. The status
            // bar text is always set.
            bolShowErrorMessageInPopupWindow = ckbShowErrorMessageInPopupWindow.Checked;
        }

        private void panGraph_Section_Paint(System.Windows.Forms.Panel panGraph, SectionModel s0, SteelSchemeModel sScheme = null)
        {
            try
            {
                Graphics g = panGraph.CreateGraphics();
                Bitmap bmp = new Bitmap(panGraph.Width, panGraph.Height);
                Graphics tempg = Graphics.FromImage(bmp);
                tempg.Clear(Color.White);
                GeometryModel g0 = s0.getGeometry();
                if(g0 != null)
                {
                    g0.getPointList();
                    // Fewer than three outline points cannot form a closed section, so only the
                    // white background is drawn.
                    if(s0 != null && g0.pointList.Count > 2)
                    {
                        // Without a given scheme, a temporary unit is built to compute the maximum
                        // steel for this section. Its first scheme is drawn if any exists;
                        // otherwise the section is drawn with a null scheme.
                        if (sScheme == null)
                        {
                            UnitModel u0 = new UnitModel();
                            u0.section = s0;
                            // The outline points are regenerated before getMaxSteel, which works
                            // on the section geometry.
                            s0.getGeometry(null).getPointList();
                            u0.section.getMaxSteel(curProject, u0, curModel);
                            if (u0.sScheme.Count > 0)
                            {
                                sScheme = u0.sScheme[0];
                            }
                        }
                        s0.show(tempg, sScheme, true, true);
                    }
                }
                g.DrawImage(bmp, 0, 0);
                tempg.Dispose();
                bmp.Dispose();
                g.Dispose();
            }
            catch (Exception exception)
            {
                String str2 = string.Format("\"{0}\"{1}", exception.Message.ToString(), exception.StackTrace.ToString());
                stabpInfo0.Text = str2;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exception.StackTrace.ToString().Replace("\r\n", ""), exception.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void setAllControlsEnableState(System.Windows.Forms.Control control0, bool bolEnableState = false)
        {
            // Only the direct children are enabled or disabled. Nested controls inherit their
            // effective state through the parent rather than having their own flag changed.
            foreach (var item in control0.Controls)
            {
                ((System.Windows.Forms.Control)item).Enabled = bolEnableState;
            }
        }

        private int getMaxSectionNumber()
        {
            try
            {
                // Without a project, numbering restarts at 1 and the stored maximum is left
                // unchanged.
                if (curProject == null)
                {
                    return 1;
                }
                foreach (var sectionItem in curProject.sectionList)
                {
                    int number = 0;
                    // Takes at most the last four characters of the name. For "SEC0012" this gives
                    // "0012", and for a three-character name the whole name is used. Only digits
                    // inside that tail count toward the next number.
                    string strNumber = sectionItem.name.Substring(Math.Max(sectionItem.name.Length - 4, 0), Math.Min(sectionItem.name.Length, 4));
                    // Strips non-digits so that "B-12" becomes "12". A tail with no digits becomes
                    // empty, TryParse fails, and that name is skipped.
                    strNumber = Regex.Replace(strNumber, "[^0-9]", "", RegexOptions.IgnoreCase);
                    try
                    {
                        // maxSectioNumber only grows and is never reset here. Sections named 3 and
                        // 7 leave it at 8, and deleting section 7 later still returns 8, so new
                        // names never reuse a number within this form's lifetime.
                        if (int.TryParse(strNumber, out number) && number >= maxSectioNumber)
                        {
                            maxSectioNumber = number + 1;
                        }
                    }
                    catch (Exception exception) { }
                }
                return maxSectioNumber;
            }
            catch (Exception exception)
            {
                String str2 = string.Format("\"{0}\"{1}", exception.Message.ToString(), exception.StackTrace.ToString());
                stabpInfo0.Text = str2;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exception.StackTrace.ToString().Replace("\r\n", ""), exception.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return maxSectioNumber;
            }
        }

        private int getMaxUnitNumber()
        {
            try
            {
                if (curProject == null)
                {
                    return 1;
                }
                foreach (var unitItem in curProject.unitList)
                {
                    int number = 0;
                    // Same last-four-character rule as the section names. "U0105" yields "0105",
                    // which parses as 105, so the next unit number becomes 106 unless it is
                    // already higher.
                    string strNumber = unitItem.unitName.Substring(Math.Max(unitItem.unitName.Length - 4, 0), Math.Min(unitItem.unitName.Length, 4));
                    strNumber = Regex.Replace(strNumber, "[^0-9]", "", RegexOptions.IgnoreCase);
                    try
                    {
                        // maxUnitNumber is a running maximum kept across calls, so removing units
                        // never lowers the number handed out next.
                        if (int.TryParse(strNumber, out number) && number >= maxUnitNumber)
                        {
                            maxUnitNumber = number + 1;
                        }
                    }
                    catch (Exception exception) { }
                }
                return maxUnitNumber;
            }
            catch (Exception exception)
            {
                String str2 = string.Format("\"{0}\"{1}", exception.Message.ToString(), exception.StackTrace.ToString());
                stabpInfo0.Text = str2;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, exception.StackTrace.ToString().Replace("\r\n", ""), exception.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return maxUnitNumber;
            }
        }

        private void FileView_ExecuteRecentPlace(object sender, BackstageRecentDocEventArgs e)
        {
            // The current project must close first. A false result aborts, leaving the open
            // project untouched.
            if (!colseProject())
            {
                return;
            }
            // Null sender or args means a programmatic call, and nothing is opened in that case.
            // The project has already been closed by this point.
            if (sender != null && e != null)
            {
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                dlg.Filter = "*.pdsn|*.pdsn";
                dlg.DefaultExt = "pdsn";
                dlg.InitialDirectory = e.Item.Path;
                // A cancelled dialog keeps strCurProjectName from before, so the previous path can
                // be reopened. The empty check only catches a path that was never set.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    strCurProjectName = dlg.FileName;
                }
                if (strCurProjectName == null || strCurProjectName.Equals(""))
                {
                    string strMessage = string.Format("警告：未选择文件名");
                    stabpInfo0.Text = strMessage;
                    return;
                }
                openFile(strCurProjectName);
            }
        }

        private void File_ExecuteRecentDocument(object sender, BackstageRecentDocEventArgs e)
        {
            // Opens the chosen recent file directly, without a dialog, once the current project is
            // allowed to close.
            if (!colseProject())
            {
                return;
            }
            strCurProjectName = e.Item.Path;
            openFile(strCurProjectName);
        }

        private void setRecentDocument(string fullPath)
        {
            // An empty or null argument falls back to the current project path, so the caller can
            // refresh the recent lists after saving without passing the name again.
            if(fullPath == null || fullPath.Equals(""))
            {
                fullPath = strCurProjectName;
            }
            string fileName = System.IO.Path.GetFileName(fullPath);
            string parentPath = System.IO.Path.GetDirectoryName(fullPath);
            // This is the last directory segment, shown as the place's title. For a drive root
            // such as "C:\" the segment is empty, so the full parent path is shown instead.
            string parentName = parentPath.Substring(parentPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
            parentName = parentName.Length == 0 ? parentPath : parentName;
            BackstageRecentDocumentDef item;

            int indexItem = -1;
            int indexDocument = -1;
            foreach (BackstageRecentDocumentDef pathItem in FileView.RecentDocuments)
            {
                indexItem++;
                if (pathItem.Path.Equals(fullPath))
                {
                    indexDocument = indexItem;
                    break;
                }
            }
            DateTime dateTime = System.DateTime.Now;
            item = new BackstageRecentDocumentDef(fileName, parentPath, fullPath, dateTime);
            // An existing entry for the same path is removed before the new one is inserted at the
            // top, so a path appears only once. Only when the path is new and 16 entries already
            // exist is the oldest, last entry dropped.
            if (indexDocument >= 0)
            {
                FileView.RecentDocuments.RemoveAt(indexDocument);
            }
            else if (FileView.RecentDocuments.Count >= 16)
            {
                FileView.RecentDocuments.RemoveAt(FileView.RecentDocuments.Count - 1);
            }
            FileView.RecentDocuments.Insert(0, item);

            // The list is copied, cleared and re-added through AddRecentDocument, so the backstage
            // view rebuilds its display from the reordered entries. Editing RecentDocuments in
            // place only changes the stored list.
            ArrayList destList = (ArrayList)FileView.RecentDocuments.Clone();
            FileView.ClearRecentDocuments();
            foreach (BackstageRecentDocumentDef valueItem in destList)
            {
                FileView.AddRecentDocument(valueItem);
            }

            indexItem = -1;
            indexDocument = -1;
            foreach (BackstageRecentDocumentDef pathItem in FileView.RecentPlaces)
            {
                indexItem++;
                if (pathItem.Path.Equals(parentPath))
                {
                    indexDocument = indexItem;
                    break;
                }
            }
            dateTime = System.DateTime.Now;
            item = new BackstageRecentDocumentDef(parentName, parentPath, parentPath, dateTime);
            if (indexDocument >= 0)
            {
                FileView.RecentPlaces.RemoveAt(indexDocument);
            }
            else if (FileView.RecentPlaces.Count >= 15)
            {
                FileView.RecentPlaces.RemoveAt(FileView.RecentPlaces.Count - 1);
            }
            FileView.RecentPlaces.Insert(0, item);

            ArrayList destList1 = (ArrayList)FileView.RecentPlaces.Clone();
            FileView.ClerRecentPlaces();
            foreach (BackstageRecentDocumentDef valueItem in destList1)
            {
                FileView.AddRecentPlace(valueItem);
            }
        }

        private void clearTreeViewChildNode (System.Windows.Forms.TreeView tv0)
        {
            if (tv0 == null)
            {
                tv0 = tvLeftSections;
            }
            foreach (var item in tv0.Nodes)
            {
                ((System.Windows.Forms.TreeNode)item).Nodes.Clear();
            }
        }

        private void setSectionListTreeViewByType()
        {
            try
            {
                TreeNode tnode0, tnode1 = null, tnodeRoot = null;
                clearTreeViewChildNode(tvLeftSections);
                if (curProject == null)
                {
                    return;
                }
                foreach (SectionModel item in curProject.sectionList)
                {
                    tnode0 = new TreeNode(item.name);
                    // The first item added becomes the selected and visible node after the tree is
                    // built. With an empty list nothing is selected.
                    if(tnode1 == null)
                    {
                        tnode1 = tnode0;
                    }
                    // Section roots must already exist under these designer node names. A missing
                    // root raises the exception below, and the whole tree is left partly filled.
                    switch (item.sectionType)
                    {
                        case SectionType.NormalColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeName("tnodRegularColumnSection",tvLeftSections);
                            break;
                        case SectionType.UnregularColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeName("tnodUnregularColumnSection", tvLeftSections);
                            break;
                        case SectionType.PolygonColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeName("tnodPolygonColumnSection", tvLeftSections);
                            break;
                        case SectionType.SectionSteelColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeName("tnodSectionSteelColumnSection", tvLeftSections);
                            break;
                        case SectionType.ReinforcedColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeName("tnodReinforcedColumnSection", tvLeftSections);
                            break;
                        case SectionType.BeamSection:
                            tnodeRoot = getTopTreeNodeByNodeName("tnodBeamSection", tvLeftSections);
                            break;
                        case SectionType.SectionSteelBeamSection:
                            tnodeRoot = getTopTreeNodeByNodeName("tnodSectionSteelBeamSection", tvLeftSections);
                            break;
                        case SectionType.WallSection:
                            tnodeRoot = getTopTreeNodeByNodeName("tnodWallSection", tvLeftSections);
                            break;
                    }
                    // tnodeRoot carries over between iterations. A section type not listed in the
                    // switch is therefore added under the previous item's root, and the exception
                    // only fires when the first such item has no earlier root.
                    if (tnodeRoot == null)
                    {
                        throw new Exception(string.Format("异常错误：未找到截面树根节点[{0}]", item.sectionType));
                    }
                    tnodeRoot.Nodes.Add(tnode0);
                }
                tvLeftSections.ExpandAll();
                if(tnode1 != null)
                {
                    tvLeftSections.SelectedNode = tnode1;
                    tnode1.EnsureVisible();
                }
            }
            catch (Exception ex)
            {
                String str2 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str2;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void setUnitListTreeViewByType()
        {
            try
            {
                TreeNode tnode0, tnode1 = null, tnodeRoot = null;
                clearTreeViewChildNode(tvLeftUnits);
                if (curProject == null)
                {
                    return;
                }
                foreach (UnitModel item in curProject.unitList)
                {
                    tnode0 = new TreeNode(item.unitName);
                    if (tnode1 == null)
                    {
                        tnode1 = tnode0;
                    }
                    // Unit roots are found by their display text and created on demand, so
                    // categories appear only when a unit of that type exists. They keep the order
                    // of first appearance.
                    switch (item.section.sectionType)
                    {
                        case SectionType.NormalColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeText("常规柱", tvLeftUnits);
                            if (tnodeRoot == null)
                            {
                                tnodeRoot = new TreeNode("常规柱");
                                tvLeftUnits.Nodes.Add(tnodeRoot);
                            }
                            break;
                        case SectionType.UnregularColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeText("异形柱", tvLeftUnits);
                            if (tnodeRoot == null)
                            {
                                tnodeRoot = new TreeNode("异形柱");
                                tvLeftUnits.Nodes.Add(tnodeRoot);
                            }
                            break;
                        case SectionType.PolygonColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeText("多边形柱", tvLeftUnits);
                            if (tnodeRoot == null)
                            {
                                tnodeRoot = new TreeNode("多边形柱");
                                tvLeftUnits.Nodes.Add(tnodeRoot);
                            }
                            break;
                        case SectionType.SectionSteelColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeText("型钢柱", tvLeftUnits);
                            if (tnodeRoot == null)
                            {
                                tnodeRoot = new TreeNode("型钢柱");
                                tvLeftUnits.Nodes.Add(tnodeRoot);
                            }
                            break;
                        case SectionType.ReinforcedColumnSection:
                            tnodeRoot = getTopTreeNodeByNodeText("加固柱", tvLeftUnits);
                            if (tnodeRoot == null)
                            {
                                tnodeRoot = new TreeNode("加固柱");
                                tvLeftUnits.Nodes.Add(tnodeRoot);
                            }
                            break;
                        case SectionType.BeamSection:
                            tnodeRoot = getTopTreeNodeByNodeText("梁", tvLeftUnits);
                            if (tnodeRoot == null)
                            {
                                tnodeRoot = new TreeNode("梁");
                                tvLeftUnits.Nodes.Add(tnodeRoot);
                            }
                            break;
                        case SectionType.SectionSteelBeamSection:
                            tnodeRoot = getTopTreeNodeByNodeText("型钢梁", tvLeftUnits);
                            if (tnodeRoot == null)
                            {
                                tnodeRoot = new TreeNode("型钢梁");
                                tvLeftUnits.Nodes.Add(tnodeRoot);
                            }
                            break;
                        case SectionType.WallSection:
                            tnodeRoot = getTopTreeNodeByNodeText("剪力墙", tvLeftUnits);
                            if (tnodeRoot == null)
                            {
                                tnodeRoot = new TreeNode("剪力墙");
                                tvLeftUnits.Nodes.Add(tnodeRoot);
                            }
                            break;
                    }
                    if (tnodeRoot == null)
                    {
                        throw new Exception(string.Format("异常错误：未找到构件树根节点[{0}]", item.section.sectionType));
                    }
                    tnodeRoot.Nodes.Add(tnode0);
                    // The check state is copied from the model after the node is attached, so each
                    // unit's checkbox matches its ischecked flag.
                    tnode0.Checked = item.ischecked;
                }
                tvLeftUnits.ExpandAll();
                if (tnode1 != null)
                {
                    tvLeftUnits.SelectedNode = tnode1;
                    tnode1.EnsureVisible();
                }
            }
            catch (Exception ex)
            {
                String str2 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str2;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private TreeNode getTopTreeNodeByNodeText(string strNodeName, System.Windows.Forms.TreeView tv0)
        {
            try
            {
                TreeNode tnode0 = null;
                // A null tree falls back to the section tree. Only top-level nodes are searched,
                // the first exact text match wins, and null is returned when there is no match.
                if (tv0 == null)
                {
                    tv0 = tvLeftSections;
                }
                foreach (System.Windows.Forms.TreeNode treeNode in tv0.Nodes)
                {
                    if (treeNode.Text.Equals(strNodeName))
                    {
                        tnode0 = treeNode;
                        break;
                    }
                }
                return tnode0;
            }
            catch (Exception ex)
            {
                String str2 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str2;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return null;
            }
        }

    }
}
