using System.Threading;
using System.Windows.Forms;
using Advantech.Adam;
using Xunit;

namespace SE_MON145_IP_Config.Tests
{
	public class ChangeTests : Session
	{
		/// <summary>
		/// Edits the selected row and types the new details into the change panel's boxes.
		/// </summary>
		void Type(string ip, string mask, string gateway, string description)
		{
			Click("Edit_B");
			string[] boxes = { "ip", "sm", "g" };
			// Each address must split into at least four dot-separated parts, one for each box
			// ip0..ip3, sm0..sm3 and g0..g3; any parts past the fourth are ignored.
			string[][] values = { ip.Split('.'), mask.Split('.'), gateway.Split('.') };
			for (int i = 0; i < 3; i++)
				for (int j = 0; j < 4; j++)
					Find<TextBox>(boxes[i] + j).Text = values[i][j];
			Find<TextBox>("change_description_E").Text = description;
		}

		string Box(string name)
		{
			return Text(name + 0) + "." + Text(name + 1) + "." + Text(name + 2) + "." + Text(name + 3);
		}

		[Fact]
		public void Edit_fills_the_boxes_with_the_rows_module_and_Cancel_shows_the_list()
		{
			// Only the second unit's gateway differs, and it is set before Scan_B, so the gateway
			// box shows whether the panel took the selected row's module rather than the first.
			device.Modules[1].Info.Gateway = new byte[] { 127, 0, 0, 9 };
			Click("Scan_B");
			foreach (int row in new[] { 0, 1 })
			{
				Select(row);
				Click("Edit_B");
				Assert.True(Find<Panel>("Change_P").Visible);
				Assert.False(Find<Panel>("Scan_P").Visible);
				Assert.Equal("Selected Unit IP Address : " + Address(row), Text("current_IP_L"));
				Assert.Equal(Text("PC_IPAddress_L"), Text("computer_IP_L"));
				Assert.Equal(Address(row), Box("ip"));
				Assert.Equal("255.0.0.0", Box("sm"));
				Assert.Equal(row == 0 ? "127.0.0.1" : "127.0.0.9", Box("g"));
				Assert.Equal("Stand-in unit " + (row + 1), Text("change_description_E"));
				Click("Cancel_B");
				Assert.True(Find<Panel>("Scan_P").Visible);
				Assert.False(Find<Panel>("Change_P").Visible);
			}
		}

		[Fact]
		public void Change_sends_the_new_details_and_the_rescan_lists_them()
		{
			Select(1);
			Type("192.168.7.9", "255.255.255.0", "192.168.7.1", "Line 4 feeder");
			Click("Change_B");
			Assert.Equal("Status : Details Changed!  Restarting...", Text("Status_L"));
			AdamInformation unit = device.Modules[1].Info;
			Assert.Equal(new byte[] { 192, 168, 7, 9 }, unit.IP);
			Assert.Equal(new byte[] { 255, 255, 255, 0 }, unit.Subnet);
			Assert.Equal(new byte[] { 192, 168, 7, 1 }, unit.Gateway);
			Assert.Equal("Line 4 feeder", unit.Description);
			Assert.Equal("SE-135", unit.DeviceName);

			// After the change the window rescans by itself; once the status again reports three
			// modules, row 1 must list the new address and description.
			Until(() => Text("Status_L") == "Status : 3 modules found!");
			ListViewItem item = Find<ListView>("listView1").Items[1];
			Assert.Equal("192.168.7.9", item.SubItems[1].Text);
			Assert.Equal("Line 4 feeder", item.SubItems[3].Text);
		}

		[Fact]
		public void Change_with_an_empty_box_a_wide_character_or_a_public_address_sends_nothing()
		{
			// The mask's last box is empty, so the box check fails first; each later step fixes
			// one fault and brings in the next, so the three refusals are met in order.
			Type("10.1.2.3", "255.255.255.", "10.0.0.1", "Line 4 feeder");
			Click("Change_B");
			Assert.Equal("Enter a number from 0 to 255 in each box.", Message());
			Assert.True(Find<Panel>("Change_P").Visible);
			Find<TextBox>("sm3").Text = "0";
			Find<TextBox>("change_description_E").Text = "Line 4 \u2013 feeder";
			Click("Change_B");
			Assert.Equal("The description cannot hold \"\u2013\".", Message());
			Find<TextBox>("change_description_E").Text = "Line 4 feeder";
			Find<TextBox>("ip0").Text = "8";
			Click("Change_B");
			Assert.Equal("Status : Invalid IP Address!", Text("Status_L"));
			// The pause gives a late write time to show in Log(), which must stay empty; the first
			// unit must also keep its address and description.
			Thread.Sleep(500);
			Assert.Equal("", Log());
			Assert.Equal(Address(0), string.Join(".", device.Modules[0].Info.IP));
			Assert.Equal("Stand-in unit 1", device.Modules[0].Info.Description);
		}

		[Fact]
		public void Change_with_no_module_answering_fails()
		{
			Type("10.1.2.3", "255.0.0.0", "10.0.0.1", "Line 4 feeder");
			device.Stop();
			Click("Change_B");
			Assert.Equal("Status : Failed to change details!  Restarting...", Text("Status_L"));
		}
	}
}
