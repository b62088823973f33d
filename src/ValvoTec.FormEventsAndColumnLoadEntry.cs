/*
 * Event handlers for the main form. They keep the split panes of the main window at usable sizes,
 * filter keystrokes in numeric text boxes, switch and persist the command bar look, and manage the
 * grid of load combinations for the current unit. InitPanUnitLoad fits the grid columns and entry
 * boxes to curUnit's section type, fills gdataColumnLoad from curUnit.loadList, and sets
 * maxLoadNumber from the digits at the end of each name. btnAddColumnLoad_Click then opens the
 * entry group with a name built from maxLoadNumber. btnSaveAddColumnLoad_Click parses and checks
 * the input, appends a row through AddNewRow_ColumnLoad and calls saveColumnLoadList. The outer
 * catch blocks write the quoted message and stack trace to the status text stabpInfo0, and also
 * show a message box when bolShowErrorMessageInPopupWindow is set.
 */
using BCGSoft.ControlBars;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.Shared;
using BCGSoft.Shared;
using BCGSoft.Visualization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using static System.Windows.Forms.ListViewItem;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        /// <summary>
        /// Holds the left pane at one of two fixed widths when the outlook bar inside it becomes
        /// too wide or too narrow. Bar widths from 94 to 166 are left as the user set them.
        /// </summary>
        private void outlookBarControlMain_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // 宽度大于166时，将左侧区域宽度恢复为160
                if (outlookBarControlMain.Width > 166)
                {
                    // Layout is suspended while the two sibling panes get new bounds, so the
                    // container does not lay out between the two Resize calls.
                    sceMain.SuspendLayout();
                    // Bounds are copied into local Rectangle values, since Rectangle is a struct;
                    // only the Resize calls push the edited sizes back to the panes.
                    Rectangle sceMainBounds = sceMain.Bounds;
                    Rectangle sccLeftMainBounds = sccLeftMain.Bounds;
                    Rectangle sccMiddleRightBounds = sccMiddleRight.Bounds;
                    sccLeftMainBounds.Width = 160;
                    // The middle-right pane takes the rest of the container minus 3 pixels for the
                    // splitter: a 1200 wide sceMain gives 1200 - 160 - 3 = 1037.
                    sccMiddleRightBounds.Width = sceMainBounds.Width - sccLeftMainBounds.Width - 3;
                    sccLeftMain.Resize(sccLeftMainBounds);
                    sccMiddleRight.Resize(sccMiddleRightBounds);
                    // ResumeLayout(false) skips an immediate layout; AdjustLayout(true) then lays
                    // out the panes once with both new sizes in place.
                    sceMain.ResumeLayout(false);
                    sceMain.AdjustLayout(true);
                }
                else if (outlookBarControlMain.Width < 94)
                {
                    // 分隔符处于最左侧情况
                    sceMain.SuspendLayout();
                    Rectangle sceMainBounds = sceMain.Bounds;
                    Rectangle sccLeftMainBounds = sccLeftMain.Bounds;
                    Rectangle sccMiddleRightBounds = sccMiddleRight.Bounds;
                    // A bar narrower than 94 means the splitter reached the left edge, so the pane
                    // is widened to 100 rather than 160: a 1200 wide container gives 100 and 1097.
                    sccLeftMainBounds.Width = 100;
                    sccMiddleRightBounds.Width = sceMainBounds.Width - sccLeftMainBounds.Width - 3;
                    sccLeftMain.Resize(sccLeftMainBounds);
                    sccMiddleRight.Resize(sccMiddleRightBounds);
                    sceMain.ResumeLayout(false);
                    sceMain.AdjustLayout(true);
                    // After the layout the bar is repainted, and the unit tree and its panel are
                    // set to 103 wide, 3 more than the pane, before everything is repainted again.
                    outlookBarControlMain.Refresh();
                    tvLeftUnits.Width = 103;
                    panLeftUnits.Width = 103;
                    tvLeftUnits.Refresh();
                    panLeftUnits.Refresh();
                    outlookBarControlMain.Refresh();
                }
            }
            catch (Exception ex)
            {
                // The status text gets the quoted message followed by the stack trace. The popup,
                // shown only when bolShowErrorMessageInPopupWindow is set, gets both with line
                // breaks removed.
                string info0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = info0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Enlarges the right-bottom panel when it falls below 314 in width or in height. The two
        /// checks are independent, so one event can handle both.
        /// </summary>
        private void panRightBottomMain_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                //右侧宽度过小情况
                if (panRightBottomMain.Width < 314)
                {
                    Rectangle sceMainBounds = sceMain.Bounds;
                    Rectangle sccLeftMainBounds = sccLeftMain.Bounds;
                    Rectangle sccMiddleRightBounds = sccMiddleRight.Bounds;
                    Rectangle sccMiddleMainBounds = sccMiddleMain.Bounds;
                    Rectangle sccRightMainBounds = sccRightMain.Bounds;
                    sceMain.SuspendLayout();
                    // The right pane is set to 320, and the middle pane takes the rest of
                    // sccMiddleRight less 3 for the splitter: 1000 wide gives 1000 - 320 - 3 =
                    // 677.
                    sccRightMainBounds.Width = 320;
                    sccMiddleMainBounds.Width = sccMiddleRightBounds.Width - sccRightMainBounds.Width - 3;
                    sccMiddleMain.Resize(sccMiddleMainBounds);
                    sccRightMain.Resize(sccRightMainBounds);
                    sceMain.ResumeLayout(false);
                    sceMain.AdjustLayout(true);
                }
                // Runs after the width branch, so sccRightMain.Bounds is read again here and
                // reflects any width change just made.
                if (panRightBottomMain.Height < 314)
                {
                    Rectangle sccRightMainBounds = sccRightMain.Bounds;
                    Rectangle sccRightTopBounds = sccRightTop.Bounds;
                    Rectangle sccRightBottomBounds = sccRightBottom.Bounds;
                    // Height works the same way inside sccRightMain: 800 high gives a bottom of
                    // 320 and a top of 800 - 320 - 3 = 477.
                    sccRightBottomBounds.Height = 320;
                    sccRightTopBounds.Height = sccRightMainBounds.Height - sccRightBottomBounds.Height - 3;
                    sccRightTop.Resize(sccRightTopBounds);
                    sccRightBottom.Resize(sccRightBottomBounds);
                    sceMain.ResumeLayout(false);
                    sceMain.AdjustLayout(true);
                }
            }
            catch (Exception ex)
            {
                string info0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = info0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Lets through only the digits 0 to 9 (codes 48 to 57), Backspace (8) and Enter (13).
        /// Setting Handled drops any other key before it reaches the text box.
        /// </summary>
        private void txbIntegerOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8 && e.KeyChar != 13)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Works like the integer filter, plus '.' (46) for a decimal point. Each key is judged
        /// alone, so how many points there are and where they sit is left to the later parse.
        /// </summary>
        private void txbFloatOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8 && e.KeyChar != 13 && e.KeyChar != 46)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Works like the integer filter, plus '-' (45) for a sign, which is accepted at any
        /// position in the text.
        /// </summary>
        private void txbSignedIntegerOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8 && e.KeyChar != 13 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Accepts digits, Backspace, Enter, '.' (46) and '-' (45), combining the float and signed
        /// filters.
        /// </summary>
        private void txbSignedFloatOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8 && e.KeyChar != 13 && e.KeyChar != 46 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only the toolbar's customize button is handled here; other command IDs pass through with
        /// no action.
        /// </summary>
        private void OnExecuteCommand( object sender, ExecuteCommandEventArgs e )
    {
        // Customize the Toolbar button pops up the dialog box:
        if ( e.CommandID == commandBarManager1.CustomizeButtonID )
        {
            commandBarManager1.ShowCustomizeDialog();
            return;
        }
    }

    private void OnUpdateCmdUIHandler( object sender, UpdateCmdUIEventArgs e )
    {
    }

    private void OnLoadForm( object sender, EventArgs e )
    {
        // Restores the toolbar layout from CommandBarsState_ValvoTec.xml in the executable's
        // folder. This is the same file OnFormClosing writes, so the two names must stay
        // identical.
        string strStartupPath = Application.StartupPath + "\\";
        commandBarManager1.LoadStateFromFile( strStartupPath + "CommandBarsState_ValvoTec.xml" );

        // The subscription keeps tooltips in step with later visual manager changes; the ToolTipEx
        // call at the end applies the current parameters once for the starting state.
        GlobalNotifier.GetInstance().VisualManagerChanged += Form1_VisualManagerChanged;
        // The accent colour and the Colorful style are assigned after the saved state is loaded,
        // so VisualStyle is Colorful when the form opens.
        VisualManagerVS2013.SetAccentColorRGB( Color.FromArgb( 210, 71, 38 ) );
        commandBarManager1.VisualStyle = VisualStyle.Colorful;
        ToolTipEx.ApplyCurrentVisualStyleToolTipParams();
    }

    private void OnFormClosing( object sender, FormClosingEventArgs e )
    {
        string strStartupPath = Application.StartupPath + "\\";
        // Writes the toolbar layout to the file OnLoadForm reads. It runs on every FormClosing
        // event without looking at e.Cancel.
        commandBarManager1.SaveStateToFile( strStartupPath + "CommandBarsState_ValvoTec.xml" );
    }

    /// <summary>
    /// Reapplies tooltip parameters each time the global visual manager changes, through the
    /// subscription made in OnLoadForm.
    /// </summary>
    private void Form1_VisualManagerChanged( object sender, EventArgs e )
    {
        ToolTipEx.ApplyCurrentVisualStyleToolTipParams();
    }

    /// <summary>
    /// Each *_OnExecuteCommand handler sets one VisualStyle on commandBarManager1. The matching
    /// *_UpdateCommandUI handler checks its menu item only while that style is current, so the
    /// checks follow the active style.
    /// </summary>
    private void Office2003_OnExecuteCommand( object sender, ExecuteCommandEventArgs e )
    {
        commandBarManager1.VisualStyle = VisualStyle.Office2003;
    }

    private void VisualStudio2005_OnExecuteCommand( object sender, ExecuteCommandEventArgs e )
    {
        commandBarManager1.VisualStyle = VisualStyle.VisualStudio2005;
    }

    private void LunaBlue_OnExecuteCommand( object sender, ExecuteCommandEventArgs e )
    {
        commandBarManager1.VisualStyle = VisualStyle.LunaBlue;
    }

    private void Obsidianblack_OnExecuteCommand( object sender, ExecuteCommandEventArgs e )
    {
        commandBarManager1.VisualStyle = VisualStyle.Obsidianblack;
    }

    private void Aqua_OnExecuteCommand( object sender, ExecuteCommandEventArgs e )
    {
        commandBarManager1.VisualStyle = VisualStyle.Aqua;
    }

    /// <summary>
    /// sender must be the CommandObject being updated; the cast throws for any other sender.
    /// </summary>
    private void Office2003_UpdateCommandUI( object sender, EventArgs e )
    {
        ( (CommandObject)sender ).Checked = commandBarManager1.VisualStyle == VisualStyle.Office2003;
    }

    private void VisualStudio2005_UpdateCommandUI( object sender, EventArgs e )
    {
        ( (CommandObject)sender ).Checked = commandBarManager1.VisualStyle == VisualStyle.VisualStudio2005;
    }

    private void LunaBlue_UpdateCommandUI( object sender, EventArgs e )
    {
        ( (CommandObject)sender ).Checked = commandBarManager1.VisualStyle == VisualStyle.LunaBlue;
    }

    private void Obsidianblack_UpdateCommandUI( object sender, EventArgs e )
    {
        ( (CommandObject)sender ).Checked = commandBarManager1.VisualStyle == VisualStyle.Obsidianblack;
    }

    private void Aqua_UpdateCommandUI( object sender, EventArgs e )
    {
        ( (CommandObject)sender ).Checked = commandBarManager1.VisualStyle == VisualStyle.Aqua;
    }

    private void MailMessage_OnExecuteCommand( object sender, ExecuteCommandEventArgs e )
    {
    }

    private void Silver_OnExecuteCommand( object sender, ExecuteCommandEventArgs e )
    {
        commandBarManager1.VisualStyle = VisualStyle.Silver;
    }

    private void AboutOutlookDemo_OnExecuteCommand( object sender, ExecuteCommandEventArgs e )
    {
        // The form is repainted before the modal About box opens; ShowDialog then blocks until the
        // box is closed.
        Refresh();

        AboutBox dlgAbout = new AboutBox();
        dlgAbout.ApplicationName = "截面设计工具";
        dlgAbout.ShowDialog();
    }

    /// <summary>
    /// Carbon maps to Office2007Carbon; the White, LightGray and DarkGray handlers below map to the
    /// three Office2013 styles.
    /// </summary>
    private void Carbon_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
    {
        commandBarManager1.VisualStyle = VisualStyle.Office2007Carbon;
    }

    private void Carbon_UpdateCommandUI(object sender, EventArgs e)
    {
        ((CommandObject)sender).Checked = commandBarManager1.VisualStyle == VisualStyle.Office2007Carbon;
    }

    private void White_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
    {
        commandBarManager1.VisualStyle = VisualStyle.Office2013_White;
    }

    private void LightGray_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
    {
        commandBarManager1.VisualStyle = VisualStyle.Office2013_LightGray;
    }

    private void DarkGray_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
    {
        commandBarManager1.VisualStyle = VisualStyle.Office2013_DarkGray;
    }

    private void Office2013_White_UpdateCommandUI(object sender, EventArgs e)
    {
        ((CommandObject)sender).Checked = commandBarManager1.VisualStyle == VisualStyle.Office2013_White;
    }

    private void Office2013_LightGray_UpdateCommandUI(object sender, EventArgs e)
    {
        ((CommandObject)sender).Checked = commandBarManager1.VisualStyle == VisualStyle.Office2013_LightGray;
    }

    private void Office2013_DarkGray_UpdateCommandUI(object sender, EventArgs e)
    {
        ((CommandObject)sender).Checked = commandBarManager1.VisualStyle == VisualStyle.Office2013_DarkGray;
    }

    /// <summary>
    /// Colorful is also the style OnLoadForm sets at startup.
    /// </summary>
    private void Colorful_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
    {
        commandBarManager1.VisualStyle = VisualStyle.Colorful;
    }

    private void DarkGrey_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
    {
        commandBarManager1.VisualStyle = VisualStyle.DarkGrey;
    }

    private void White2016_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
    {
        commandBarManager1.VisualStyle = VisualStyle.Office2016White;
    }

    /// <summary>
    /// toolbarMenuButton150 to 152 are the check handlers for Colorful, DarkGrey and
    /// Office2016White, pairing with the three execute handlers just above.
    /// </summary>
    private void toolbarMenuButton150_UpdateCommandUI(object sender, EventArgs e)
    {
        ((CommandObject)sender).Checked = commandBarManager1.VisualStyle == VisualStyle.Colorful;
    }

    private void toolbarMenuButton151_UpdateCommandUI(object sender, EventArgs e)
    {
        ((CommandObject)sender).Checked = commandBarManager1.VisualStyle == VisualStyle.DarkGrey;
    }

    private void toolbarMenuButton152_UpdateCommandUI(object sender, EventArgs e)
    {
        ((CommandObject)sender).Checked = commandBarManager1.VisualStyle == VisualStyle.Office2016White;
    }


        #region 截面细部设计-荷载组合
        /// <summary>
        /// 初始化荷载组合
        /// </summary>
        private void InitPanUnitLoad()
        {
            // curUnit and its section must be set before this runs. If either is null, the switch
            // throws into the catch and the grid is left unchanged.
            try
            {
                // 根据当前选中构件设置panColumnLoad内部Colomn显示
                switch (curUnit.section.sectionType)
                {
                    // Each case sets a column, its entry box and its label together, because
                    // btnSaveAddColumnLoad_Click reads an entry box only when its column is
                    // visible. UnregularColumnSection shows P plus the M3B and M2B columns,
                    // relabelled plain M3 and M2.
                    case SectionType.UnregularColumnSection:
                        {
                            //截面荷载
                            colColumnLoadP.Visible = true;
                            colColumnLoadM3T.Visible = false;
                            colColumnLoadM3B.Visible = true;
                            colColumnLoadM2T.Visible = false;
                            colColumnLoadM2B.Visible = true;

                            txbColumnLoadAdd_P.Visible = true;
                            txbColumnLoadAdd_M3T.Visible = false;
                            txbColumnLoadAdd_M3B.Visible = true;
                            txbColumnLoadAdd_M2T.Visible = false;
                            txbColumnLoadAdd_M2B.Visible = true;

                            colColumnLoadM3B.ColumnName = "M3(kN-m)";
                            colColumnLoadM2B.ColumnName = "M2(kN-m)";

                            lblColumnLoadAdd_M3B.Text = "    M3：";
                            lblColumnLoadAdd_M2B.Text = "    M2：";

                            lblColumnLoadAdd_P.Visible = true;
                            lblColumnLoadAdd_M3T.Visible = false;
                            lblColumnLoadAdd_M3B.Visible = true;
                            lblColumnLoadAdd_M2T.Visible = false;
                            lblColumnLoadAdd_M2B.Visible = true;

                            break;
                        }

                    // WallSection shows only P and M2B, with M2B relabelled M2.
                    case SectionType.WallSection:
                        {
                            //截面荷载
                            colColumnLoadP.Visible = true;
                            colColumnLoadM3T.Visible = false;
                            colColumnLoadM3B.Visible = false;
                            colColumnLoadM2T.Visible = false;
                            colColumnLoadM2B.Visible = true;

                            txbColumnLoadAdd_P.Visible = true;
                            txbColumnLoadAdd_M3T.Visible = false;
                            txbColumnLoadAdd_M3B.Visible = false;
                            txbColumnLoadAdd_M2T.Visible = false;
                            txbColumnLoadAdd_M2B.Visible = true;

                            colColumnLoadM2B.ColumnName = "M2(kN-m)";
                            lblColumnLoadAdd_M2B.Text = "    M2：";

                            lblColumnLoadAdd_P.Visible = true;
                            lblColumnLoadAdd_M3T.Visible = false;
                            lblColumnLoadAdd_M3B.Visible = false;
                            lblColumnLoadAdd_M2T.Visible = false;
                            lblColumnLoadAdd_M2B.Visible = true;

                            break;
                        }
                    // Both beam types hide P and the M2 columns and use M3T and M3B as the
                    // positive and negative moment. btnSaveAddColumnLoad_Click enforces these
                    // signs.
                    case SectionType.BeamSection:
                    case SectionType.SectionSteelBeamSection:
                        {
                            //截面荷载
                            colColumnLoadP.Visible = false;
                            colColumnLoadM3T.Visible = true;
                            colColumnLoadM3B.Visible = true;
                            colColumnLoadM2T.Visible = false;
                            colColumnLoadM2B.Visible = false;

                            txbColumnLoadAdd_P.Visible = false;
                            txbColumnLoadAdd_M3T.Visible = true;
                            txbColumnLoadAdd_M3B.Visible = true;
                            txbColumnLoadAdd_M2T.Visible = false;
                            txbColumnLoadAdd_M2B.Visible = false;

                            colColumnLoadM3T.ColumnName = "+M3(kN-m)";
                            colColumnLoadM3B.ColumnName = "-M3(kN-m)";

                            lblColumnLoadAdd_M3T.Text = "   +M3：";
                            lblColumnLoadAdd_M3B.Text = "   -M3：";

                            lblColumnLoadAdd_P.Visible = false;
                            lblColumnLoadAdd_M3T.Visible = true;
                            lblColumnLoadAdd_M3B.Visible = true;
                            lblColumnLoadAdd_M2T.Visible = false;
                            lblColumnLoadAdd_M2B.Visible = false;

                            break;
                        }
                    // Any other section type shows all five components, with top and bottom labels
                    // for M3 and M2.
                    default: //其余截面类型
                        {
                            //截面荷载
                            colColumnLoadP.Visible = true;
                            colColumnLoadM3T.Visible = true;
                            colColumnLoadM3B.Visible = true;
                            colColumnLoadM2T.Visible = true;
                            colColumnLoadM2B.Visible = true;

                            txbColumnLoadAdd_P.Visible = true;
                            txbColumnLoadAdd_M3T.Visible = true;
                            txbColumnLoadAdd_M3B.Visible = true;
                            txbColumnLoadAdd_M2T.Visible = true;
                            txbColumnLoadAdd_M2B.Visible = true;

                            colColumnLoadM3T.ColumnName = "柱顶M3(kN-m)";
                            colColumnLoadM3B.ColumnName = "柱底M3(kN-m)";
                            colColumnLoadM2T.ColumnName = "柱顶M2(kN-m)";
                            colColumnLoadM2B.ColumnName = "柱底M2(kN-m)";

                            lblColumnLoadAdd_M3T.Text = "柱顶M3：";
                            lblColumnLoadAdd_M3B.Text = "柱底M3：";
                            lblColumnLoadAdd_M2T.Text = "柱顶M2：";
                            lblColumnLoadAdd_M2B.Text = "柱底M2：";

                            lblColumnLoadAdd_P.Visible = true;
                            lblColumnLoadAdd_M3T.Visible = true;
                            lblColumnLoadAdd_M3B.Visible = true;
                            lblColumnLoadAdd_M2T.Visible = true;
                            lblColumnLoadAdd_M2B.Visible = true;

                            break;
                        }
                }
                // Rows are rebuilt from scratch out of curUnit.loadList. maxLoadNumber restarts at
                // 1 and is raised while the names are scanned, so an empty list leaves it at 1.
                List<LoadModel> lmListFromCurUnit = curUnit.loadList;
                // 默认内力名称的编号从1开始
                maxLoadNumber = 1;
                gdataColumnLoad.RowCollection.Clear();
                foreach (LoadModel lm in lmListFromCurUnit)
                {
                    string newName = lm.m_CaseCombo;
                    // Values are formatted with two decimals, so 3 is shown as "3.00".
                    string newPu = lm.Pu.ToString("f2");
                    string newMuxTop = lm.MuxTop.ToString("f2");
                    string newMuxDown = lm.MuxDown.ToString("f2");
                    // M2 values are shown with their sign flipped from the stored MuyTop and
                    // MuyDown: a stored 12.5 appears as "-12.50".
                    string newMuyTop = (-lm.MuyTop).ToString("f2");
                    string newMuyDown = (-lm.MuyDown).ToString("f2");
                    bool newAntiseismic = lm.antiseismic;
                    int currnetNumber = 0;

                    #region 计算maxLoadNumber
                    // Takes at most the last four characters of the name and keeps only their
                    // digits. "Forces-0012" gives "0012", so 12 raises maxLoadNumber to 13; "Case
                    // A3" gives "e A3" and then 3. A name of four characters or fewer is used
                    // whole, and a null name throws into the outer catch, leaving the grid partly
                    // filled.
                    string pureInt = newName.Substring(System.Math.Max(newName.Length - 4, 0), System.Math.Min(newName.Length, 4));
                    pureInt = Regex.Replace(pureInt, "[^0-9]", "", RegexOptions.IgnoreCase);
                    try
                    {
                        // maxLoadNumber only grows, so it ends one past the largest trailing
                        // number. Names with no digits fail TryParse and leave it alone.
                        if (int.TryParse(pureInt, out currnetNumber) && currnetNumber >= maxLoadNumber)
                        {
                            maxLoadNumber = currnetNumber + 1;
                        }
                    }
                    catch (Exception)
                    {

                    }
                    #endregion

                    // All seven cells are filled for every row, including those in columns hidden
                    // for this section type.
                    AddNewRow_ColumnLoad(newName, newPu, newMuxTop, newMuxDown, newMuyTop, newMuyDown, newAntiseismic);
                }
                // The status text reports how many load entries were loaded.
                string info0 = string.Format("当前一共有{0:D}个内力", lmListFromCurUnit.Count);
                stabpInfo0.Text = info0;
                // 如果项目中数据过大而导致无滚动条的情况下需要设置焦点区域
                grdColumnLoad.GridControlData = gdataColumnLoad;
                // The data object is reassigned before focus goes to column 0, row 0. Layout and
                // repaint follow, so the grid shows the rebuilt rows.
                grdColumnLoad.SetFocusedItem(new Point(0, 0), null, true, true);
                // 刷新表格以便滚动条正常
                grdColumnLoad.AdjustLayout();
                grdColumnLoad.Refresh();
                panMidMain.Refresh();
                // 初始状态，newGroup隐藏
                gpbColumnLoadNew.Visible = false;
                // 开启AddNew
                btnAddColumnLoad.Enabled = true;
            }
            catch (Exception ex)
            {
                string info0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = info0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 添加一行数据在荷载组合里
        /// </summary>
        /// <param name="name"></param>
        /// <param name="P"></param>
        /// <param name="MuxTop"></param>
        /// <param name="MuxDown"></param>
        /// <param name="MuyTop"></param>
        /// <param name="MuyDown"></param>
        /// <param name="rowIndex"></param>
        private void AddNewRow_ColumnLoad(string name, string P, string MuxTop, string MuxDown, string MuyTop, string MuyDown, bool bolAntiseismic, bool readOnly = false, int rowIndex = -1)
        {
            // Builds one grid row of seven cells and inserts it into gdataColumnLoad. The callers
            // in this class pass neither readOnly nor rowIndex, so their rows are editable and
            // appended at the end.
            try
            {
                // rowIndex is clamped: with 5 rows, -1 or 9 both become 5 (append), while 2
                // inserts ahead of the third row.
                GridDataRow row = new GridDataRow();
                // 如果未指定添加位置 默认插入最低端，如果指定位置非法也插入最低端
                if (rowIndex < 0 || rowIndex > gdataColumnLoad.RowCollection.Count)
                    rowIndex = gdataColumnLoad.RowCollection.Count;
                // 设置行风格
                row.VisualStyle = new GridCellVisualStyle();
                // Every row uses a 9 point 宋体 font; read-only rows are also marked ReadOnly and
                // drawn in gray.
                row.VisualStyle.Font = new Font("宋体", 9);
                row.ReadOnly = readOnly;
                if (readOnly)
                {
                    row.VisualStyle.ForeColor = Color.Gray;
                }
                // 添加内容
                AddCell(GridDataType.String, name, 0, row, GridContentAlignmentFlags.MiddleCenter);
                // Cells 0 to 6 hold the name, P, the two M3 values, the two M2 values and the
                // antiseismic flag as a Bool cell. The duplicate check in
                // btnSaveAddColumnLoad_Click reads the name back from cell 0.
                AddCell(GridDataType.String, P, 1, row, GridContentAlignmentFlags.MiddleCenter);
                AddCell(GridDataType.String, MuxTop, 2, row, GridContentAlignmentFlags.MiddleCenter);
                AddCell(GridDataType.String, MuxDown, 3, row, GridContentAlignmentFlags.MiddleCenter);
                AddCell(GridDataType.String, MuyTop, 4, row, GridContentAlignmentFlags.MiddleCenter);
                AddCell(GridDataType.String, MuyDown, 5, row, GridContentAlignmentFlags.MiddleCenter);
                AddCell(GridDataType.Bool, bolAntiseismic, 6, row, GridContentAlignmentFlags.MiddleCenter);

                // Inserting at Count appends. The grid is not refreshed here, so the callers
                // reassign GridControlData and adjust the layout afterwards.
                gdataColumnLoad.RowCollection.Insert(rowIndex, row);
            }
            catch (Exception ex)
            {
                string info0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = info0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void gpbColumnLoadButtonsGroup_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the group's whole paint area with the form's BackColor, covering anything
                // drawn before it.
                e.Graphics.Clear(BackColor);
            }
            catch (Exception ex)
            {
                string info0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = info0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 显示/隐藏已有截面荷载组合
        /// </summary>
        private void btnShowUnitLoad_Click(object sender, EventArgs e)
        {
            // 已由展开变为合并， 合并状态，NewGroup需隐藏
            if (lblShowUnitLoad.Text.Equals("∧"))
            {
                // The arrow label also serves as the state flag: "∧" means expanded, so this
                // branch collapses the section and hides the grid, the entry group and the
                // buttons.
                grdColumnLoad.Visible = false;
                gpbColumnLoadNew.Visible = false;
                gpbColumnLoadButtonsGroup.Visible = false;
                lblShowUnitLoad.Text = "∨";
            }
            // 展开状态
            else
            {
                // Expanding shows the grid and buttons but keeps the entry group closed and
                // re-enables Add, so a half-typed entry is not brought back into view.
                grdColumnLoad.Visible = true;
                gpbColumnLoadNew.Visible = false;
                btnAddColumnLoad.Enabled = true;
                gpbColumnLoadButtonsGroup.Visible = true;
                lblShowUnitLoad.Text = "∧";
            }
        }
        /// <summary>
        /// 新建荷载组合
        /// </summary>
        private void btnAddColumnLoad_Click(object sender, EventArgs e)
        {
            // Opens the entry group and disables Add until a save, a cancel or a re-expand enables
            // it again, so only one entry is open at a time.
            try
            {
                // 显示newGroup
                gpbColumnLoadNew.Visible = true;
                // 禁用AddNew
                btnAddColumnLoad.Enabled = false;

                // Proposes the next name from maxLoadNumber, padded to four digits: 13 gives
                // "Forces-0013", which the scan in InitPanUnitLoad reads back as 13.
                txbColumnLoadAdd_name.Text = string.Format("Forces-{0:D4}", maxLoadNumber);

                string info0 = string.Format("开始添加内力");
                stabpInfo0.Text = info0;
            }
            catch (Exception ex)
            {
                string info0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = info0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 取消新增荷载组合
        /// </summary>
        private void btnCancelAddColumnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the entry group without touching the grid. The typed values stay in the
                // boxes, and the next Add replaces only the name.
                gpbColumnLoadNew.Visible = false;
                // 开启AddNew
                btnAddColumnLoad.Enabled = true;

                string info0 = string.Format("取消添加内力");
                stabpInfo0.Text = info0;
            }
            catch (Exception ex)
            {
                string info0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = info0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 保存新建荷载组合
        /// </summary>
        private void btnSaveAddColumnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // All inputs are trimmed, so the name is compared for duplicates in its trimmed
                // form. A component that the unit's layout hides is 0.
                string columnLoad_newName = txbColumnLoadAdd_name.Text.Trim();
                // Because hidden boxes are not read, any text left in them from another section
                // type is ignored.
                string columnLoad_newP = colColumnLoadP.Visible ? txbColumnLoadAdd_P.Text.Trim() : "0";
                string columnLoad_newMuxTop = colColumnLoadM3T.Visible ? txbColumnLoadAdd_M3T.Text.Trim() : "0";
                string columnLoad_newMuxDown = colColumnLoadM3B.Visible ? txbColumnLoadAdd_M3B.Text.Trim() : "0";
                string columnLoad_newMuyTop = colColumnLoadM2T.Visible ? txbColumnLoadAdd_M2T.Text.Trim() : "0";
                string columnLoad_newMuyDown = colColumnLoadM2B.Visible ? txbColumnLoadAdd_M2B.Text.Trim() : "0";
                bool columnLoad_newAntiseismic = ckbColumnLoadAdd_AntiSeismic.Checked;
                LoadModel lm = new LoadModel();
                // double.Parse uses the current culture and throws on empty or malformed text such
                // as "1.2.3" or "-". The catch reports the error in the status text and returns,
                // leaving the grid unchanged and the entry group open.
                try
                {
                    lm.m_CaseCombo = columnLoad_newName;
                    lm.Pu = double.Parse(columnLoad_newP);
                    lm.MuxTop = double.Parse(columnLoad_newMuxTop);
                    lm.MuxDown = double.Parse(columnLoad_newMuxDown);
                    lm.MuyTop = double.Parse(columnLoad_newMuyTop);
                    lm.MuyDown = double.Parse(columnLoad_newMuyDown);
                    lm.antiseismic = columnLoad_newAntiseismic;
                }
                catch (Exception ex)
                {
                    string info0 = string.Format("数据输入错误，请重新修改（\"{0}\"）", ex.Message.ToString());
                    stabpInfo0.Text = info0;
                    return;
                }
                // 梁截面的时候限制弯矩方向
                if (curUnit.section.sectionType == SectionType.BeamSection || curUnit.section.sectionType == SectionType.SectionSteelBeamSection)
                {
                    // Beam moments are forced to a sign: M3T becomes positive and M3B negative, so
                    // typing -35 and 20 yields 35 and -20. The row text is then rewritten from
                    // these values with default formatting.
                    lm.MuxTop = System.Math.Abs(lm.MuxTop);
                    lm.MuxDown = -System.Math.Abs(lm.MuxDown);
                    columnLoad_newMuxTop = lm.MuxTop.ToString();
                    columnLoad_newMuxDown = lm.MuxDown.ToString();
                    // The two beam moments together must reach 0.1 in size: 0.04 and 0.05 sum to
                    // 0.09 and are rejected.
                    if (System.Math.Abs(lm.MuxTop) + System.Math.Abs(lm.MuxDown) < 0.1)
                    {
                        string info0 = string.Format("必须至少输入一个弯矩值");
                        stabpInfo0.Text = info0;
                        return;
                    }
                }


                // 查重
                bool exist = false;
                // Each row's trimmed name is compared case-sensitively with the new name, so
                // "forces-0001" and "Forces-0001" count as different. This check runs after
                // parsing, so invalid numbers are reported before a duplicate name is.
                foreach (GridDataRow row in gdataColumnLoad.RowCollection)
                {
                    if (row.ItemCollection[0].ItemData.ToString().Trim().Equals(columnLoad_newName))
                    {
                        exist = true;
                        break;
                    }
                }
                // 新建组合
                if (!exist)
                {
                    // Rows for non-beam sections get the trimmed text exactly as typed, such as
                    // "12" rather than "12.00". The two-decimal form appears only after
                    // InitPanUnitLoad rebuilds the grid.
                    AddNewRow_ColumnLoad(columnLoad_newName, columnLoad_newP, columnLoad_newMuxTop, columnLoad_newMuxDown, columnLoad_newMuyTop, columnLoad_newMuyDown, columnLoad_newAntiseismic);
                    // maxLoadNumber rises by one on every save, whatever name was used: at 4,
                    // saving "Custom" makes the next proposed name "Forces-0005".
                    maxLoadNumber++;
                    // 如果项目中数据过大而导致无滚动条的情况下需要设置焦点区域
                    grdColumnLoad.GridControlData = gdataColumnLoad;
                    // Focus moves to the last visible row, which is the row just appended as long
                    // as no rows are hidden.
                    grdColumnLoad.SetFocusedItem(new Point(0, gdataColumnLoad.VisibleRowCount - 1), null, true, true);
                    // 刷新表格以便滚动条正常
                    grdColumnLoad.AdjustLayout();
                    grdColumnLoad.Refresh();
                    panMidMain.Refresh();
                    gpbColumnLoadNew.Visible = false;
                    btnAddColumnLoad.Enabled = true;

                    // saveColumnLoadList(false) runs only after the row is in the grid and the
                    // entry group has been closed.
                    saveColumnLoadList(false);

                    string info0 = string.Format("内力{0}添加成功", columnLoad_newName);
                    stabpInfo0.Text = info0;
                }
                else
                {
                    // On a duplicate name nothing is added, and the entry group stays open so the
                    // name can be changed.
                    string info0 = string.Format("内力名称\"{0}\"已存在，请修改", columnLoad_newName);
                    stabpInfo0.Text = info0;
                }
            }
            catch (Exception ex)
            {
                string info0 = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = info0;
                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

    }
}
