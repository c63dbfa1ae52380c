using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SE_MON145_IP_Config.Tests
{
	public class MonitorTests : Session
	{
		void Monitor(int row)
		{
			Select(row);
			Click("Monitor_B");
			// A_gcstatus_E holds the blank dashes until the first read lands, so a change there
			// means the channels are filled.
			Until(() => Text("A_gcstatus_E") != "- - - - -");
		}

		/// <summary>
		/// Compares one channel's three texts and three label colours as two arrays, so a failure
		/// shows all three at once.
		/// </summary>
		void Shows(string channel, string gc, string gf, string relay, Color gcColour, Color gfColour, Color relayColour)
		{
			Assert.Equal(new[] { gc, gf, relay }, new[] { Text(channel + "_gcstatus_E"), Text(channel + "_gfstatus_E"), Text(channel + "_triprelay_E") });
			Assert.Equal(new[] { gcColour, gfColour, relayColour },
				new[] { Find<Label>(channel + "_gcstatus_PB").BackColor, Find<Label>(channel + "_gfstatus_PB").BackColor, Find<Label>(channel + "_triprelay_PB").BackColor });
		}

		[Fact]
		public void Monitor_shows_each_channels_status()
		{
			bool[] coils = device.Modules[0].Coils;
			// Besides coils 10 and 19, which the constructor sets, only coils 2, 4 and 9 are true,
			// giving each of the three channels one different non-normal reading.
			coils[2] = coils[4] = coils[9] = true;
			Monitor(0);
			Assert.Equal("Connected To : " + Address(0) + " - Stand-in unit 1", Text("Connected_IPAddress_L"));
			Shows("A", "VALID", "TRIP", "ENERGIZED", Color.Lime, Color.Red, Color.Orange);
			Shows("B", "NOT VALID", "NO TRIP", "ENERGIZED", Color.Red, Color.Lime, Color.Orange);
			Shows("C", "VALID", "NO TRIP", "NOT ENERGIZED", Color.Lime, Color.Lime, Color.Gray);
			Assert.True(Find<GroupBox>("B_GB").Visible && Find<GroupBox>("C_GB").Visible);
			// The read indicator must turn SkyBlue and then back to Gray, which shows that reads
			// keep coming after the first.
			Until(() => Find<PictureBox>("read_success_PB").BackColor == Color.SkyBlue);
			Until(() => Find<PictureBox>("read_success_PB").BackColor == Color.Gray);

			Click("Disconnect_B");
			// The second unit is the SE-135, which shows channel A only, with the B and C groups
			// hidden.
			Monitor(1);
			Shows("A", "VALID", "NO TRIP", "ENERGIZED", Color.Lime, Color.Lime, Color.Orange);
			Assert.True(Find<GroupBox>("A_GB").Visible);
			Assert.False(Find<GroupBox>("B_GB").Visible || Find<GroupBox>("C_GB").Visible);
		}

		[Fact]
		public void Monitor_refuses_another_unit_and_reports_a_failed_connect()
		{
			Select(2);
			Click("Monitor_B");
			Assert.Equal("The unit at " + Address(2) + " is not identified\nas a SE-135 or SE-145.", Message());
			Assert.True(Find<Panel>("Scan_P").Visible);

			device.Stop();
			Select(0);
			Click("Monitor_B");
			Assert.Equal("Connect to " + Address(0) + " failed. \n Ensure that it is available to your network.", Message());
		}

		[Fact]
		public void Power_off_then_on_follows_the_unit_and_a_lost_unit_fails()
		{
			bool[] coils = device.Modules[0].Coils;
			// While coil 12 is set the power panel stays hidden; clearing it during monitoring
			// must bring the panel up with the unit shown ON.
			coils[12] = true;
			Monitor(0);
			Assert.False(Find<Panel>("Power_P").Visible);
			coils[12] = false;
			Until(() => Text("Power_L") == "ON" && Find<Panel>("Power_P").Visible);
			Assert.Equal("OFF", Text("Power_B"));
			Click("Power_B");
			Assert.False(coils[19] || coils[10]);
			Until(() => Text("Power_L") == "OFF");
			Assert.Equal("- - - - -", Text("A_gcstatus_E"));

			Click("Power_B");
			Assert.True(coils[19] && coils[10]);
			Until(() => Text("Power_L") == "ON");

			device.Stop();
			Click("Power_B");
			Assert.Equal("Power Down Failed!", Message());
		}

		[Fact]
		public void Remote_Reset_pulses_coil_18()
		{
			Monitor(0);
			// This call empties the lines logged so far, so the next Log() holds only the reset's
			// writes.
			Log();
			string reads = Text("success_count_L");
			Click("Remote_Reset_B");
			Assert.Equal("SE-145 " + Address(0) + ": coil 18 = 1\nSE-145 " + Address(0) + ": coil 18 = 0\n", Log());
			// No read shares the socket with the reset, and reading goes on after it.
			Assert.Equal(reads, Text("success_count_L"));
			Until(() => Text("success_count_L") != reads);
		}

		[Fact]
		public void Disconnect_clears_coil_18_and_shows_the_list()
		{
			Monitor(0);
			Log();
			Click("Disconnect_B");
			Assert.Equal("SE-145 " + Address(0) + ": coil 18 = 0\n", Log());
			Assert.True(Find<Panel>("Scan_P").Visible);
			Assert.False(Find<Panel>("Monitor_P").Visible);
		}

		[Fact]
		public void Closing_the_window_clears_coil_18_and_Exit_closes_it()
		{
			Monitor(0);
			Log();
			// Closing the form while monitoring must write coil 18 to 0 just as Disconnect_B does.
			window.Close();
			Assert.True(window.IsDisposed);
			Assert.Equal("SE-145 " + Address(0) + ": coil 18 = 0\n", Log());

			// The first window is disposed, so Open() supplies a new one to check that Exit_B
			// closes and disposes it.
			Form second = Open();
			Find<Button>(second, "Exit_B").PerformClick();
			Assert.True(second.IsDisposed);
		}
	}
}
