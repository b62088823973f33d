/*
 * Keeps the main window's split layout usable when its panels shrink, and blanks a drawing surface
 * when it paints. When the middle panel is narrower than 874 pixels, one handler recomputes the
 * widths of the left, middle-right, model and right containers from their current bounds and
 * applies them through Resize. Another handler restores a minimum height for the right-top block.
 * Each handler catches every exception, writes it to stabpInfo0, and shows a popup only when
 * bolShowErrorMessageInPopupWindow is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec
    {
        #region 内力图绘制

        /// <summary>
        /// 清空分组线的绘图区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearGroupLines_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Clears the whole paint surface to the form's BackColor and draws nothing
                // afterwards, so the surface stays blank on every repaint.
                e.Graphics.Clear(this.BackColor);
            }
            catch (Exception ex)
            {
                // Failures are reported, not rethrown: the quoted message followed directly by the
                // stack trace goes to the status text, so the error is visible even with popups
                // turned off.
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                 this.stabpInfo0.Text = str;
                 if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        #endregion 内力图绘制




        #region 主界面三个部分的尺寸

        /// <summary>
        /// 设置中间的界面宽度大于874则调整中间部分的界面大小，800是窗口的最小宽度要求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panMidMain_SizeChanged(object sender, EventArgs e)
        {

            try
            {
                // Acts only below 874 pixels; at 874 or wider the handler leaves every container
                // as it is.
                if (this.panMidMain.Width < 874)
                {

                    // Suspending layout lets the four Resize calls below apply without a relayout
                    // after each one; ResumeLayout(false) and then AdjustLayout(true) lay
                    // everything out once.
                    this.sceMain.SuspendLayout();
                    // Rectangle is a value type, so these are copies of the current bounds, and
                    // the width edits below change nothing until they are passed to Resize.
                    Rectangle rectWholeArea = this.sceMain.Bounds;
                    Rectangle rectLeftPart = this.sccLeftMain.Bounds;
                    Rectangle rectMidPart = this.sccMiddleRight.Bounds;
                    Rectangle rectMainModel = this.sccMiddleMain.Bounds;
                    Rectangle rectRightPart = this.sccRightMain.Bounds;
                    // When the middle-right block is already wider than 1206, only its inner split
                    // changes: the model part gets 880 and the right part gets the rest less 3 for
                    // the splitter, e.g. 1300 gives 1300 - 880 - 3 = 417.
                    if (rectMidPart.Width > 879 + 327)
                    {
                        rectMainModel.Width = 880;
                        rectRightPart.Width = rectMidPart.Width - rectMainModel.Width - 3;

                    }
                    else if (rectWholeArea.Width - (879 + 327) - 9 > 0)
                    {
                        // Otherwise the block is widened to 1206 and the left part gives up that
                        // width. The 9 pixels cover the splitters. For example, a 1500 wide area
                        // leaves 1500 - 1206 - 9 = 285 for the left part; when no width would be
                        // left for it, the parts keep their current sizes.
                        rectMidPart.Width = 879 + 327;
                        rectMainModel.Width = 880;
                        rectRightPart.Width = rectMidPart.Width - rectMainModel.Width - 3;
                        rectLeftPart.Width = rectWholeArea.Width - rectMidPart.Width-9;  
                    }

                    // When neither branch applies, all four rectangles are reapplied at their
                    // current bounds.
                    sccLeftMain.Resize(rectLeftPart);
                    sccMiddleRight.Resize(rectMidPart);
                    sccMiddleMain.Resize(rectMainModel);
                    sccRightMain.Resize(rectRightPart);

                    this.sceMain.ResumeLayout(false);
                    this.sceMain.AdjustLayout(true);


                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 设置中间右侧上下部分的高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panRightTopMain_SizeChanged(object sender, EventArgs e)
        {

            try
            {
                // Below 294 pixels the top container is set to 294 + 9 = 303 and the bottom takes
                // what is left of the right container, e.g. a right container 800 high leaves 800
                // - 303 = 497.
                if (this.panRightTopMain.Height < 294)
                {
                    Rectangle rectRightPart = this.sccRightMain.Bounds;

                    Rectangle rectRightTopPart = this.sccRightTop.Bounds;
                    Rectangle rectRightBottomPart = this.sccRightBottom.Bounds;

                    rectRightTopPart.Height = 294 + 9;
                    rectRightBottomPart.Height = rectRightPart.Height - rectRightTopPart.Height;

                    sccRightTop.Resize(rectRightTopPart);
                    sccRightBottom.Resize(rectRightBottomPart);

                    // Resumes sceMain without an immediate layout; AdjustLayout(true) then re-lays
                    // out its containers with the new heights.
                    this.sceMain.ResumeLayout(false);
                    this.sceMain.AdjustLayout(true);
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion 主界面三个部分的尺寸
  
    }
}
