using System.Windows.Forms;

namespace ValvoTec
{
    public partial class ValvoTec
    {
    }
}
