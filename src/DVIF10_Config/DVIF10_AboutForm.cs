using System;
using System.Windows.Forms;

namespace DVIF10_Config
{
	/// <summary>
	/// Help > About DVIF10 Config: the program's name and version.
	/// </summary>
	public partial class DVIF10_AboutForm : Form
	{
		public DVIF10_AboutForm()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();

			VERSION_label.Text = "Version " + typeof(DVIF10_AboutForm).Assembly.GetName().Version.ToString();
		}
	}
}
