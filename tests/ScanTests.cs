using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SE_MON145_IP_Config.Tests
{
	public class ScanTests : Session
	{
		[Fact]
		public void Start_lists_the_modules_that_answer_and_a_rescan_with_none_says_so()
		{
			Assert.Equal("SE-MON-GFGC", window.Text);
			ListView list = Find<ListView>("listView1");
			Assert.Equal(3, list.Items.Count);
			// Row 1 should hold the second module given to the Device, the SE-135 at Address(1).
			Assert.Equal(new[] { "SE-135", Address(1), "02-00-00-00-00-02", "Stand-in unit 2" },
				new[] { 0, 1, 2, 3 }.Select(i => list.Items[1].SubItems[i].Text));
			Assert.True(list.Items[0].Selected);
			Assert.Equal("Status : 3 modules found!", Text("Status_L"));

			// Stop closes the discovery socket, so the rescan's query gets no answer before its
			// timeout.
			device.Stop();
			Click("Scan_B");
			Assert.Empty(list.Items);
			Assert.Equal("Status : No module was found!", Text("Status_L"));
		}
	}
}
