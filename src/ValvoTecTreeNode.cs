/*
 * Finds nodes in a TreeView, and uses tvLeftSections when the caller passes no tree. One lookup
 * matches root nodes by Name. The other scans only the direct children of each root by Text and
 * returns the root that owns the match. Both return null when nothing matches, and also when an
 * exception is caught, after logging it to stabpInfo0 and, if enabled, a popup.
 */
using System;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec
    {
        #region 下述部分是操作树节点的函数

        /// <summary>
        /// 根据文本获取树结点中的父节点
        /// </summary>
        /// <param name="strNodeName">树结点父节点的名称</param>
        /// <param name="tv0">要寻找的树结构</param>
        /// <returns>相应的树结点或者NULL(树结点类型)</returns>
        private TreeNode getTopTreeNodeByNodeName(string strNodeName, TreeView tv0)
        {

            try
            {
                TreeNode best = null;
                // Passing null searches tvLeftSections, the default tree for both lookups.
                if (tv0 == null)
                {
                    tv0 = this.tvLeftSections;
                }
                // Only root nodes are compared, by Name with case-sensitive string equality; the
                // first match ends the loop, so among duplicate names the earlier node is
                // returned.
                foreach (TreeNode treeNodeTemp in tv0.Nodes)
                {
                    //如果节点的名称相同,那么就返回该父节点

                    if (treeNodeTemp.Name.Equals(strNodeName))
                    {
                        best = treeNodeTemp;
                        break;
                    }

                }
                return best;
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // After logging, the lookup returns null, the same result as when no node matches.
                return null;
            }


        }

        /// <summary>
        /// 通过节点文本内容获取树结点中指定节点的父节点，通常是与节点文本信息内容相同的节点的父节点
        /// </summary>
        /// <param name="strNodeName">节点文本内容</param>
        /// <param name="tv0">要寻找的树结构</param>
        /// <returns>相应的树结点或者NULL(树结点类型)</returns>
        private TreeNode getChildTreeNodeByNodeText(string strNodeName, TreeView tv0)
        {

            try
            {
                TreeNode best = null;
                if (tv0 == null)
                {
                    tv0 = this.tvLeftSections;
                }
                // Exactly two levels are searched, each root and its direct children;
                // grandchildren are never examined.
                foreach (TreeNode treeNodeTemp in tv0.Nodes)
                {
                    foreach (TreeNode childTreeNodeTemp in treeNodeTemp.Nodes)
                    {
                        //如果节点子节点的文本相同,那么就返回该父节点
                        if (childTreeNodeTemp.Text.Equals(strNodeName))
                        {
                            best = treeNodeTemp;
                            // This break exits only the inner loop, so later roots are still
                            // scanned and the last root with a matching child text is the one
                            // returned.
                            break;
                        }
                    }


                }
                return best;
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return null;
            }


        }


        #endregion 操作树节点的函数
    }
}
