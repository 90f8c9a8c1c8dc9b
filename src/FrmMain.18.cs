using System.Windows.Forms;


namespace TR3RWManager
{
	public partial class FrmMain : Form
	{
	}
}
