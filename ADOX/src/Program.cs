/*
 * Runs the Windows Forms message loop until MainForm closes.
 */
using System;
using System.Windows.Forms;

namespace ADOX
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
