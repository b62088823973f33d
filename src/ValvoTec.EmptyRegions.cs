using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        #region 变量

        #endregion

        #region 函数



        #endregion

        #region 用户自定义函数


        #endregion
    }
}
