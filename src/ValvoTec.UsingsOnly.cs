using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.ControlBars;
using ETABSv1;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec
    {
    }
}
