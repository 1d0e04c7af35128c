using System;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Product.View;

namespace ProductList
{
	static class Program
	{
		/// <summary>
		/// Shows the product library's list (UC_Products) in a window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Form vrlForm = new Form { Text = "Towary", ClientSize = new Size(800, 500) };
			vrlForm.Controls.Add(new UC_Products { Dock = DockStyle.Fill });
			Application.Run(vrlForm);
		}
	}
}
