using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Shows the firmware parameter lines that Main_Form computes from its controls, so they can
    /// be copied into the firmware source.
    /// </summary>
    public partial class OutPut_Para_Form : Form
    {
        public OutPut_Para_Form()
        {
            InitializeComponent();
        }
    }
}
