/*
 * Opens the polygon steel library: it swaps panPolygonSteel into the middle panel, refills the
 * shared gdataMain from curModel.steelPolygonList, binds gdataMain to grdPolygonSteel and previews
 * the first row. While loading, it sets maxNumber to one past the largest number found in the
 * trailing characters of any polygon name. The group-box paint handler only clears to the form's
 * background colour.
 */
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec
    {
        #region 函数



        #endregion

        #region 用户自定义函数

        private void obiPolygonSteel_OnExecuteCommand(object sender, OutlookItemClickEventArgs e)
        {
            try
            {
                panMidMain.Controls.Clear();
                panMidMain.Controls.Add(panPolygonSteel);

                this.panRightTopMain.Visible = true;
                this.panRightBottomMain.Visible = true;

                // maxNumber restarts at 1, so an empty list or names without digits leave it at 1.
                maxNumber = 1;
                this.gdataMain.RowCollection.Clear();
                foreach (SteelPolygonModel spm in curModel.steelPolygonList)
                {
                    String nameTmp = spm.polygonName;
                    // Each row shows only the first three points, formatted to one decimal (12.34
                    // becomes "12.3"). A polygon with fewer than three points throws and stops
                    // loading at that polygon.
                    this.AddNewRow_PolygonSteel(nameTmp, spm.baseGeometry.pointList[0].x.ToString("f1"), spm.baseGeometry.pointList[0].y.ToString("f1")
                       , spm.baseGeometry.pointList[1].x.ToString("f1"), spm.baseGeometry.pointList[1].y.ToString("f1")
                        , spm.baseGeometry.pointList[2].x.ToString("f1"), spm.baseGeometry.pointList[2].y.ToString("f1"),
                        true, -1);


                    int number = 0;
                    // Takes at most the last four characters and keeps their digits. "PG0012"
                    // gives "0012", that is 12, which makes maxNumber 13; "ab7" gives "7"; a name
                    // with no digits yields an empty string, which TryParse rejects.
                    String numStr = nameTmp.Substring(Math.Max(nameTmp.Length - 4, 0), Math.Min(nameTmp.Length, 4));
                    numStr = Regex.Replace(numStr, "[^0-9]", "", RegexOptions.IgnoreCase);
                    try
                    {
                        if (int.TryParse(numStr, out number) && number >= maxNumber)
                        {
                            maxNumber = number + 1;
                        }
                    }
                    catch (Exception) { }
                }
                panRightTopMain.Controls.Clear();
                panRightTopMain.Controls.Add(panRightTopGraph);

                grdPolygonSteel.GridControlData = gdataMain;
                // Focus goes to row 0, and the focus handler is called directly to draw its
                // preview.
                grdPolygonSteel.SetFocusedItem(new Point(0, 0), null, true, true);
                grdPolygonSteel_FocusedItemChanged(sender, e);

                grdPolygonSteel.AdjustLayout();
                grdPolygonSteel.Refresh();
                panMidMain.Refresh();

                this.gpbPolygonSteelNew.Visible = false;
                this.btnAddPolygonSteel.Enabled = true;

                String str = String.Format("当前一共有{0:D}个型钢", curModel.steelPolygonList.Count);
                stabpInfo0.Text = str;
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void gpbPolygonButtonsGroup_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                e.Graphics.Clear(this.BackColor);
            }
            catch (Exception ex)
            {
                string str = String.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                stabpInfo0.Text = str;

                if (bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(panMidMain,
                        ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        #endregion
    }
}
