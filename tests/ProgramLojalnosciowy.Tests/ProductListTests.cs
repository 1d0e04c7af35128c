using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Product.Utilities;
using elmeTia.Product.View;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
	/// <summary>
	/// The product list (UC_Products with ClP_Products) on the framework's filterable list.
	/// </summary>
	public class ProductListTests
	{
		[Fact]
		public void UC_Products_ShowsTheProductsMatchingPrefilterAndFilterInTheGrid()
		{
			using (Form vrlForm = new Form { ClientSize = new Size(500, 400) })
			using (Timer vrlGuard = new Timer { Interval = 20000 })
			{
				UC_Products vrlList = new UC_Products { Dock = DockStyle.Fill, Prefilter = new Cl_ProductFilter { CategoryId = 2, Status = 0 } };
				vrlList.Filter = p => p.Name.StartsWith("C");
				vrlForm.Controls.Add(vrlList);
				// The guard ticks only inside a modal loop: it closes the loader's error box, so a failed read
				// fails the test instead of waiting for a click.
				vrlGuard.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != vrlForm).ToList().ForEach(f => f.Close());
				vrlGuard.Start();
				vrlForm.Show();

				DataGridView vrlGrid = vrlList.Controls[0].Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<DataGridView>()).Single();
				Assert.Equal(new[] { "SL-CUK", "SL-CZEK" }, vrlGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
				Assert.Equal(new[] { "Cukierki owocowe 1 kg", "Czekolada mleczna 100 g" }, vrlList.DataSource.Select(p => p.Name));
				Assert.False(vrlList.Controls[0].Controls.OfType<Button>().Any(b => b.Visible));
				Assert.Single(Application.OpenForms.Cast<Form>());
			}
		}
	}
}
