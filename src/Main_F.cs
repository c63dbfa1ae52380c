/*
 * Finds network I/O modules through the AdamSocket library, lets the user change one module's
 * address settings, and polls one module's coils over Modbus TCP to show three channel states and
 * a power state. Scan_P, Change_P and Monitor_P all sit at the window origin, and code switches
 * Visible so that one of them shows. Each blocking network call runs on a worker thread while the
 * UI thread loops on DoEvents until it ends. Static fields carry results and error messages back,
 * and Clear_Timer and Power_Change_Timer abort threads that run too long. A scan fills adamList
 * and listView1 in the same order, so the focused row index picks the module for Edit, Apply and
 * Monitor. While monitoring, Read_Timer calls RefreshDIO about once a second; after more than ten
 * failed reads in a row it disconnects, then reconnects or falls back to a new scan.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System .Net .Sockets ;
using Advantech. Adam ;

namespace SE_MON145_IP_Config
{
	internal partial class Main_F : System.Windows.Forms.Form
	{

		#region Constructor

		/// <summary>
		/// Read by the constructor and handlers. When true it shows the read counters and the
		/// unit-type radio buttons, fills fixed placeholder addresses in Edit_B_Click, writes a
		/// device name on Apply, and uses I_TEST_RETRY_COUNT instead of I_RETRY_COUNT.
		/// </summary>
		bool B_TEST_SYSTEM = false;
		string S_VERSION_NUMBER = "Version 1.5";
		/// <summary>
		/// With 0 retries, test mode makes one connect attempt and one read per tick.
		/// </summary>
		int I_TEST_RETRY_COUNT = 0;

		/// <summary>
		/// Pixel gap used throughout both resize methods.
		/// </summary>
		int margin = 10;
		/// <summary>
		/// Number of extra attempts after the first, so 2 gives up to three connects in
		/// Connect_To_Module and up to three reads in RefreshDIO.
		/// </summary>
		int I_RETRY_COUNT = 2;

		/// <summary>
		/// Each thread is created again for every use, and a still-running previous one is aborted
		/// first.
		/// </summary>
		System.Threading.Thread adam_list_Thread;
		System.Threading.Thread power_Thread;
		System.Threading.Thread reset_Thread;
		System.Threading.Thread clear_reset_Thread;

		/// <summary>
		/// These are static because the thread entry points that use them are static. adamModbus is
		/// the monitoring connection, shared by RefreshDIO on the UI thread and by the reset and
		/// clear threads.
		/// </summary>
		static AdamSocket adamModbus;
		static ArrayList adamList;
		static bool B_GETADAM_SUCCESS;
		/// <summary>
		/// Screen point at the form's centre, passed to every Message window and kept current by
		/// Main_F_Move.
		/// </summary>
		static int i_message_left;
		static int i_message_top;
		/// <summary>
		/// Dotted address of the module being monitored, set by Connect_To_Module and used by
		/// Power_Change and by RefreshDIO's reconnect. Port 502 is the standard Modbus TCP port.
		/// </summary>
		static string m_szIP;
		static int m_iPort = 502;

		/// <summary>
		/// Row picked in Edit_B_Click; Change_B_Click takes the same entry of adamList through it.
		/// </summary>
		int i_index;
		/// <summary>
		/// Consecutive failed reads, zeroed on a good read and on connect. Read_Timer_Tick
		/// reconnects once it exceeds 10, so on the 11th failure in a row.
		/// </summary>
		uint i_fail_row_count;
		uint i_fail_count;
		uint i_success_count;
		/// <summary>
		/// Count how often each channel's relay bit changed between good reads; shown only in test
		/// mode.
		/// </summary>
		uint i_relayA_change;
		uint i_relayB_change;
		uint i_relayC_change;
		bool b_relayA_previous;
		bool b_relayB_previous;
		bool b_relayC_previous;
		/// <summary>
		/// True just after connecting, so the first good read sets the previous relay values
		/// without counting a change.
		/// </summary>
		bool m_bStart;

		/// <summary>
		/// The order matters: Resize_Monitor_Panel computes Monitor_P's size, SetClientSizeCore
		/// sizes the window to it, and only then does Resize_Scan_Panel read ClientSize to fill the
		/// same area.
		/// </summary>
		public Main_F()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			if (B_TEST_SYSTEM)
			{
				this.Text = "SE-MON-GFGC TEST SYSTEM";
				success_count_L.Visible = true;
				fail_count_L.Visible = true;
			}
			else
			{
				this.Text = "SE-MON-GFGC";
				success_count_L.Visible = false;
				fail_count_L.Visible = false;
			}

			Version_L.Text = S_VERSION_NUMBER;

			this.BackColor = Color.Silver;
			Resize_Monitor_Panel(margin);
			SetClientSizeCore(Monitor_P.Width, Monitor_P.Height);

			Resize_Scan_Panel(margin);
			progressBar1.Visible = false;
			progressBar1.Enabled = false;
			Version_L.Visible = true;
			retry_L.Visible = false;
			Change_P.Visible = false;
			m_bStart = false;

			adamModbus = new AdamSocket() ;
			// Sets each of the socket's three timeouts to 1000 ms.
			adamModbus.SetTimeout(1000, 1000, 1000);

			// Pins the version label to the bottom-right corner and Help to the top-right corner
			// of the final client area. BringToFront keeps both above the panels.
			Version_L.Left = ClientSize.Width - Version_L.Width - 2;
			Version_L.Top = ClientSize.Height - Version_L.Height;

			Help_B.Left = ClientSize.Width - Help_B.Width - 2;
			Help_B.Top = 2;

			i_message_left = this.Left + this.Width / 2;
			i_message_top = this.Top + this.Height / 2;

			Version_L.BringToFront();
			Help_B.BringToFront();
		}//end Main_F

		/// <summary>
		/// Entry to a scan from Shown, the Scan button, Pause_Timer and a failed reconnect. It
		/// disables the buttons, and DoEvents repaints the status and marquee before FindModules
		/// starts waiting.
		/// </summary>
		private void Start_Scan()
		{
			Status_L.Text = "Scanning...";
			Status_L.Left = listView1.ClientSize.Width / 2 - (Status_L.Width / 2);
			Scan_B.Enabled = false;
			Edit_B.Enabled = false;
			Monitor_B.Enabled = false;
			Version_L.Visible = false;
			progressBar1.Enabled = true;
			progressBar1.Visible = true;
			System.Windows.Forms.Application.DoEvents();
			FindModules();

		}//end Start_Scan
		/// <summary>
		/// Runs Get_Adams on a new thread and pumps messages until it ends so the marquee keeps
		/// moving. It then adds one row per adamList entry in list order, which keeps row index
		/// equal to adamList index.
		/// </summary>
		private void FindModules()
		{
			B_GETADAM_SUCCESS = false;
			listView1.Items.Clear();
			PC_IPAddress_L.Text = "";
			if (adam_list_Thread != null && adam_list_Thread.IsAlive)
				adam_list_Thread.Abort();

			adam_list_Thread = new System.Threading .Thread(new ThreadStart (Get_Adams));

			adam_list_Thread.Start();
			while (adam_list_Thread.IsAlive )
			{
				System .Windows .Forms .Application .DoEvents() ;
			}
			// The computer's addresses are looked up only when modules were found; otherwise the
			// label stays empty.
			if (B_GETADAM_SUCCESS)
			{
				// Find its local IP address
				string strHostName = System.Net.Dns.GetHostName();
				System.Net.IPHostEntry ipEntry = System.Net.Dns.GetHostEntry(strHostName);
				System.Net.IPAddress[] ipAddress = ipEntry.AddressList;

				PC_IPAddress_L.Text = "Computer IP Address ";
				for (int i = 0; i < ipAddress.Length; i++)
				{
					// IPv4
					if (ipAddress[i].AddressFamily.ToString() == ProtocolFamily.InterNetwork.ToString())
					{
						PC_IPAddress_L.Text += "  :  " + ipAddress[i].ToString();
					}//end if

				}//end for

				int i1;
				AdamInformation adam;
				for (i1 = 0; i1 < adamList.Count; i1++)
				{
					adam = (AdamInformation)adamList[i1];
					listView1.Items.Add(adam.DeviceName);
					listView1.Items[i1].SubItems.Add(adam.IP[0] + "." + adam.IP[1] + "." + adam.IP[2] + "." + adam.IP[3]);
					// Formats the six MAC bytes as two-digit upper-case hex joined by hyphens, so
					// a byte of 10 prints as 0A.
					string s = String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", adam.Mac[0], adam.Mac[1], adam.Mac[2], adam.Mac[3], adam.Mac[4], adam.Mac[5]);
					listView1.Items[i1].SubItems.Add(s);
					listView1.Items[i1].SubItems.Add(adam.Description);

				}//end for
				// Row 0 exists because this branch needs at least one module; selecting and
				// focusing it lets Edit and Monitor work without a click.
				listView1.Items[0].Selected = true;
				listView1.FocusedItem = listView1.Items[0];
				// After the loop i1 equals adamList.Count, the number of rows added.
				Status_L.Text = "Status : " + i1 + " modules found!";
				Status_L.Left = listView1.ClientSize.Width / 2 - (Status_L.Width / 2);

			}// end if B_GETADAM_SUCCESS
			else // no adams found
			{
				Status_L.Text = "Status : No module was found!";
				Status_L.Left = listView1.ClientSize.Width / 2 - (Status_L.Width / 2);
			}

			// Controls are restored whatever the scan found.
			Version_L.Visible = true;
			progressBar1.Visible = false;
			progressBar1.Enabled = false;
			Scan_B.Enabled = true;
			Edit_B.Enabled = true;
			Monitor_B.Enabled = true;

		}//end FindModules()

		/// <summary>
		/// Runs on adam_list_Thread. adamList holds the modules that answered within 1000 ms, in
		/// the order they answered, and B_GETADAM_SUCCESS is set only when at least one answered.
		/// </summary>
		public static void Get_Adams()
		{
			adamList = AdamSocket.ListAdams(1000);
			B_GETADAM_SUCCESS = adamList.Count > 0;
		}//end Get_Adams

		static bool B_RESET_ERROR = false;
		static string S_RESET_ERROR = "";

		/// <summary>
		/// Writes 0 to coil 18 on the shared monitoring socket and ignores the result. Disconnect
		/// gives it 2000 ms through Clear_Timer before it is aborted.
		/// </summary>
		public static void Clear_Reset()
		{
			adamModbus.Modbus().ForceSingleCoil(18, 0);
		}//end Clear_Reset();


		/// <summary>
		/// Sets coil 18, holds it for one second, then clears it. Either write failing sets the
		/// reset error and its message for Remote_Reset_B_Click to show. When setting fails,
		/// clearing is not tried.
		/// </summary>
		public static void Remote_Reset()
		{
			if (adamModbus.Modbus().ForceSingleCoil(18, 1))
			{ 
				System.Threading.Thread.Sleep(1000);
				if (!adamModbus.Modbus().ForceSingleCoil(18, 0))
				{
					S_RESET_ERROR = "Remote Reset Failed!";
					B_RESET_ERROR = true;
				}//end if
			}
			else
			{
				S_RESET_ERROR = "Remote Reset Failed!";
				B_RESET_ERROR = true;
			}
		}

		static bool B_POWER_ERROR = false;
		static string S_POWER_ERROR = "";

		/// <summary>
		/// Uses its own socket, so it does not share adamModbus with the polling that keeps running
		/// through DoEvents on the UI thread while Power_B_Click waits.
		/// </summary>
		public static void Power_Change()
		{
			AdamSocket adam_ = new AdamSocket();
			adam_.SetTimeout(1000, 1000, 1000);
			adam_.Connect(m_szIP, ProtocolType.Tcp, m_iPort);
			// An abort from Power_Change_Timer_Tick or Disconnect still closes this socket.
			try
			{

				bool b_power_correct = false;

				bool B_CONNECT_TO_MODULE;
				B_CONNECT_TO_MODULE = adam_.Connect(m_szIP, ProtocolType.Tcp, m_iPort);
				// Up to three more attempts after the first one inside the try.
				for (int i = 3; !B_CONNECT_TO_MODULE && i > 0; i--)
					B_CONNECT_TO_MODULE = adam_.Connect(m_szIP, ProtocolType.Tcp, m_iPort); 

				if (B_CONNECT_TO_MODULE)
				{
					// Coil 19 takes the requested state and coil 10 is read back to confirm it.
					int i_power_command_address = 19;
					int i_power_address = 10;
					int i_counter = 0;
					bool[] x = new bool[1];

					if (b_power_on)
						adam_.Modbus().ForceSingleCoil(i_power_command_address, true);
					else
						adam_.Modbus().ForceSingleCoil(i_power_command_address, false);
		
					// Polls once a second for at most 30 polls. A matching read ends the loop
					// early, and a failed read reconnects and still uses up that second. For
					// example, a request for on that reads true at the third poll finishes after
					// 3000 ms with no error.
					while (i_counter < 30000 && !b_power_correct)
					{
						Thread.Sleep(1000);
						i_counter += 1000;
						if (adam_.Modbus().ReadCoilStatus(i_power_address, 1, out x))
						{
							if (x[0] == b_power_on)
								b_power_correct = true;
						}
						else
						{
							adam_.Disconnect();
							adam_.Connect(m_szIP, ProtocolType.Tcp, m_iPort);
						}
					} //end while
				}//end if B_CONNECT_TO_MODULE

				// No connection, or no matching read within 30 s, counts as a failure.
				if (!b_power_correct || !B_CONNECT_TO_MODULE)
					Power_Failed();
				else
					B_POWER_ERROR = false;
			}
			finally
			{
				adam_.Disconnect();
			}//end try
		}//end Power_Change

		/// <summary>
		/// Sets B_POWER_ERROR with the message for the direction that b_power_on requests. Both
		/// Power_Change and the abort in Power_Change_Timer_Tick report a failure through it.
		/// </summary>
		static void Power_Failed()
		{
			if (b_power_on)
				S_POWER_ERROR = "Power UP Failed!";
			else
				S_POWER_ERROR = "Power Down Failed!";
			B_POWER_ERROR = true;
		}//end Power_Failed

		//------------------------------------------------------------
		private void Resize_Scan_Panel(int margin)
		{

			Scan_P.Width = ClientSize.Width;
			Scan_P.Left = 0;
			Scan_P.Top = 0;
			Scan_P.Height = ClientSize.Height;

			PC_IPAddress_L.Top = margin;
			PC_IPAddress_L.Left = margin;
			Status_L.Text = "Loading";

			Status_L.Top = Scan_P.Height - progressBar1.Height - margin - Status_L.Height;

			Scan_B.Top = Status_L.Top - Scan_B.Height - margin;
			Edit_B.Top = Scan_B.Top;
			Monitor_B.Top = Scan_B.Top;
			Exit_B.Top = Scan_B.Top;

			// With client centre c the four buttons start at c-275, c-125, c+25 and c+175, a 150
			// px step.
			Scan_B.Left = ClientSize.Width / 2 - 125 - 150;
			Edit_B.Left = ClientSize.Width / 2 - 125;
			Monitor_B.Left = ClientSize.Width / 2 + 25;
			Exit_B.Left = ClientSize.Width / 2 + 25 + 150;

			listView1.Top = PC_IPAddress_L.Top + PC_IPAddress_L.Height + margin;
			listView1.Width = Scan_P.ClientSize.Width - (2 * margin);
			listView1.Left = margin;
			listView1.Columns[0].Width = 100;
			listView1.Columns[1].Width = 150;
			listView1.Columns[2].Width = 150;
			// The last column takes what remains after 100, 150 and 150 and a 10 px allowance. A
			// list 700 px wide gives 290, the same rule listView1_ColumnWidthChanging enforces.
			listView1.Columns[3].Width = listView1.ClientSize.Width - 100 - 150 - 150 - 10;

			listView1.Height = Scan_B.Top - margin - listView1.Top;

		}//end Resize_Scan_Panel
		/// <summary>
		/// Sizes and places the monitor view and must run before the constructor sizes the window
		/// from Monitor_P. The columns are captions at margin, value labels after the trip-relay
		/// caption, then indicator labels. All three groups share one width.
		/// </summary>
		private void Resize_Monitor_Panel(int margin)
		{

			Connected_IPAddress_L.Top = margin;
			Connected_IPAddress_L.Left = margin;
			A_gcstatus_L.Left = margin;
			A_gfstatus_L.Left = margin;
			A_triprelay_L.Left = margin;
			B_gcstatus_L.Left = margin;
			B_gfstatus_L.Left = margin;
			B_triprelay_L.Left = margin;           
			C_gcstatus_L.Left = margin;
			C_gfstatus_L.Left = margin;
			C_triprelay_L.Left = margin;           

			//setup AutoSize to the control
			A_triprelay_E.AutoSize = true;

			// AutoSize measures the widest value text, and the width is then fixed at no less than
			// 120. Text measuring 95 px gives 120 for all nine value labels.
			A_triprelay_E.Text = "NOT ENERGIZED";

			int i = A_triprelay_E.Width;
			if (i < 120)
				i = 120;//end if

			A_triprelay_E.AutoSize = false;

			A_gcstatus_E.Width = i;
			A_gfstatus_E.Width = i;
			A_triprelay_E.Width = i;

			B_gcstatus_E.Width = i;
			B_gfstatus_E.Width = i;
			B_triprelay_E.Width = i;
			C_gcstatus_E.Width = i;
			C_gfstatus_E.Width = i;
			C_triprelay_E.Width = i;

			A_gcstatus_E.Left = A_triprelay_L.Left + A_triprelay_L.Width + margin;
			A_gfstatus_E.Left = A_gcstatus_E.Left;
			A_triprelay_E.Left = A_gcstatus_E.Left;

			B_gcstatus_E.Left = A_gcstatus_E.Left;
			B_gfstatus_E.Left = A_gcstatus_E.Left;
			B_triprelay_E.Left = A_gcstatus_E.Left;
			C_gcstatus_E.Left = A_gcstatus_E.Left;
			C_gfstatus_E.Left = A_gcstatus_E.Left;
			C_triprelay_E.Left = A_gcstatus_E.Left;

			A_gcstatus_PB.Left = A_triprelay_E.Left + A_triprelay_E.Width + margin;
			A_gfstatus_PB.Left = A_gcstatus_PB.Left;
			A_triprelay_PB.Left = A_gcstatus_PB.Left;

			B_gcstatus_PB.Left = A_gcstatus_PB.Left;
			B_gfstatus_PB.Left = A_gcstatus_PB.Left;
			B_triprelay_PB.Left = A_gcstatus_PB.Left;

			C_gcstatus_PB.Left = A_gcstatus_PB.Left;
			C_gfstatus_PB.Left = A_gcstatus_PB.Left;
			C_triprelay_PB.Left = A_gcstatus_PB.Left;

			A_GB.Width = A_gcstatus_PB.Left + A_gcstatus_PB.Width + margin;
			B_GB.Width = A_GB.Width;
			C_GB.Width = A_GB.Width;

			// Holds three groups and four margins. With groups of 230 and margin 10 the panel is
			// 730 wide: A at 10, B centred at 250 and C at 490, leaving 10 px gaps.
			Monitor_P.Width = (A_GB.Width * 3) + (margin * 4);
			Monitor_P.Left = 0;
			Monitor_P.Top = 0;

			A_GB.Left = margin;
			B_GB.Left = (Monitor_P.Width / 2) - (B_GB.Width / 2);
			C_GB.Left = Monitor_P.Width - B_GB.Width - margin;

			A_GB.Top = Connected_IPAddress_L.Top + Connected_IPAddress_L.Height + (margin * 2);
			B_GB.Top = A_GB.Top;
			C_GB.Top = A_GB.Top;

			// Group height comes from the bottom of C's trip-relay value label, whose designer
			// position is the same in all three groups.
			A_GB.Height = C_triprelay_E.Top + C_triprelay_E.Height + margin;
			B_GB.Height = A_GB.Height;
			C_GB.Height = A_GB.Height;

			Remote_Reset_B.Top = A_GB.Top + A_GB.Height + margin;
			Disconnect_B.Top = Remote_Reset_B.Top;
			retry_L.Top = ((Disconnect_B.Height - retry_L.Height) / 2) + Disconnect_B.Top;

			Remote_Reset_B.Left = Monitor_P.ClientSize.Width / 2 - 150;
			Disconnect_B.Left = Monitor_P.ClientSize.Width / 2 + 25;
			retry_L.Left = Disconnect_B.Left + Disconnect_B.Width + margin;

			// Every part of the bottom strip is as tall as the power label plus two margins.
			Power_P.Height = Power_L.Height + (margin * 2);
			status_P.Height = Power_P.Height;
			success_P.Height = Power_P.Height;
			fail_P.Height = Power_P.Height;

			// The placeholder text and the longer "Waiting for Power DOWN" text are measured here.
			// The power button then sits right of whichever is wider, the indicators or the label,
			// and the panel fits either text.
			Power_L.Text = "- - - - -";
			Power_P.Left = 0;
			power1_L.Left = margin;
			Power_L.Left = power1_L.Left + power1_L.Width + margin;
			power_red_PB.Left = power1_L.Left + power1_L.Width + margin;
			power_green_PB.Left = power_red_PB.Left + power_red_PB.Width + margin;

			int i_temp1 = power_green_PB.Left + power_green_PB.Width + margin;
			int i_temp2 = Power_L.Left + Power_L.Width + margin;
			if (i_temp1 > i_temp2)
				Power_B.Left = i_temp1;
			else
				Power_B.Left = i_temp2;

			power_change_L.Left = Power_B.Left;
			power_change_L.Text = "Waiting for Power DOWN";

			i_temp1 = power_change_L.Left + power_change_L.Width + margin;
			i_temp2 = Power_B.Left + Power_B.Width + margin;

			if (i_temp1 > i_temp2)
				Power_P.Width = i_temp1;
			else
				Power_P.Width = i_temp2;
				
			power1_L.Top = (Power_P.Height - power1_L.Height) / 2;
			Power_L.Top = (Power_P.Height - Power_L.Height) / 2;
			power_red_PB.Top = (Power_P.Height - power_red_PB.Height) / 2;
			power_green_PB.Top = (Power_P.Height - power_green_PB.Height) / 2;
			Power_B.Top = (Power_P.Height - Power_B.Height) / 2;
			power_change_L.Top = (Power_P.Height - power_change_L.Height) / 2;

			// The width left in status_P is split evenly between the success and failure areas,
			// and integer division drops an odd pixel. For example, 720 minus 300 gives 210 each.
			success_P.Left = Power_P.Left + Power_P.Width;
			success_P.Width = (status_P.Width - Power_P.Width) / 2;

			fail_P.Left = success_P.Left + success_P.Width;
			fail_P.Width = (status_P.Width - Power_P.Width) / 2;

			read_success_L.Left = 0;
			read_success_PB.Left = read_success_L.Left + read_success_L.Width + margin;
			success_count_L.Left = read_success_PB.Left + read_success_PB.Width + margin;

			read_failure_L.Left = 0;
			read_failure_PB.Left = read_failure_L.Left + read_failure_L.Width + margin;
			fail_count_L.Left = read_failure_PB.Left + read_failure_PB.Width + margin;

			read_success_L.Top = (status_P.Height - read_success_L.Height) / 2;
			read_success_PB.Top = (status_P.Height - read_success_PB.Height) / 2;
			success_count_L.Top = (status_P.Height - success_count_L.Height) / 2;

			read_failure_L.Top = (status_P.Height - read_failure_L.Height) / 2;
			read_failure_PB.Top = (status_P.Height - read_failure_PB.Height) / 2;
			fail_count_L.Top = (status_P.Height - fail_count_L.Height) / 2;

			// The panel ends one strip height below the buttons, where the docked status_P sits.
			Monitor_P.Height = Remote_Reset_B.Top + Remote_Reset_B.Height + margin + Power_P.Height;
					
			// Stays hidden until Connect_To_Module succeeds.
			Monitor_P.Visible = false;
			Connected_IPAddress_L.Visible = false;

			power_change_L.Visible = false;
			power_green_PB.Visible = false;
			power_red_PB.Visible = false;

		}//end Resize_Monitor_Panel

		//end Constructor

		#endregion

		#region *** Scan OnClick Events - Scan_B, listView1 ***

		private void Scan_B_Click(object sender, EventArgs e)
		{
			Start_Scan();
			
		}//end Scan_B_Click


		/// <summary>
		/// Shared by all twelve address boxes, which use the ip0 handlers. b_new_box is true from
		/// focus until the first digit.
		/// </summary>
		bool b_number_entered = false;
		bool b_new_box = false;

		private void ip0_Enter(object sender, EventArgs e)
		{
			b_new_box = true;

		}//end ip0_Enter
		
		/// <summary>
		/// A '.' never reaches the text. In a box just entered, such as one reached by
		/// auto-advance, it does nothing, so "192." does not skip a box; otherwise it moves focus
		/// on. Other non-digits except backspace (8) are swallowed.
		/// </summary>
		private void ip0_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Allow only digits and period

			if (e.KeyChar == '.')
			{
				e.Handled = true;
				if (b_new_box)
					return;
				Control box = (Control)sender;
				box.Parent.SelectNextControl(box, true, true, true, true);
				return;
			}

			else if ((e.KeyChar < '0') || (e.KeyChar > '9'))
			{
				if (e.KeyChar != 8)
				{
					e.Handled = true;
					return;
				}
			}
			
			b_number_entered = true;
			b_new_box = false;

		}//end ip0_KeyPress

		/// <summary>
		/// After a digit or backspace leaves three or more characters, values above 255 become
		/// "255" and focus moves on, so typing 300 gives 255 in this box and the cursor in the
		/// next.
		/// </summary>
		private void ip0_KeyUp(object sender, KeyEventArgs e)
		{
			if (b_number_entered)
			{
				if (((TextBox)sender).Text.Length >= 3)
				{
					e.Handled = true;
					if (int.Parse(((TextBox)sender).Text) > 255)
						((TextBox)sender).Text = "255";
					Control box = (Control)sender;
					box.Parent.SelectNextControl(box, true, true, true, true);
				}//end if

				b_number_entered = false;

			}//end if

		}//end ip0_KeyUp

		/// <summary>
		/// Needs a selected row. It remembers the row in i_index and copies that module's settings
		/// into the edit boxes, with fixed placeholder address and mask in test mode.
		/// </summary>
		private void Edit_B_Click(object sender, EventArgs e)
		{
			if (listView1.SelectedItems.Count <= 0 || listView1.FocusedItem.Index < 0)
				return;//end if
			Change_P.Left = (ClientSize.Width - Change_P.Width) / 2;
			Change_P.Top = (ClientSize.Height - Change_P.Height) / 2;
			i_index = listView1.FocusedItem.Index;
			AdamInformation adam;
			adam = (AdamInformation)adamList[listView1.FocusedItem.Index];

			// The radio buttons mirror the current name but show only in test mode.
			if (adam.DeviceName == "SE-145")
				se_145_RB.Checked = true;
			else 
				se_135_RB.Checked = true;
					

			if (B_TEST_SYSTEM)
			{
				unit_type_L.Visible = true;
				se_135_RB.Visible = true;
				se_145_RB.Visible = true;
			}
			else
			{
				unit_type_L.Visible = false;
				se_135_RB.Visible = false;
				se_145_RB.Visible = false;
			}

			computer_IP_L.Text = PC_IPAddress_L.Text;
			current_IP_L.Text = "Selected Unit IP Address : ";
			current_IP_L.Text += adam.IP[0] + "." + adam.IP[1] + "." + adam.IP[2] + "." + adam.IP[3];

			computer_IP_L.Left = 2;
			current_IP_L.Left = 2;
			computer_IP_L.Width = Change_P.ClientSize.Width - 4;
			current_IP_L.Width = Change_P.ClientSize.Width - 4;

			if (B_TEST_SYSTEM)
			{
				ip0.Text = "192";
				ip1.Text = "168";
				ip2.Text = "3";
				ip3.Text = "100";
				sm0.Text = "255";
				sm1.Text = "255";
				sm2.Text = "255";
				sm3.Text = "0";
			}
			else
			{
				ip0.Text = Convert.ToString(adam.IP[0]);
				ip1.Text = Convert.ToString(adam.IP[1]);
				ip2.Text = Convert.ToString(adam.IP[2]);
				ip3.Text = Convert.ToString(adam.IP[3]);
				sm0.Text = Convert.ToString(adam.Subnet[0]);
				sm1.Text = Convert.ToString(adam.Subnet[1]);
				sm2.Text = Convert.ToString(adam.Subnet[2]);
				sm3.Text = Convert.ToString(adam.Subnet[3]);
			}

			g0.Text = Convert.ToString(adam.Gateway[0]);
			g1.Text = Convert.ToString(adam.Gateway[1]);
			g2.Text = Convert.ToString(adam.Gateway[2]);
			g3.Text = Convert.ToString(adam.Gateway[3]);

			change_description_E.Text = adam.Description;

			Scan_P.Visible = false;
			Change_P.Visible = true;

		}//end Edit_B_Click

		/// <summary>
		/// Checks every box and the description, writes the new values into the chosen
		/// AdamInformation, and sends them only when the new address is private. A rescan follows 5
		/// s later.
		/// </summary>
		private void Change_B_Click(object sender, EventArgs e)
		{
			AdamInformation adam = (AdamInformation)adamList[i_index];

			// KeyUp clamps a box only once three digits are typed, so a box may still be empty or
			// hold more than 255. Nothing is changed then.
			byte b_box;
			foreach (TextBox box in new TextBox[] { ip0, ip1, ip2, ip3, sm0, sm1, sm2, sm3, g0, g1, g2, g3 })
			{
				if (!byte.TryParse(box.Text, out b_box))
				{
					Message msg = new Message("Enter a number from 0 to 255 in each box.", "Change Error", i_message_top, i_message_left);
					msg.Show();
					return;
				}//end if
			}//end foreach
			foreach (char c in change_description_E.Text)
			{
				// Convert.ToByte throws for a char above 255, so such characters are refused
				// before the byte buffer is filled.
				if (c > 255)
				{
					Message msg = new Message("The description cannot hold \"" + c + "\".", "Change Error", i_message_top, i_message_left);
					msg.Show();
					return;
				}//end if
			}//end foreach

			if (B_TEST_SYSTEM)
			{
				// Test mode writes a six-byte ASCII name chosen by the radio buttons.
				byte[] name = new byte[6];
				if (se_135_RB.Checked == true)
				{
					name[0] = Convert.ToByte('S');
					name[1] = Convert.ToByte('E');
					name[2] = Convert.ToByte('-');
					name[3] = Convert.ToByte('1');
					name[4] = Convert.ToByte('3');
					name[5] = Convert.ToByte('5');
					
				}
				else
				{
					name[0] = Convert.ToByte('S');
					name[1] = Convert.ToByte('E');
					name[2] = Convert.ToByte('-');
					name[3] = Convert.ToByte('1');
					name[4] = Convert.ToByte('4');
					name[5] = Convert.ToByte('5');

				}
				adam.SetDeviceName(name, 0, 6);
			}

			// The description goes out as a fixed 121-byte buffer with unused bytes left zero.
			// MaxLength 120 keeps every index inside it and leaves at least one trailing zero.
			// Every character is 255 or below, as checked above.
			byte[] des = new byte[121];
			int j;
			for (j = 0; j < change_description_E.Text.Length; j++)
			{
				des[j] = Convert.ToByte(change_description_E.Text[j]);
			}
			adam.SetDescription(des, 0, 121);	

			byte[] ip_bytes = new byte[4];
			// Each box holds 0-255, as checked above.
			ip_bytes[0] = Convert.ToByte(ip0.Text);
			ip_bytes[1] = Convert.ToByte(ip1.Text);
			ip_bytes[2] = Convert.ToByte(ip2.Text);
			ip_bytes[3] = Convert.ToByte(ip3.Text);
				
			adam.SetIP(ip_bytes, 0);
				
			byte[] sm_bytes = new byte[4];
			sm_bytes[0] = Convert.ToByte(sm0.Text);
			sm_bytes[1] = Convert.ToByte(sm1.Text);
			sm_bytes[2] = Convert.ToByte(sm2.Text);
			sm_bytes[3] = Convert.ToByte(sm3.Text);
			adam.SetSubnet(sm_bytes, 0);
				
			byte[] gw1 = new byte[4];
			gw1[0] = Convert.ToByte(g0.Text);
			gw1[1] = Convert.ToByte(g1.Text);
			gw1[2] = Convert.ToByte(g2.Text);
			gw1[3] = Convert.ToByte(g3.Text);
			adam.SetGateway(gw1, 0);

			// Checks the address read back from adam after SetIP against the three private IPv4
			// ranges: 10.x, 172.16-172.31 and 192.168. For example, 172.20 passes and 172.32 does
			// not.
			if (adam.IP[0] == 10 || (adam.IP[0] == 172 && adam.IP[1] >= 16 && adam.IP[1] <= 31) || (adam.IP[0] == 192 && adam.IP[1] == 168))
			{
				Version_L.Visible = false;
				progressBar1.Enabled = true;
				progressBar1.Visible = true;
				// The three settings go out one after another with 2000 ms each, and all three run
				// even when an earlier one fails. The result only picks the status text.
				bool B_SET_IP  = AdamSocket.SetAdamInformation(AdamInfoType.SetIp, 2000, adam);
				bool B_SET_SUBNET = AdamSocket.SetAdamInformation(AdamInfoType.SetSubnet, 2000, adam);
				bool B_SET_GATEWAY = AdamSocket.SetAdamInformation(AdamInfoType.SetGateway, 2000, adam);
				Change_P.Visible = false;
				Scan_P.Visible = true;
				listView1.Items.Clear();
				Scan_B.Enabled = false;
				Edit_B.Enabled = false;
				Monitor_B.Enabled = false;
				// Fires once after 5000 ms and starts a scan; the buttons stay disabled until that
				// scan's FindModules re-enables them.
				Pause_Timer.Enabled = true;
				if (B_SET_IP && B_SET_SUBNET && B_SET_GATEWAY)
				{
					Status_L.Text = "Status : Details Changed!  Restarting...";
					Status_L.Left = listView1.ClientSize.Width / 2 - (Status_L.Width / 2);
				}
				else
				{
					Status_L.Text = "Status : Failed to change details!  Restarting...";
					Status_L.Left = listView1.ClientSize.Width / 2 - (Status_L.Width / 2);
				}
				System.Windows.Forms.Application.DoEvents();
			}
			else
			{
				// Status_L sits on the hidden Scan_P, so the message window tells the user.
				Status_L.Text = "Status : Invalid IP Address!";
				Status_L.Left = listView1.ClientSize.Width / 2 - (Status_L.Width / 2);
				Message msg = new Message("Invalid IP Address!", "Change Error", i_message_top, i_message_left);
				msg.Show();
			}

		}//end Change_B_Click
		#endregion
        

		#region *** Monitor - RefreshDIO & Support methods ***

		/// <summary>
		/// Reads coils 1-12 into x. Each channel uses three bits (A 0-2, B 3-5, C 6-8); bit 9 is
		/// power and bit 11 controls the power strip. After the first read it retries rCount times,
		/// so up to three reads normally. Each call lights one read LED for Read_LED_Timer to grey.
		/// </summary>
		private void RefreshDIO()
		{
			//read inputs 12
			bool[] x = new bool[12];
			bool b_read_ok = adamModbus.Modbus().ReadCoilStatus(1, 12, out x);
			// if its your test system dont do all the retries because we just want to see what the error code was

			int rCount;
			if (B_TEST_SYSTEM)
				rCount = I_TEST_RETRY_COUNT;
			else
				rCount = I_RETRY_COUNT;

			while (!b_read_ok && rCount > 0)
			{
				b_read_ok = adamModbus.Modbus().ReadCoilStatus(1, 12, out x);
				rCount--;

				if ((!b_read_ok) && B_TEST_SYSTEM)
				{
					retry_L.Visible = true;
					retry_L.Text = "Retry Count: " + rCount;
					System.Windows.Forms.Application.DoEvents();
				}
				else
					retry_L.Visible = false;
			}

			if (b_read_ok)
			{
				i_fail_row_count = 0;
				i_success_count++;
				read_success_PB.BackColor = Color.SkyBlue;

				BitValue bv = Evaluate_GC_Bit(x[0]);
				A_gcstatus_E.Text = bv.Text;
				A_gcstatus_PB.BackColor = bv.Color;

				bv = Evaluate_GF_Bit(x[1]);
				A_gfstatus_E.Text = bv.Text;
				A_gfstatus_PB.BackColor = bv.Color;

				bv = Evaluate_Relay_Bit(x[2]);
				// A change counts only when the bit differs from the last good read and this is
				// not the first read after connect. Previous false, now true, gives +1.
				if ((bv.Value != b_relayA_previous) && !m_bStart)
					i_relayA_change++;

				b_relayA_previous = bv.Value;

				A_triprelay_E.Text = bv.Text;
				A_triprelay_PB.BackColor = bv.Color;

				bv = Evaluate_GC_Bit(x[3]);
				B_gcstatus_E.Text = bv.Text;
				B_gcstatus_PB.BackColor = bv.Color;

				bv = Evaluate_GF_Bit(x[4]);
				B_gfstatus_E.Text = bv.Text;
				B_gfstatus_PB.BackColor = bv.Color;

				bv = Evaluate_Relay_Bit(x[5]);
				if ((bv.Value != b_relayB_previous) && !m_bStart)
					i_relayB_change++;
				b_relayB_previous = bv.Value;

				B_triprelay_E.Text = bv.Text;
				B_triprelay_PB.BackColor = bv.Color;

				bv = Evaluate_GC_Bit(x[6]);
				C_gcstatus_E.Text = bv.Text;
				C_gcstatus_PB.BackColor = bv.Color;

				bv = Evaluate_GF_Bit(x[7]);
				C_gfstatus_E.Text = bv.Text;
				C_gfstatus_PB.BackColor = bv.Color;

				bv = Evaluate_Relay_Bit(x[8]);
				if ((bv.Value != b_relayC_previous) && !m_bStart)
					i_relayC_change++;
				b_relayC_previous = bv.Value;

				C_triprelay_E.Text = bv.Text;
				C_triprelay_PB.BackColor = bv.Color;

				// When bit 11 is false the power strip shows. The button offers the opposite of
				// the current state, and when power reads off the channel values just written are
				// blanked by NoData.
				if ((IsLowPower(x[11])) == false)
					Power_P.Visible = false;
				else
				{
					Power_P.Visible = true;
					if (IsPowerOn(x[9]) == true)
					{
						Power_L.Text = "ON";
						Power_L.ForeColor = Color.Green;
						Power_B.Text = "OFF";
					}
					else
					{
						Power_L.Text = "OFF";
						Power_L.ForeColor = Color.Red;
						Power_B.Text = "ON";

						NoData();
					}						
				}

				if (B_TEST_SYSTEM)
				{
					A_triprelay_PB.Text = Convert.ToString(i_relayA_change);
					B_triprelay_PB.Text = Convert.ToString(i_relayB_change);
					C_triprelay_PB.Text = Convert.ToString(i_relayC_change);
				}

				// Cleared only on a good read, so the relay baseline comes from the first read
				// that succeeds.
				m_bStart = false;
			}//end if true

			else
			{
				// The placeholders replace the channel and power values. adamModbus is then
				// reopened so the next tick starts on a new connection.
				read_failure_PB.BackColor = Color.SkyBlue;
				NoData();
				Power_L.Text = "- - - - -";
				i_fail_count++;
				i_fail_row_count++;

				adamModbus.Disconnect();

				adamModbus.Connect(m_szIP, ProtocolType.Tcp, m_iPort);

			}//end else
			success_count_L.Text = Convert.ToString(i_success_count);
			fail_count_L.Text = Convert.ToString(i_fail_count);
			Read_LED_Timer.Enabled = true;

		}//end RefreshDIO Method

		/// <summary>
		/// Shows the placeholder text and grey on all nine value and indicator pairs; Power_L is
		/// left to the caller.
		/// </summary>
		private void NoData()
		{
			string msg = "- - - - -";
			Color clr = Color.Gray;

			A_gcstatus_E.Text = msg;
			A_gfstatus_E.Text = msg;
			A_triprelay_E.Text = msg;

			A_gcstatus_PB.BackColor = clr;
			A_gfstatus_PB.BackColor = clr;
			A_triprelay_PB.BackColor = clr;

			B_gcstatus_E.Text = msg;
			B_gfstatus_E.Text = msg;
			B_triprelay_E.Text = msg;

			B_gcstatus_PB.BackColor = clr;
			B_gfstatus_PB.BackColor = clr;
			B_triprelay_PB.BackColor = clr;

			C_gcstatus_E.Text = msg;
			C_gfstatus_E.Text = msg;
			C_triprelay_E.Text = msg;

			C_gcstatus_PB.BackColor = clr;
			C_gfstatus_PB.BackColor = clr;
			C_triprelay_PB.BackColor = clr;

		}//end NoData

		/// <summary>
		/// Stops polling before Disconnect so no read starts while the connection closes.
		/// </summary>
		private void Main_F_FormClosing(object sender, FormClosingEventArgs e)
		{
			Read_Timer.Enabled = false;
			Disconnect();
		}//end Main_F_FormClosing


		/// <summary>
		/// True maps to the red NOT VALID side. Value keeps the raw bit for the relay change
		/// counters.
		/// </summary>
		private BitValue Evaluate_GC_Bit(bool x)
		{
			BitValue b;

			if (true == x)
			{
				b.Text = "NOT VALID";
				b.Color = Color.Red;
			}
			else
			{
				b.Text = "VALID";
				b.Color = Color.Lime;
			}
			b.Value = x;

			return b;

		}//end Evaluate_GC_Bit
		/// <summary>
		/// True maps to TRIP in red, false to NO TRIP in lime.
		/// </summary>
		private BitValue Evaluate_GF_Bit(bool x)
		{
			BitValue b;

			if (true == x)
			{
				b.Text = "TRIP";
				b.Color = Color.Red;
			}
			else
			{
				b.Text = "NO TRIP";
				b.Color = Color.Lime;
			}
			b.Value = x;
			return b;
		}//end Evaluate_GF_Bit
		/// <summary>
		/// True maps to NOT ENERGIZED in grey, false to ENERGIZED in orange.
		/// </summary>
		private BitValue Evaluate_Relay_Bit(bool x)
		{
			BitValue b;

			if (true == x)
			{
				b.Text = "NOT ENERGIZED";
				b.Color = Color.Gray;
			}
			else
			{
				b.Text = "ENERGIZED";
				b.Color = Color.Orange;
			}
			b.Value = x;
			return b;
		}//end Evaluate_Relay_Bit

		#endregion

		/// <summary>
		/// Stops polling and aborts the power and reset threads. It then clears coil 18 on a fresh
		/// thread, waiting at most until Clear_Timer_Tick aborts it after 2000 ms. Last it closes
		/// adamModbus and returns to the scan view.
		/// </summary>
		private void Disconnect()
		{
			Read_Timer.Enabled = false;
			if (power_Thread != null && power_Thread.IsAlive)
				power_Thread.Abort();
			if (reset_Thread != null && reset_Thread.IsAlive)
				reset_Thread.Abort();
			if (clear_reset_Thread != null && clear_reset_Thread.IsAlive)
				clear_reset_Thread.Abort();
			clear_reset_Thread = new System.Threading.Thread(new ThreadStart(Clear_Reset));
			clear_reset_Thread.Start();
			Clear_Timer.Enabled = true;
			while (clear_reset_Thread.IsAlive)
				System.Windows.Forms.Application.DoEvents();
			// The timer is stopped once the clear thread has ended, so a later tick cannot abort
			// the clear thread started by the next connect.
			Clear_Timer.Enabled = false;
			if (clear_reset_Thread != null && clear_reset_Thread.IsAlive)
				clear_reset_Thread.Abort();

			if (adam_list_Thread != null && adam_list_Thread .IsAlive )
				adam_list_Thread.Abort();
			adamModbus.Disconnect();
			Scan_P.Visible = true;
			Monitor_P.Visible = false;

		}//end Disconnect

		private void Disconnect_B_Click(object sender, EventArgs e)
		{
			Disconnect();

		}//end Disconnect_B_Click

		private void Exit_B_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Pause_Timer_Tick(object sender, EventArgs e)
		{
			Pause_Timer.Enabled = false;
			Start_Scan();
		}

		/// <summary>
		/// Set by Power_B_Click before the power thread starts, and read by Power_Change and
		/// Power_Failed.
		/// </summary>
		static bool b_power_on;
		private bool IsPowerOn(bool x)
		{
			if (true == x )
				return true ;
			else
				return false ;

		}//end IsPowerOn(bool x)
		/// <summary>
		/// Returns the inverse of the bit, so bit 11 false means true here.
		/// </summary>
		private bool IsLowPower(bool x)
		{
			if (true == x)
				return false;
			else
				return true ;
		}//end IsLowPower

		/// <summary>
		/// The caption sets the direction, so "ON" requests power up. It blinks the indicators,
		/// runs Power_Change and pumps messages until it ends. Power_Change_Timer gives up after
		/// 40000 ms.
		/// </summary>
		private void Power_B_Click(object sender, EventArgs e)
		{
			Power_L.Visible = false;
			Power_B.Visible = false;
			Remote_Reset_B.Enabled = false;

			power_green_PB.Visible = true;
			Power_Timer.Enabled = true;

			if (Power_B.Text == "ON")
			{
				b_power_on = true;
				power_change_L.Text = "Waiting for Power UP";
			}
			else
			{
				b_power_on = false;
				power_change_L.Text = "Waiting for Power DOWN";
			}
			power_change_L.Visible = true;

			// Repaints the waiting state before the thread starts.
			System.Windows.Forms.Application.DoEvents();

			if (power_Thread != null && power_Thread.IsAlive)
				power_Thread.Abort();
			power_Thread = new System.Threading.Thread(new ThreadStart(Power_Change));
			power_Thread.Start();
			Power_Change_Timer.Enabled = true;
			while (power_Thread.IsAlive)
				System.Windows.Forms.Application.DoEvents();
			Power_Change_Timer.Enabled = false;
			// The thread leaves its result in the static flag. It is shown here and cleared so the
			// next change starts clean.
			if (B_POWER_ERROR)
			{
				Message msg = new Message(S_POWER_ERROR, "Power Error", i_message_top, i_message_left);
				msg.Show();
				B_POWER_ERROR = false;
			}
			Remote_Reset_B.Enabled = true;
			Power_Timer.Enabled = false;
			Power_L.Visible = true;
			Power_B.Visible = true;
			power_green_PB.Visible = false;
			power_red_PB.Visible = false;
			power_change_L.Visible = false;
		}

		/// <summary>
		/// Swaps the red and green indicators on each 500 ms tick while a power change is pending.
		/// </summary>
		private void Power_Timer_Tick(object sender, EventArgs e)
		{
			if (power_green_PB.Visible)
			{
				power_red_PB.Visible = true;
				power_green_PB.Visible = false;
			}
			else
			{
				power_red_PB.Visible = false;
				power_green_PB.Visible = true;
			}
		}//end Power_Timer_Tick

		/// <summary>
		/// Greys both read LEDs one tick after RefreshDIO lit one, then stops itself.
		/// </summary>
		private void Read_LED_Timer_Tick(object sender, EventArgs e)
		{
			read_success_PB.BackColor = Color.Gray;
			read_failure_PB.BackColor = Color.Gray;
			Read_LED_Timer.Enabled = false;
		}//end Read_LED_Timer_Tick

		private void listView1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
			// Each column is held to the width set by Resize_Scan_Panel, and e.Cancel stops the
			// drag from changing it.
			switch(e.ColumnIndex)
			{
				case 0 :
					e.NewWidth = 100;
					break;
				case 1 :
					e.NewWidth = 150;
					break;
				case 2 :
					e.NewWidth = 150;
					break;
				case 3 :
					e.NewWidth = listView1.ClientSize.Width - 100 - 150 - 150 - 10;
					break;
				case 4 :
					e.NewWidth = 10;
					break;
			}

			//disables the modification of the column width
			e.Cancel = true;
		}//end listView1_ColumnWidthChanging

		private void Help_B_Click(object sender, EventArgs e)
		{
			string s_path;
			// Opens index.htm in the executable's folder with the shell's default handler.
			string formName = "\\index.htm";
			s_path = System.Windows.Forms.Application.ExecutablePath;
			s_path = s_path.Substring(0, s_path.LastIndexOf("\\"));
			formName = s_path + formName;

			System.Diagnostics.Process proc = new System.Diagnostics.Process();
			proc.StartInfo.FileName = formName;
			proc.StartInfo.UseShellExecute = true ;
			proc.Start();

		}//end Help_B_Click

		private void Remote_Reset_B_Click(object sender, EventArgs e)
		{
			Remote_Reset_B.Enabled = false;
			if (reset_Thread != null && reset_Thread.IsAlive)
				reset_Thread.Abort();
			reset_Thread = new System.Threading.Thread(new ThreadStart(Remote_Reset));
			// Power_B is disabled during a reset, and Remote_Reset_B is disabled during a power
			// change, so only one of the two runs at a time. Read_Timer stops while the reset
			// thread uses adamModbus, and starts again unless Disconnect ran meanwhile.
			Power_B.Enabled = false;
			Read_Timer.Enabled = false;
			reset_Thread.Start();
			while (reset_Thread.IsAlive)
				System.Windows.Forms.Application.DoEvents();
			Read_Timer.Enabled = Monitor_P.Visible;
			Power_B.Enabled = true;
			// The reset thread reports only through the static flag, which is cleared once the
			// message is shown.
			if (B_RESET_ERROR)
			{
				Message msg = new Message(S_RESET_ERROR, "Reset Error", i_message_top, i_message_left);
				msg.Show();
				B_RESET_ERROR = false;
			}
			Remote_Reset_B.Enabled = true;

		}//end Remote_Reset_B_Click

		/// <summary>
		/// Returns whether monitoring started; Read_Timer_Tick falls back to a scan when it is
		/// false. The module comes from the focused row, and only the two known device names are
		/// accepted. For the first name, B and C are hidden and A is centred.
		/// </summary>
		bool Connect_To_Module()
		{
			bool b_result = false;
			NoData();
			i_fail_row_count = 0;
			// Counters display as they stand: Monitor_B_Click zeroes them first, while a reconnect
			// from Read_Timer_Tick keeps them.
			success_count_L.Text = Convert.ToString(i_success_count);
			fail_count_L.Text = Convert.ToString(i_fail_count);
			
			if (listView1.SelectedItems.Count <= 0 || listView1.FocusedItem.Index < 0)
				return b_result;//end if
			Power_P.Visible = false;

			AdamInformation adam;
			adam = (AdamInformation)adamList[listView1.FocusedItem.Index];
			m_szIP = adam.IP[0] + "." + adam.IP[1] + "." + adam.IP[2] + "." + adam.IP[3];
			if (adam.DeviceName == "SE-135" || adam.DeviceName == "SE-145")
			{
				if (adam.DeviceName == "SE-135")
				{
					B_GB.Visible = false;
					C_GB.Visible = false;
					A_GB.Left = Monitor_P.Width / 2 - A_GB.Width / 2 ;
					A_GB.Text = "";
				}
				else
				{
					B_GB.Visible = true;
					C_GB.Visible = true;
					A_GB.Left = margin;
					A_GB.Text = "Channel A";
				}

				// Allow for more than 1 attempt to connect to the module
				bool B_CONNECT_TO_MODULE;

				// First attempt plus rCount retries, so up to three normally and one in test mode.
				B_CONNECT_TO_MODULE = adamModbus.Connect(m_szIP, ProtocolType.Tcp, m_iPort);
				int rCount;
				if (B_TEST_SYSTEM == true)
					rCount = I_TEST_RETRY_COUNT;
				else
					rCount = I_RETRY_COUNT;

				while (!B_CONNECT_TO_MODULE && rCount > 0)
				{
					B_CONNECT_TO_MODULE = adamModbus.Connect(m_szIP, ProtocolType.Tcp, m_iPort);
					rCount--;
				}//end while

				if (B_CONNECT_TO_MODULE)
				{
					if (clear_reset_Thread != null && clear_reset_Thread.IsAlive)
						clear_reset_Thread.Abort();
					// The coil clear runs in the background and is not awaited here; Disconnect
					// aborts it if it is still running.
					clear_reset_Thread = new System.Threading.Thread(new ThreadStart(Clear_Reset));
					clear_reset_Thread.Start();
					Connected_IPAddress_L.Visible = true;
					Connected_IPAddress_L.Text = "Connected To : " + m_szIP;
					if (adam.Description.Length > 0)
						Connected_IPAddress_L.Text += " - " + adam.Description;
					Scan_P.Visible = false;
					Monitor_P.Visible = true;
					Read_Timer.Enabled = true;
					m_bStart = true;
					b_result = true;
				}//end if
				else
				{
					Message msg = new Message("Connect to " + m_szIP + " failed. \n Ensure that it is available to your network.", "Connection Error", i_message_top, i_message_left);
					msg.Show();
					b_result = false;
				}//end else
			}//end if
			else
			{
				Message msg = new Message("The unit at " + m_szIP + " is not identified\nas a SE-135 or SE-145.", "Connection Error", i_message_top, i_message_left);
				msg.Show();
				b_result = false;
			}//end else

			return b_result;
		}//end Connect_To_Module

		private void Monitor_B_Click(object sender, EventArgs e)
		{
			// A session started from the button counts from zero; reconnects from Read_Timer_Tick
			// bypass this method and keep the counts.
			i_relayA_change = 0;
			i_relayB_change = 0;
			i_relayC_change = 0;
			i_success_count = 0;
			i_fail_count = 0;

			Connect_To_Module();

		}//end Monitor_B_Click

		private void Cancel_B_Click(object sender, EventArgs e)
		{
			Change_P.Visible = false;
			Scan_P.Visible = true;
		}

		private void Main_F_Move(object sender, EventArgs e)
		{
			// Keeps Message windows centred on the form.
			i_message_left = this.Left + this.Width / 2;
			i_message_top = this.Top + this.Height / 2;
		}//end Main_F_Move


		private void Main_F_Shown(object sender, EventArgs e)
		{
			Start_Scan();
		}

		/// <summary>
		/// The timer is off during RefreshDIO so ticks cannot pile up while it pumps messages. It
		/// restarts only while the failure streak is 10 or less. On the 11th failure in a row it
		/// disconnects and reconnects, and a failed reconnect starts a new scan.
		/// </summary>
		private void Read_Timer_Tick(object sender, EventArgs e)
		{
			Read_Timer.Enabled = false;
			RefreshDIO();

			if (i_fail_row_count > 10)
			{
				Disconnect();
				if (!Connect_To_Module())
				{
					Start_Scan();
				}
			}//end if
			else
			{
				Read_Timer.Enabled = true;
			}//end else
		}//end Read_Timer_Tick

		private void Clear_Timer_Tick(object sender, EventArgs e)
		{
			// Ticks only while Disconnect waits for the clear thread; the abort ends that wait.
			clear_reset_Thread.Abort();
		}//end Clear_Timer_Tick

		private void Power_Change_Timer_Tick(object sender, EventArgs e)
		{
			// Stops itself so it fires once per power change. An abort here also counts as a power
			// error, with the thread's own message for the requested direction.
			Power_Change_Timer.Enabled = false;
			if (power_Thread != null && power_Thread.IsAlive)
				power_Thread.Abort();
			Power_Failed();
		}//end Power_Change_Timer_Tick

		private void se_145_RB_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons raise this handler. When se_135_RB is checked, se_145_RB is
			// cleared; otherwise se_135_RB is cleared.
			if (se_135_RB.Checked == true)
				se_145_RB.Checked = false;
			else
				se_135_RB.Checked = false;
		}//end se_145_RB_CheckedChanged

		/// <summary>
		/// Result of the Evaluate methods: the raw bit, its display text and its indicator colour.
		/// </summary>
		private struct BitValue
		{
			public bool Value;
			public string Text;
			public Color Color;
		}//end BitValue

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the designer layout, which the constructor then repositions. It sets the timer
		/// intervals (Pause 5000, Read 1000, Power and LED 500, Clear 2000, Power_Change 40000) and
		/// wires all twelve address boxes to the ip0 handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_F));
			this.listView1 = new System.Windows.Forms.ListView();
			this.ModelName = new System.Windows.Forms.ColumnHeader();
			this.IPAddress = new System.Windows.Forms.ColumnHeader();
			this.macid = new System.Windows.Forms.ColumnHeader();
			this.Description = new System.Windows.Forms.ColumnHeader();
			this.Scan_B = new System.Windows.Forms.Button();
			this.Change_P = new System.Windows.Forms.Panel();
			this.unit_type_L = new System.Windows.Forms.Label();
			this.se_135_RB = new System.Windows.Forms.RadioButton();
			this.se_145_RB = new System.Windows.Forms.RadioButton();
			this.computer_IP_L = new System.Windows.Forms.Label();
			this.current_IP_L = new System.Windows.Forms.Label();
			this.Cancel_B = new System.Windows.Forms.Button();
			this.desc_L = new System.Windows.Forms.Label();
			this.change_description_E = new System.Windows.Forms.TextBox();
			this.Change_B = new System.Windows.Forms.Button();
			this.gw_L = new System.Windows.Forms.Label();
			this.sm_L = new System.Windows.Forms.Label();
			this.ip_L = new System.Windows.Forms.Label();
			this.g3 = new System.Windows.Forms.TextBox();
			this.g2 = new System.Windows.Forms.TextBox();
			this.g1 = new System.Windows.Forms.TextBox();
			this.g0 = new System.Windows.Forms.TextBox();
			this.sm3 = new System.Windows.Forms.TextBox();
			this.sm2 = new System.Windows.Forms.TextBox();
			this.sm1 = new System.Windows.Forms.TextBox();
			this.sm0 = new System.Windows.Forms.TextBox();
			this.ip3 = new System.Windows.Forms.TextBox();
			this.ip2 = new System.Windows.Forms.TextBox();
			this.ip1 = new System.Windows.Forms.TextBox();
			this.ip0 = new System.Windows.Forms.TextBox();
			this.Edit_B = new System.Windows.Forms.Button();
			this.Status_L = new System.Windows.Forms.Label();
			this.Scan_P = new System.Windows.Forms.Panel();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.Exit_B = new System.Windows.Forms.Button();
			this.PC_IPAddress_L = new System.Windows.Forms.Label();
			this.Monitor_B = new System.Windows.Forms.Button();
			this.Pause_Timer = new System.Windows.Forms.Timer(this.components);
			this.Read_Timer = new System.Windows.Forms.Timer(this.components);
			this.Connected_IPAddress_L = new System.Windows.Forms.Label();
			this.Power_Timer = new System.Windows.Forms.Timer(this.components);
			this.Read_LED_Timer = new System.Windows.Forms.Timer(this.components);
			this.Version_L = new System.Windows.Forms.Label();
			this.Help_B = new System.Windows.Forms.Button();
			this.Monitor_P = new System.Windows.Forms.Panel();
			this.retry_L = new System.Windows.Forms.Label();
			this.status_P = new System.Windows.Forms.Panel();
			this.fail_P = new System.Windows.Forms.Panel();
			this.fail_count_L = new System.Windows.Forms.Label();
			this.read_failure_L = new System.Windows.Forms.Label();
			this.read_failure_PB = new System.Windows.Forms.PictureBox();
			this.success_P = new System.Windows.Forms.Panel();
			this.success_count_L = new System.Windows.Forms.Label();
			this.read_success_L = new System.Windows.Forms.Label();
			this.read_success_PB = new System.Windows.Forms.PictureBox();
			this.Power_P = new System.Windows.Forms.Panel();
			this.power_green_PB = new System.Windows.Forms.PictureBox();
			this.power_red_PB = new System.Windows.Forms.PictureBox();
			this.Power_B = new System.Windows.Forms.Button();
			this.Power_L = new System.Windows.Forms.Label();
			this.power1_L = new System.Windows.Forms.Label();
			this.power_change_L = new System.Windows.Forms.Label();
			this.Remote_Reset_B = new System.Windows.Forms.Button();
			this.Disconnect_B = new System.Windows.Forms.Button();
			this.B_GB = new System.Windows.Forms.GroupBox();
			this.B_triprelay_PB = new System.Windows.Forms.Label();
			this.B_gfstatus_PB = new System.Windows.Forms.Label();
			this.B_gcstatus_PB = new System.Windows.Forms.Label();
			this.B_triprelay_E = new System.Windows.Forms.Label();
			this.B_gfstatus_E = new System.Windows.Forms.Label();
			this.B_gcstatus_E = new System.Windows.Forms.Label();
			this.B_triprelay_L = new System.Windows.Forms.Label();
			this.B_gfstatus_L = new System.Windows.Forms.Label();
			this.B_gcstatus_L = new System.Windows.Forms.Label();
			this.A_GB = new System.Windows.Forms.GroupBox();
			this.A_triprelay_PB = new System.Windows.Forms.Label();
			this.A_gfstatus_PB = new System.Windows.Forms.Label();
			this.A_gcstatus_PB = new System.Windows.Forms.Label();
			this.A_triprelay_E = new System.Windows.Forms.Label();
			this.A_gfstatus_E = new System.Windows.Forms.Label();
			this.A_gcstatus_E = new System.Windows.Forms.Label();
			this.A_triprelay_L = new System.Windows.Forms.Label();
			this.A_gfstatus_L = new System.Windows.Forms.Label();
			this.A_gcstatus_L = new System.Windows.Forms.Label();
			this.C_GB = new System.Windows.Forms.GroupBox();
			this.C_triprelay_PB = new System.Windows.Forms.Label();
			this.C_gfstatus_PB = new System.Windows.Forms.Label();
			this.C_gcstatus_PB = new System.Windows.Forms.Label();
			this.C_triprelay_E = new System.Windows.Forms.Label();
			this.C_gfstatus_E = new System.Windows.Forms.Label();
			this.C_gcstatus_E = new System.Windows.Forms.Label();
			this.C_triprelay_L = new System.Windows.Forms.Label();
			this.C_gfstatus_L = new System.Windows.Forms.Label();
			this.C_gcstatus_L = new System.Windows.Forms.Label();
			this.Clear_Timer = new System.Windows.Forms.Timer(this.components);
			this.Power_Change_Timer = new System.Windows.Forms.Timer(this.components);
			this.Change_P.SuspendLayout();
			this.Scan_P.SuspendLayout();
			this.Monitor_P.SuspendLayout();
			this.status_P.SuspendLayout();
			this.fail_P.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.read_failure_PB)).BeginInit();
			this.success_P.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.read_success_PB)).BeginInit();
			this.Power_P.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.power_green_PB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.power_red_PB)).BeginInit();
			this.B_GB.SuspendLayout();
			this.A_GB.SuspendLayout();
			this.C_GB.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.BackColor = System.Drawing.Color.White;
			this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.ModelName,
				this.IPAddress,
				this.macid,
				this.Description});
			this.listView1.FullRowSelect = true;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(2, 30);
			this.listView1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(689, 117);
			this.listView1.TabIndex = 0;
			this.listView1.TabStop = false;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView1_ColumnWidthChanging);
			// 
			// ModelName
			// 
			this.ModelName.Text = "Name";
			// 
			// IPAddress
			// 
			this.IPAddress.Text = "IP Address";
			this.IPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// macid
			// 
			this.macid.Text = "MAC ID";
			this.macid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Description
			// 
			this.Description.Text = "Description";
			this.Description.Width = 480;
			// 
			// Scan_B
			// 
			this.Scan_B.AutoSize = true;
			this.Scan_B.Location = new System.Drawing.Point(128, 155);
			this.Scan_B.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Scan_B.Name = "Scan_B";
			this.Scan_B.Size = new System.Drawing.Size(101, 23);
			this.Scan_B.TabIndex = 1;
			this.Scan_B.TabStop = false;
			this.Scan_B.Text = "Scan";
			this.Scan_B.UseVisualStyleBackColor = true;
			this.Scan_B.Click += new System.EventHandler(this.Scan_B_Click);
			// 
			// Change_P
			// 
			this.Change_P.AutoSize = true;
			this.Change_P.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Change_P.Controls.Add(this.unit_type_L);
			this.Change_P.Controls.Add(this.se_135_RB);
			this.Change_P.Controls.Add(this.se_145_RB);
			this.Change_P.Controls.Add(this.computer_IP_L);
			this.Change_P.Controls.Add(this.current_IP_L);
			this.Change_P.Controls.Add(this.Cancel_B);
			this.Change_P.Controls.Add(this.desc_L);
			this.Change_P.Controls.Add(this.change_description_E);
			this.Change_P.Controls.Add(this.Change_B);
			this.Change_P.Controls.Add(this.gw_L);
			this.Change_P.Controls.Add(this.sm_L);
			this.Change_P.Controls.Add(this.ip_L);
			this.Change_P.Controls.Add(this.g3);
			this.Change_P.Controls.Add(this.g2);
			this.Change_P.Controls.Add(this.g1);
			this.Change_P.Controls.Add(this.g0);
			this.Change_P.Controls.Add(this.sm3);
			this.Change_P.Controls.Add(this.sm2);
			this.Change_P.Controls.Add(this.sm1);
			this.Change_P.Controls.Add(this.sm0);
			this.Change_P.Controls.Add(this.ip3);
			this.Change_P.Controls.Add(this.ip2);
			this.Change_P.Controls.Add(this.ip1);
			this.Change_P.Controls.Add(this.ip0);
			this.Change_P.Location = new System.Drawing.Point(0, 0);
			this.Change_P.Margin = new System.Windows.Forms.Padding(2);
			this.Change_P.Name = "Change_P";
			this.Change_P.Size = new System.Drawing.Size(376, 231);
			this.Change_P.TabIndex = 7;
			// 
			// unit_type_L
			// 
			this.unit_type_L.AutoSize = true;
			this.unit_type_L.Location = new System.Drawing.Point(10, 180);
			this.unit_type_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.unit_type_L.Name = "unit_type_L";
			this.unit_type_L.Size = new System.Drawing.Size(63, 13);
			this.unit_type_L.TabIndex = 25;
			this.unit_type_L.Text = "Set Unit As:";
			// 
			// se_135_RB
			// 
			this.se_135_RB.AutoSize = true;
			this.se_135_RB.Checked = true;
			this.se_135_RB.Location = new System.Drawing.Point(138, 178);
			this.se_135_RB.Name = "se_135_RB";
			this.se_135_RB.Size = new System.Drawing.Size(60, 17);
			this.se_135_RB.TabIndex = 24;
			this.se_135_RB.TabStop = true;
			this.se_135_RB.Text = "SE-135";
			this.se_135_RB.UseVisualStyleBackColor = true;
			this.se_135_RB.CheckedChanged += new System.EventHandler(this.se_145_RB_CheckedChanged);
			// 
			// se_145_RB
			// 
			this.se_145_RB.AutoSize = true;
			this.se_145_RB.Location = new System.Drawing.Point(209, 178);
			this.se_145_RB.Name = "se_145_RB";
			this.se_145_RB.Size = new System.Drawing.Size(60, 17);
			this.se_145_RB.TabIndex = 23;
			this.se_145_RB.Text = "SE-145";
			this.se_145_RB.UseVisualStyleBackColor = true;
			this.se_145_RB.CheckedChanged += new System.EventHandler(this.se_145_RB_CheckedChanged);
			// 
			// computer_IP_L
			// 
			this.computer_IP_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.computer_IP_L.Location = new System.Drawing.Point(10, 5);
			this.computer_IP_L.Name = "computer_IP_L";
			this.computer_IP_L.Size = new System.Drawing.Size(125, 13);
			this.computer_IP_L.TabIndex = 22;
			this.computer_IP_L.Text = "Computer IP Address";
			this.computer_IP_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// current_IP_L
			// 
			this.current_IP_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.current_IP_L.Location = new System.Drawing.Point(10, 30);
			this.current_IP_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.current_IP_L.Name = "current_IP_L";
			this.current_IP_L.Size = new System.Drawing.Size(169, 13);
			this.current_IP_L.TabIndex = 21;
			this.current_IP_L.Text = "Selected IP : xxx.xxx.xxx.xxx";
			this.current_IP_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cancel_B
			// 
			this.Cancel_B.AutoSize = true;
			this.Cancel_B.Location = new System.Drawing.Point(281, 201);
			this.Cancel_B.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Cancel_B.Name = "Cancel_B";
			this.Cancel_B.Size = new System.Drawing.Size(74, 23);
			this.Cancel_B.TabIndex = 15;
			this.Cancel_B.Text = "Cancel";
			this.Cancel_B.UseVisualStyleBackColor = true;
			this.Cancel_B.Click += new System.EventHandler(this.Cancel_B_Click);
			// 
			// desc_L
			// 
			this.desc_L.AutoSize = true;
			this.desc_L.Location = new System.Drawing.Point(10, 150);
			this.desc_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.desc_L.Name = "desc_L";
			this.desc_L.Size = new System.Drawing.Size(60, 13);
			this.desc_L.TabIndex = 18;
			this.desc_L.Text = "Description";
			// 
			// change_description_E
			// 
			this.change_description_E.Location = new System.Drawing.Point(138, 148);
			this.change_description_E.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.change_description_E.MaxLength = 120;
			this.change_description_E.Name = "change_description_E";
			this.change_description_E.Size = new System.Drawing.Size(219, 20);
			this.change_description_E.TabIndex = 13;
			// 
			// Change_B
			// 
			this.Change_B.AutoSize = true;
			this.Change_B.Location = new System.Drawing.Point(138, 201);
			this.Change_B.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Change_B.Name = "Change_B";
			this.Change_B.Size = new System.Drawing.Size(74, 23);
			this.Change_B.TabIndex = 14;
			this.Change_B.Text = "Apply";
			this.Change_B.UseVisualStyleBackColor = true;
			this.Change_B.Click += new System.EventHandler(this.Change_B_Click);
			// 
			// gw_L
			// 
			this.gw_L.AutoSize = true;
			this.gw_L.Location = new System.Drawing.Point(10, 120);
			this.gw_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.gw_L.Name = "gw_L";
			this.gw_L.Size = new System.Drawing.Size(49, 13);
			this.gw_L.TabIndex = 15;
			this.gw_L.Text = "Gateway";
			// 
			// sm_L
			// 
			this.sm_L.AutoSize = true;
			this.sm_L.Location = new System.Drawing.Point(10, 90);
			this.sm_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.sm_L.Name = "sm_L";
			this.sm_L.Size = new System.Drawing.Size(70, 13);
			this.sm_L.TabIndex = 14;
			this.sm_L.Text = "Subnet Mask";
			// 
			// ip_L
			// 
			this.ip_L.AutoSize = true;
			this.ip_L.Location = new System.Drawing.Point(10, 60);
			this.ip_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.ip_L.Name = "ip_L";
			this.ip_L.Size = new System.Drawing.Size(58, 13);
			this.ip_L.TabIndex = 13;
			this.ip_L.Text = "IP Address";
			// 
			// g3
			// 
			this.g3.Location = new System.Drawing.Point(306, 118);
			this.g3.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.g3.Name = "g3";
			this.g3.Size = new System.Drawing.Size(51, 20);
			this.g3.TabIndex = 12;
			this.g3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.g3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.g3.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// g2
			// 
			this.g2.Location = new System.Drawing.Point(251, 118);
			this.g2.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.g2.Name = "g2";
			this.g2.Size = new System.Drawing.Size(51, 20);
			this.g2.TabIndex = 11;
			this.g2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.g2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.g2.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// g1
			// 
			this.g1.Location = new System.Drawing.Point(194, 118);
			this.g1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.g1.Name = "g1";
			this.g1.Size = new System.Drawing.Size(51, 20);
			this.g1.TabIndex = 10;
			this.g1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.g1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.g1.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// g0
			// 
			this.g0.Location = new System.Drawing.Point(138, 118);
			this.g0.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.g0.Name = "g0";
			this.g0.Size = new System.Drawing.Size(51, 20);
			this.g0.TabIndex = 9;
			this.g0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.g0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.g0.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// sm3
			// 
			this.sm3.Location = new System.Drawing.Point(306, 88);
			this.sm3.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.sm3.Name = "sm3";
			this.sm3.Size = new System.Drawing.Size(51, 20);
			this.sm3.TabIndex = 8;
			this.sm3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.sm3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.sm3.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// sm2
			// 
			this.sm2.Location = new System.Drawing.Point(251, 88);
			this.sm2.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.sm2.Name = "sm2";
			this.sm2.Size = new System.Drawing.Size(51, 20);
			this.sm2.TabIndex = 7;
			this.sm2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.sm2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.sm2.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// sm1
			// 
			this.sm1.Location = new System.Drawing.Point(194, 88);
			this.sm1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.sm1.Name = "sm1";
			this.sm1.Size = new System.Drawing.Size(51, 20);
			this.sm1.TabIndex = 6;
			this.sm1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.sm1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.sm1.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// sm0
			// 
			this.sm0.Location = new System.Drawing.Point(138, 88);
			this.sm0.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.sm0.Name = "sm0";
			this.sm0.Size = new System.Drawing.Size(51, 20);
			this.sm0.TabIndex = 5;
			this.sm0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.sm0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.sm0.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// ip3
			// 
			this.ip3.Location = new System.Drawing.Point(306, 58);
			this.ip3.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.ip3.Name = "ip3";
			this.ip3.Size = new System.Drawing.Size(51, 20);
			this.ip3.TabIndex = 4;
			this.ip3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.ip3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.ip3.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// ip2
			// 
			this.ip2.Location = new System.Drawing.Point(251, 58);
			this.ip2.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.ip2.Name = "ip2";
			this.ip2.Size = new System.Drawing.Size(51, 20);
			this.ip2.TabIndex = 3;
			this.ip2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.ip2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.ip2.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// ip1
			// 
			this.ip1.Location = new System.Drawing.Point(194, 58);
			this.ip1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.ip1.Name = "ip1";
			this.ip1.Size = new System.Drawing.Size(51, 20);
			this.ip1.TabIndex = 2;
			this.ip1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.ip1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.ip1.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// ip0
			// 
			this.ip0.Location = new System.Drawing.Point(138, 58);
			this.ip0.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.ip0.Name = "ip0";
			this.ip0.Size = new System.Drawing.Size(51, 20);
			this.ip0.TabIndex = 1;
			this.ip0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ip0_KeyUp);
			this.ip0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip0_KeyPress);
			this.ip0.Enter += new System.EventHandler(this.ip0_Enter);
			// 
			// Edit_B
			// 
			this.Edit_B.AutoSize = true;
			this.Edit_B.Location = new System.Drawing.Point(255, 155);
			this.Edit_B.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Edit_B.Name = "Edit_B";
			this.Edit_B.Size = new System.Drawing.Size(101, 23);
			this.Edit_B.TabIndex = 2;
			this.Edit_B.Text = "Edit";
			this.Edit_B.UseVisualStyleBackColor = true;
			this.Edit_B.Click += new System.EventHandler(this.Edit_B_Click);
			// 
			// Status_L
			// 
			this.Status_L.AutoSize = true;
			this.Status_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_L.Location = new System.Drawing.Point(316, 188);
			this.Status_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Status_L.Name = "Status_L";
			this.Status_L.Size = new System.Drawing.Size(41, 13);
			this.Status_L.TabIndex = 9;
			this.Status_L.Text = "label1";
			// 
			// Scan_P
			// 
			this.Scan_P.Controls.Add(this.progressBar1);
			this.Scan_P.Controls.Add(this.Exit_B);
			this.Scan_P.Controls.Add(this.listView1);
			this.Scan_P.Controls.Add(this.Scan_B);
			this.Scan_P.Controls.Add(this.PC_IPAddress_L);
			this.Scan_P.Controls.Add(this.Monitor_B);
			this.Scan_P.Controls.Add(this.Edit_B);
			this.Scan_P.Controls.Add(this.Status_L);
			this.Scan_P.Location = new System.Drawing.Point(0, 0);
			this.Scan_P.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Scan_P.Name = "Scan_P";
			this.Scan_P.Size = new System.Drawing.Size(707, 229);
			this.Scan_P.TabIndex = 10;
			// 
			// progressBar1
			// 
			this.progressBar1.BackColor = System.Drawing.Color.Silver;
			this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressBar1.Enabled = false;
			this.progressBar1.ForeColor = System.Drawing.Color.DodgerBlue;
			this.progressBar1.Location = new System.Drawing.Point(0, 209);
			this.progressBar1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.progressBar1.MarqueeAnimationSpeed = 10;
			this.progressBar1.Maximum = 1000;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(707, 20);
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar1.TabIndex = 11;
			// 
			// Exit_B
			// 
			this.Exit_B.AutoSize = true;
			this.Exit_B.Location = new System.Drawing.Point(508, 155);
			this.Exit_B.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Exit_B.Name = "Exit_B";
			this.Exit_B.Size = new System.Drawing.Size(101, 23);
			this.Exit_B.TabIndex = 4;
			this.Exit_B.Text = "Exit";
			this.Exit_B.UseVisualStyleBackColor = true;
			this.Exit_B.Click += new System.EventHandler(this.Exit_B_Click);
			// 
			// PC_IPAddress_L
			// 
			this.PC_IPAddress_L.AutoSize = true;
			this.PC_IPAddress_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PC_IPAddress_L.Location = new System.Drawing.Point(16, 10);
			this.PC_IPAddress_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.PC_IPAddress_L.Name = "PC_IPAddress_L";
			this.PC_IPAddress_L.Size = new System.Drawing.Size(150, 13);
			this.PC_IPAddress_L.TabIndex = 16;
			this.PC_IPAddress_L.Text = "Computer IP Addresses : ";
			// 
			// Monitor_B
			// 
			this.Monitor_B.AutoSize = true;
			this.Monitor_B.Location = new System.Drawing.Point(379, 155);
			this.Monitor_B.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Monitor_B.Name = "Monitor_B";
			this.Monitor_B.Size = new System.Drawing.Size(101, 23);
			this.Monitor_B.TabIndex = 3;
			this.Monitor_B.Text = "Monitor";
			this.Monitor_B.UseVisualStyleBackColor = true;
			this.Monitor_B.Click += new System.EventHandler(this.Monitor_B_Click);
			// 
			// Pause_Timer
			// 
			this.Pause_Timer.Interval = 5000;
			this.Pause_Timer.Tick += new System.EventHandler(this.Pause_Timer_Tick);
			// 
			// Read_Timer
			// 
			this.Read_Timer.Interval = 1000;
			this.Read_Timer.Tick += new System.EventHandler(this.Read_Timer_Tick);
			// 
			// Connected_IPAddress_L
			// 
			this.Connected_IPAddress_L.AutoSize = true;
			this.Connected_IPAddress_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Connected_IPAddress_L.Location = new System.Drawing.Point(16, 10);
			this.Connected_IPAddress_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Connected_IPAddress_L.Name = "Connected_IPAddress_L";
			this.Connected_IPAddress_L.Size = new System.Drawing.Size(146, 13);
			this.Connected_IPAddress_L.TabIndex = 17;
			this.Connected_IPAddress_L.Text = "Connected_IPAddress_L";
			// 
			// Power_Timer
			// 
			this.Power_Timer.Interval = 500;
			this.Power_Timer.Tick += new System.EventHandler(this.Power_Timer_Tick);
			// 
			// Read_LED_Timer
			// 
			this.Read_LED_Timer.Interval = 500;
			this.Read_LED_Timer.Tick += new System.EventHandler(this.Read_LED_Timer_Tick);
			// 
			// Version_L
			// 
			this.Version_L.AutoSize = true;
			this.Version_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Version_L.Location = new System.Drawing.Point(712, 29);
			this.Version_L.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Version_L.Name = "Version_L";
			this.Version_L.Size = new System.Drawing.Size(60, 13);
			this.Version_L.TabIndex = 19;
			this.Version_L.Text = "Version 1.0";
			// 
			// Help_B
			// 
			this.Help_B.AutoSize = true;
			this.Help_B.Location = new System.Drawing.Point(727, 2);
			this.Help_B.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Help_B.Name = "Help_B";
			this.Help_B.Size = new System.Drawing.Size(58, 23);
			this.Help_B.TabIndex = 20;
			this.Help_B.Text = "Help";
			this.Help_B.UseVisualStyleBackColor = true;
			this.Help_B.Click += new System.EventHandler(this.Help_B_Click);
			// 
			// Monitor_P
			// 
			this.Monitor_P.Controls.Add(this.retry_L);
			this.Monitor_P.Controls.Add(this.status_P);
			this.Monitor_P.Controls.Add(this.Remote_Reset_B);
			this.Monitor_P.Controls.Add(this.Disconnect_B);
			this.Monitor_P.Controls.Add(this.Connected_IPAddress_L);
			this.Monitor_P.Controls.Add(this.B_GB);
			this.Monitor_P.Controls.Add(this.A_GB);
			this.Monitor_P.Controls.Add(this.C_GB);
			this.Monitor_P.Location = new System.Drawing.Point(0, 0);
			this.Monitor_P.Name = "Monitor_P";
			this.Monitor_P.Size = new System.Drawing.Size(720, 226);
			this.Monitor_P.TabIndex = 21;
			// 
			// retry_L
			// 
			this.retry_L.AutoSize = true;
			this.retry_L.Location = new System.Drawing.Point(577, 160);
			this.retry_L.Name = "retry_L";
			this.retry_L.Size = new System.Drawing.Size(35, 13);
			this.retry_L.TabIndex = 19;
			this.retry_L.Text = "label1";
			// 
			// status_P
			// 
			this.status_P.Controls.Add(this.fail_P);
			this.status_P.Controls.Add(this.success_P);
			this.status_P.Controls.Add(this.Power_P);
			this.status_P.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.status_P.Location = new System.Drawing.Point(0, 188);
			this.status_P.Name = "status_P";
			this.status_P.Size = new System.Drawing.Size(720, 38);
			this.status_P.TabIndex = 18;
			// 
			// fail_P
			// 
			this.fail_P.Controls.Add(this.fail_count_L);
			this.fail_P.Controls.Add(this.read_failure_L);
			this.fail_P.Controls.Add(this.read_failure_PB);
			this.fail_P.Location = new System.Drawing.Point(557, 0);
			this.fail_P.Name = "fail_P";
			this.fail_P.Size = new System.Drawing.Size(163, 38);
			this.fail_P.TabIndex = 23;
			// 
			// fail_count_L
			// 
			this.fail_count_L.AutoSize = true;
			this.fail_count_L.Location = new System.Drawing.Point(109, 8);
			this.fail_count_L.Name = "fail_count_L";
			this.fail_count_L.Size = new System.Drawing.Size(13, 13);
			this.fail_count_L.TabIndex = 22;
			this.fail_count_L.Text = "0";
			// 
			// read_failure_L
			// 
			this.read_failure_L.AutoSize = true;
			this.read_failure_L.Location = new System.Drawing.Point(12, 8);
			this.read_failure_L.Name = "read_failure_L";
			this.read_failure_L.Size = new System.Drawing.Size(67, 13);
			this.read_failure_L.TabIndex = 19;
			this.read_failure_L.Text = "Read Failure";
			// 
			// read_failure_PB
			// 
			this.read_failure_PB.BackColor = System.Drawing.Color.Gray;
			this.read_failure_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.read_failure_PB.Location = new System.Drawing.Point(86, 8);
			this.read_failure_PB.Name = "read_failure_PB";
			this.read_failure_PB.Size = new System.Drawing.Size(12, 12);
			this.read_failure_PB.TabIndex = 21;
			this.read_failure_PB.TabStop = false;
			// 
			// success_P
			// 
			this.success_P.Controls.Add(this.success_count_L);
			this.success_P.Controls.Add(this.read_success_L);
			this.success_P.Controls.Add(this.read_success_PB);
			this.success_P.Location = new System.Drawing.Point(299, 0);
			this.success_P.Name = "success_P";
			this.success_P.Size = new System.Drawing.Size(200, 38);
			this.success_P.TabIndex = 22;
			// 
			// success_count_L
			// 
			this.success_count_L.AutoSize = true;
			this.success_count_L.Location = new System.Drawing.Point(147, 13);
			this.success_count_L.Name = "success_count_L";
			this.success_count_L.Size = new System.Drawing.Size(13, 13);
			this.success_count_L.TabIndex = 21;
			this.success_count_L.Text = "0";
			// 
			// read_success_L
			// 
			this.read_success_L.AutoSize = true;
			this.read_success_L.Location = new System.Drawing.Point(35, 13);
			this.read_success_L.Name = "read_success_L";
			this.read_success_L.Size = new System.Drawing.Size(77, 13);
			this.read_success_L.TabIndex = 18;
			this.read_success_L.Text = "Read Success";
			// 
			// read_success_PB
			// 
			this.read_success_PB.BackColor = System.Drawing.Color.Gray;
			this.read_success_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.read_success_PB.Location = new System.Drawing.Point(118, 13);
			this.read_success_PB.Name = "read_success_PB";
			this.read_success_PB.Size = new System.Drawing.Size(12, 12);
			this.read_success_PB.TabIndex = 20;
			this.read_success_PB.TabStop = false;
			// 
			// Power_P
			// 
			this.Power_P.Controls.Add(this.power_green_PB);
			this.Power_P.Controls.Add(this.power_red_PB);
			this.Power_P.Controls.Add(this.Power_B);
			this.Power_P.Controls.Add(this.Power_L);
			this.Power_P.Controls.Add(this.power1_L);
			this.Power_P.Controls.Add(this.power_change_L);
			this.Power_P.Location = new System.Drawing.Point(0, 0);
			this.Power_P.Name = "Power_P";
			this.Power_P.Size = new System.Drawing.Size(299, 38);
			this.Power_P.TabIndex = 17;
			// 
			// power_green_PB
			// 
			this.power_green_PB.BackColor = System.Drawing.Color.Green;
			this.power_green_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.power_green_PB.Location = new System.Drawing.Point(69, 9);
			this.power_green_PB.Name = "power_green_PB";
			this.power_green_PB.Size = new System.Drawing.Size(14, 14);
			this.power_green_PB.TabIndex = 19;
			this.power_green_PB.TabStop = false;
			// 
			// power_red_PB
			// 
			this.power_red_PB.BackColor = System.Drawing.Color.Red;
			this.power_red_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.power_red_PB.Location = new System.Drawing.Point(49, 9);
			this.power_red_PB.Name = "power_red_PB";
			this.power_red_PB.Size = new System.Drawing.Size(14, 14);
			this.power_red_PB.TabIndex = 18;
			this.power_red_PB.TabStop = false;
			// 
			// Power_B
			// 
			this.Power_B.AutoSize = true;
			this.Power_B.Location = new System.Drawing.Point(114, 3);
			this.Power_B.Name = "Power_B";
			this.Power_B.Size = new System.Drawing.Size(75, 23);
			this.Power_B.TabIndex = 2;
			this.Power_B.Text = "button1";
			this.Power_B.UseVisualStyleBackColor = true;
			this.Power_B.Click += new System.EventHandler(this.Power_B_Click);
			// 
			// Power_L
			// 
			this.Power_L.AutoSize = true;
			this.Power_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Power_L.Location = new System.Drawing.Point(45, 6);
			this.Power_L.Name = "Power_L";
			this.Power_L.Size = new System.Drawing.Size(52, 17);
			this.Power_L.TabIndex = 1;
			this.Power_L.Text = "label7";
			// 
			// power1_L
			// 
			this.power1_L.AutoSize = true;
			this.power1_L.Location = new System.Drawing.Point(4, 8);
			this.power1_L.Name = "power1_L";
			this.power1_L.Size = new System.Drawing.Size(46, 13);
			this.power1_L.TabIndex = 0;
			this.power1_L.Text = "Power : ";
			// 
			// power_change_L
			// 
			this.power_change_L.AutoSize = true;
			this.power_change_L.Location = new System.Drawing.Point(98, 8);
			this.power_change_L.Name = "power_change_L";
			this.power_change_L.Size = new System.Drawing.Size(122, 13);
			this.power_change_L.TabIndex = 20;
			this.power_change_L.Text = "Waiting for Power Down";
			// 
			// Remote_Reset_B
			// 
			this.Remote_Reset_B.AutoSize = true;
			this.Remote_Reset_B.Location = new System.Drawing.Point(177, 150);
			this.Remote_Reset_B.Name = "Remote_Reset_B";
			this.Remote_Reset_B.Size = new System.Drawing.Size(125, 23);
			this.Remote_Reset_B.TabIndex = 16;
			this.Remote_Reset_B.Text = "Remote Reset";
			this.Remote_Reset_B.UseVisualStyleBackColor = true;
			this.Remote_Reset_B.Click += new System.EventHandler(this.Remote_Reset_B_Click);
			// 
			// Disconnect_B
			// 
			this.Disconnect_B.AutoSize = true;
			this.Disconnect_B.Location = new System.Drawing.Point(414, 150);
			this.Disconnect_B.Name = "Disconnect_B";
			this.Disconnect_B.Size = new System.Drawing.Size(125, 23);
			this.Disconnect_B.TabIndex = 15;
			this.Disconnect_B.Text = "Disconnect";
			this.Disconnect_B.UseVisualStyleBackColor = true;
			this.Disconnect_B.Click += new System.EventHandler(this.Disconnect_B_Click);
			// 
			// B_GB
			// 
			this.B_GB.Controls.Add(this.B_triprelay_PB);
			this.B_GB.Controls.Add(this.B_gfstatus_PB);
			this.B_GB.Controls.Add(this.B_gcstatus_PB);
			this.B_GB.Controls.Add(this.B_triprelay_E);
			this.B_GB.Controls.Add(this.B_gfstatus_E);
			this.B_GB.Controls.Add(this.B_gcstatus_E);
			this.B_GB.Controls.Add(this.B_triprelay_L);
			this.B_GB.Controls.Add(this.B_gfstatus_L);
			this.B_GB.Controls.Add(this.B_gcstatus_L);
			this.B_GB.Location = new System.Drawing.Point(235, 30);
			this.B_GB.Name = "B_GB";
			this.B_GB.Size = new System.Drawing.Size(230, 105);
			this.B_GB.TabIndex = 13;
			this.B_GB.TabStop = false;
			this.B_GB.Text = "Channel B";
			// 
			// B_triprelay_PB
			// 
			this.B_triprelay_PB.BackColor = System.Drawing.Color.White;
			this.B_triprelay_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.B_triprelay_PB.Font = new System.Drawing.Font("Lucida Sans", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B_triprelay_PB.Location = new System.Drawing.Point(205, 79);
			this.B_triprelay_PB.Name = "B_triprelay_PB";
			this.B_triprelay_PB.Size = new System.Drawing.Size(19, 19);
			this.B_triprelay_PB.TabIndex = 28;
			this.B_triprelay_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// B_gfstatus_PB
			// 
			this.B_gfstatus_PB.BackColor = System.Drawing.Color.White;
			this.B_gfstatus_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.B_gfstatus_PB.Location = new System.Drawing.Point(205, 49);
			this.B_gfstatus_PB.Name = "B_gfstatus_PB";
			this.B_gfstatus_PB.Size = new System.Drawing.Size(19, 19);
			this.B_gfstatus_PB.TabIndex = 27;
			this.B_gfstatus_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// B_gcstatus_PB
			// 
			this.B_gcstatus_PB.BackColor = System.Drawing.Color.White;
			this.B_gcstatus_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.B_gcstatus_PB.Location = new System.Drawing.Point(205, 19);
			this.B_gcstatus_PB.Name = "B_gcstatus_PB";
			this.B_gcstatus_PB.Size = new System.Drawing.Size(19, 19);
			this.B_gcstatus_PB.TabIndex = 26;
			this.B_gcstatus_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// B_triprelay_E
			// 
			this.B_triprelay_E.BackColor = System.Drawing.Color.White;
			this.B_triprelay_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.B_triprelay_E.Location = new System.Drawing.Point(80, 79);
			this.B_triprelay_E.Name = "B_triprelay_E";
			this.B_triprelay_E.Size = new System.Drawing.Size(120, 19);
			this.B_triprelay_E.TabIndex = 25;
			this.B_triprelay_E.Text = "GC Status";
			this.B_triprelay_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// B_gfstatus_E
			// 
			this.B_gfstatus_E.BackColor = System.Drawing.Color.White;
			this.B_gfstatus_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.B_gfstatus_E.Location = new System.Drawing.Point(80, 49);
			this.B_gfstatus_E.Name = "B_gfstatus_E";
			this.B_gfstatus_E.Size = new System.Drawing.Size(120, 19);
			this.B_gfstatus_E.TabIndex = 24;
			this.B_gfstatus_E.Text = "GC Status";
			this.B_gfstatus_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// B_gcstatus_E
			// 
			this.B_gcstatus_E.BackColor = System.Drawing.Color.White;
			this.B_gcstatus_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.B_gcstatus_E.Location = new System.Drawing.Point(80, 19);
			this.B_gcstatus_E.Name = "B_gcstatus_E";
			this.B_gcstatus_E.Size = new System.Drawing.Size(120, 19);
			this.B_gcstatus_E.TabIndex = 23;
			this.B_gcstatus_E.Text = "GC Status";
			this.B_gcstatus_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// B_triprelay_L
			// 
			this.B_triprelay_L.AutoSize = true;
			this.B_triprelay_L.Location = new System.Drawing.Point(10, 82);
			this.B_triprelay_L.Name = "B_triprelay_L";
			this.B_triprelay_L.Size = new System.Drawing.Size(55, 13);
			this.B_triprelay_L.TabIndex = 4;
			this.B_triprelay_L.Text = "Trip Relay";
			// 
			// B_gfstatus_L
			// 
			this.B_gfstatus_L.AutoSize = true;
			this.B_gfstatus_L.Location = new System.Drawing.Point(10, 52);
			this.B_gfstatus_L.Name = "B_gfstatus_L";
			this.B_gfstatus_L.Size = new System.Drawing.Size(54, 13);
			this.B_gfstatus_L.TabIndex = 2;
			this.B_gfstatus_L.Text = "GF Status";
			// 
			// B_gcstatus_L
			// 
			this.B_gcstatus_L.AutoSize = true;
			this.B_gcstatus_L.Location = new System.Drawing.Point(10, 22);
			this.B_gcstatus_L.Name = "B_gcstatus_L";
			this.B_gcstatus_L.Size = new System.Drawing.Size(55, 13);
			this.B_gcstatus_L.TabIndex = 0;
			this.B_gcstatus_L.Text = "GC Status";
			// 
			// A_GB
			// 
			this.A_GB.Controls.Add(this.A_triprelay_PB);
			this.A_GB.Controls.Add(this.A_gfstatus_PB);
			this.A_GB.Controls.Add(this.A_gcstatus_PB);
			this.A_GB.Controls.Add(this.A_triprelay_E);
			this.A_GB.Controls.Add(this.A_gfstatus_E);
			this.A_GB.Controls.Add(this.A_gcstatus_E);
			this.A_GB.Controls.Add(this.A_triprelay_L);
			this.A_GB.Controls.Add(this.A_gfstatus_L);
			this.A_GB.Controls.Add(this.A_gcstatus_L);
			this.A_GB.Location = new System.Drawing.Point(4, 30);
			this.A_GB.Name = "A_GB";
			this.A_GB.Size = new System.Drawing.Size(230, 105);
			this.A_GB.TabIndex = 12;
			this.A_GB.TabStop = false;
			this.A_GB.Text = "Channel A";
			// 
			// A_triprelay_PB
			// 
			this.A_triprelay_PB.BackColor = System.Drawing.Color.White;
			this.A_triprelay_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.A_triprelay_PB.Font = new System.Drawing.Font("Lucida Sans", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.A_triprelay_PB.Location = new System.Drawing.Point(205, 79);
			this.A_triprelay_PB.Name = "A_triprelay_PB";
			this.A_triprelay_PB.Size = new System.Drawing.Size(19, 19);
			this.A_triprelay_PB.TabIndex = 25;
			this.A_triprelay_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// A_gfstatus_PB
			// 
			this.A_gfstatus_PB.BackColor = System.Drawing.Color.White;
			this.A_gfstatus_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.A_gfstatus_PB.Location = new System.Drawing.Point(205, 49);
			this.A_gfstatus_PB.Name = "A_gfstatus_PB";
			this.A_gfstatus_PB.Size = new System.Drawing.Size(19, 19);
			this.A_gfstatus_PB.TabIndex = 24;
			this.A_gfstatus_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// A_gcstatus_PB
			// 
			this.A_gcstatus_PB.BackColor = System.Drawing.Color.White;
			this.A_gcstatus_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.A_gcstatus_PB.Location = new System.Drawing.Point(205, 19);
			this.A_gcstatus_PB.Name = "A_gcstatus_PB";
			this.A_gcstatus_PB.Size = new System.Drawing.Size(19, 19);
			this.A_gcstatus_PB.TabIndex = 23;
			this.A_gcstatus_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// A_triprelay_E
			// 
			this.A_triprelay_E.BackColor = System.Drawing.Color.White;
			this.A_triprelay_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.A_triprelay_E.Location = new System.Drawing.Point(80, 79);
			this.A_triprelay_E.Name = "A_triprelay_E";
			this.A_triprelay_E.Size = new System.Drawing.Size(120, 19);
			this.A_triprelay_E.TabIndex = 22;
			this.A_triprelay_E.Text = "GC Status";
			this.A_triprelay_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// A_gfstatus_E
			// 
			this.A_gfstatus_E.BackColor = System.Drawing.Color.White;
			this.A_gfstatus_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.A_gfstatus_E.Location = new System.Drawing.Point(80, 49);
			this.A_gfstatus_E.Name = "A_gfstatus_E";
			this.A_gfstatus_E.Size = new System.Drawing.Size(120, 19);
			this.A_gfstatus_E.TabIndex = 21;
			this.A_gfstatus_E.Text = "GC Status";
			this.A_gfstatus_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// A_gcstatus_E
			// 
			this.A_gcstatus_E.BackColor = System.Drawing.Color.White;
			this.A_gcstatus_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.A_gcstatus_E.Location = new System.Drawing.Point(80, 19);
			this.A_gcstatus_E.Name = "A_gcstatus_E";
			this.A_gcstatus_E.Size = new System.Drawing.Size(120, 19);
			this.A_gcstatus_E.TabIndex = 20;
			this.A_gcstatus_E.Text = "GC Status";
			this.A_gcstatus_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// A_triprelay_L
			// 
			this.A_triprelay_L.AutoSize = true;
			this.A_triprelay_L.Location = new System.Drawing.Point(10, 82);
			this.A_triprelay_L.Name = "A_triprelay_L";
			this.A_triprelay_L.Size = new System.Drawing.Size(55, 13);
			this.A_triprelay_L.TabIndex = 4;
			this.A_triprelay_L.Text = "Trip Relay";
			// 
			// A_gfstatus_L
			// 
			this.A_gfstatus_L.AutoSize = true;
			this.A_gfstatus_L.Location = new System.Drawing.Point(10, 52);
			this.A_gfstatus_L.Name = "A_gfstatus_L";
			this.A_gfstatus_L.Size = new System.Drawing.Size(54, 13);
			this.A_gfstatus_L.TabIndex = 2;
			this.A_gfstatus_L.Text = "GF Status";
			// 
			// A_gcstatus_L
			// 
			this.A_gcstatus_L.AutoSize = true;
			this.A_gcstatus_L.Location = new System.Drawing.Point(10, 22);
			this.A_gcstatus_L.Name = "A_gcstatus_L";
			this.A_gcstatus_L.Size = new System.Drawing.Size(55, 13);
			this.A_gcstatus_L.TabIndex = 0;
			this.A_gcstatus_L.Text = "GC Status";
			// 
			// C_GB
			// 
			this.C_GB.Controls.Add(this.C_triprelay_PB);
			this.C_GB.Controls.Add(this.C_gfstatus_PB);
			this.C_GB.Controls.Add(this.C_gcstatus_PB);
			this.C_GB.Controls.Add(this.C_triprelay_E);
			this.C_GB.Controls.Add(this.C_gfstatus_E);
			this.C_GB.Controls.Add(this.C_gcstatus_E);
			this.C_GB.Controls.Add(this.C_triprelay_L);
			this.C_GB.Controls.Add(this.C_gfstatus_L);
			this.C_GB.Controls.Add(this.C_gcstatus_L);
			this.C_GB.Location = new System.Drawing.Point(465, 30);
			this.C_GB.Name = "C_GB";
			this.C_GB.Size = new System.Drawing.Size(230, 105);
			this.C_GB.TabIndex = 14;
			this.C_GB.TabStop = false;
			this.C_GB.Text = "Channel C";
			// 
			// C_triprelay_PB
			// 
			this.C_triprelay_PB.BackColor = System.Drawing.Color.White;
			this.C_triprelay_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.C_triprelay_PB.Font = new System.Drawing.Font("Lucida Sans", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C_triprelay_PB.Location = new System.Drawing.Point(205, 79);
			this.C_triprelay_PB.Name = "C_triprelay_PB";
			this.C_triprelay_PB.Size = new System.Drawing.Size(19, 19);
			this.C_triprelay_PB.TabIndex = 31;
			this.C_triprelay_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// C_gfstatus_PB
			// 
			this.C_gfstatus_PB.BackColor = System.Drawing.Color.White;
			this.C_gfstatus_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.C_gfstatus_PB.Location = new System.Drawing.Point(205, 49);
			this.C_gfstatus_PB.Name = "C_gfstatus_PB";
			this.C_gfstatus_PB.Size = new System.Drawing.Size(19, 19);
			this.C_gfstatus_PB.TabIndex = 30;
			this.C_gfstatus_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// C_gcstatus_PB
			// 
			this.C_gcstatus_PB.BackColor = System.Drawing.Color.White;
			this.C_gcstatus_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.C_gcstatus_PB.Location = new System.Drawing.Point(205, 19);
			this.C_gcstatus_PB.Name = "C_gcstatus_PB";
			this.C_gcstatus_PB.Size = new System.Drawing.Size(19, 19);
			this.C_gcstatus_PB.TabIndex = 29;
			this.C_gcstatus_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// C_triprelay_E
			// 
			this.C_triprelay_E.BackColor = System.Drawing.Color.White;
			this.C_triprelay_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.C_triprelay_E.Location = new System.Drawing.Point(80, 79);
			this.C_triprelay_E.Name = "C_triprelay_E";
			this.C_triprelay_E.Size = new System.Drawing.Size(120, 19);
			this.C_triprelay_E.TabIndex = 25;
			this.C_triprelay_E.Text = "GC Status";
			this.C_triprelay_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// C_gfstatus_E
			// 
			this.C_gfstatus_E.BackColor = System.Drawing.Color.White;
			this.C_gfstatus_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.C_gfstatus_E.Location = new System.Drawing.Point(80, 49);
			this.C_gfstatus_E.Name = "C_gfstatus_E";
			this.C_gfstatus_E.Size = new System.Drawing.Size(120, 19);
			this.C_gfstatus_E.TabIndex = 24;
			this.C_gfstatus_E.Text = "GC Status";
			this.C_gfstatus_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// C_gcstatus_E
			// 
			this.C_gcstatus_E.BackColor = System.Drawing.Color.White;
			this.C_gcstatus_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.C_gcstatus_E.Location = new System.Drawing.Point(80, 19);
			this.C_gcstatus_E.Name = "C_gcstatus_E";
			this.C_gcstatus_E.Size = new System.Drawing.Size(120, 19);
			this.C_gcstatus_E.TabIndex = 23;
			this.C_gcstatus_E.Text = "GC Status";
			this.C_gcstatus_E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// C_triprelay_L
			// 
			this.C_triprelay_L.AutoSize = true;
			this.C_triprelay_L.Location = new System.Drawing.Point(10, 82);
			this.C_triprelay_L.Name = "C_triprelay_L";
			this.C_triprelay_L.Size = new System.Drawing.Size(55, 13);
			this.C_triprelay_L.TabIndex = 4;
			this.C_triprelay_L.Text = "Trip Relay";
			// 
			// C_gfstatus_L
			// 
			this.C_gfstatus_L.AutoSize = true;
			this.C_gfstatus_L.Location = new System.Drawing.Point(10, 52);
			this.C_gfstatus_L.Name = "C_gfstatus_L";
			this.C_gfstatus_L.Size = new System.Drawing.Size(54, 13);
			this.C_gfstatus_L.TabIndex = 2;
			this.C_gfstatus_L.Text = "GF Status";
			// 
			// C_gcstatus_L
			// 
			this.C_gcstatus_L.AutoSize = true;
			this.C_gcstatus_L.Location = new System.Drawing.Point(10, 22);
			this.C_gcstatus_L.Name = "C_gcstatus_L";
			this.C_gcstatus_L.Size = new System.Drawing.Size(55, 13);
			this.C_gcstatus_L.TabIndex = 0;
			this.C_gcstatus_L.Text = "GC Status";
			// 
			// Clear_Timer
			// 
			this.Clear_Timer.Interval = 2000;
			this.Clear_Timer.Tick += new System.EventHandler(this.Clear_Timer_Tick);
			// 
			// Power_Change_Timer
			// 
			this.Power_Change_Timer.Interval = 40000;
			this.Power_Change_Timer.Tick += new System.EventHandler(this.Power_Change_Timer_Tick);
			// 
			// Main_F
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(772, 243);
			this.Controls.Add(this.Help_B);
			this.Controls.Add(this.Version_L);
			this.Controls.Add(this.Scan_P);
			this.Controls.Add(this.Monitor_P);
			this.Controls.Add(this.Change_P);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.MaximizeBox = false;
			this.Name = "Main_F";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SE-MON-GFGC";
			this.Shown += new System.EventHandler(this.Main_F_Shown);
			this.Move += new System.EventHandler(this.Main_F_Move);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_F_FormClosing);
			this.Change_P.ResumeLayout(false);
			this.Change_P.PerformLayout();
			this.Scan_P.ResumeLayout(false);
			this.Scan_P.PerformLayout();
			this.Monitor_P.ResumeLayout(false);
			this.Monitor_P.PerformLayout();
			this.status_P.ResumeLayout(false);
			this.fail_P.ResumeLayout(false);
			this.fail_P.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.read_failure_PB)).EndInit();
			this.success_P.ResumeLayout(false);
			this.success_P.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.read_success_PB)).EndInit();
			this.Power_P.ResumeLayout(false);
			this.Power_P.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.power_green_PB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.power_red_PB)).EndInit();
			this.B_GB.ResumeLayout(false);
			this.B_GB.PerformLayout();
			this.A_GB.ResumeLayout(false);
			this.A_GB.PerformLayout();
			this.C_GB.ResumeLayout(false);
			this.C_GB.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Button Scan_B;
		private System.Windows.Forms.ColumnHeader ModelName;
		private System.Windows.Forms.ColumnHeader IPAddress;
		private System.Windows.Forms.ColumnHeader Description;
		/// <summary>
		/// Change_P, Scan_P and Monitor_P are all placed at the origin, and code shows one at a
		/// time.
		/// </summary>
		private System.Windows.Forms.Panel Change_P;
		private System.Windows.Forms.TextBox ip3;
		private System.Windows.Forms.TextBox ip2;
		private System.Windows.Forms.TextBox ip1;
		private System.Windows.Forms.TextBox ip0;
		private System.Windows.Forms.Button Change_B;
		private System.Windows.Forms.Label gw_L;
		private System.Windows.Forms.Label sm_L;
		private System.Windows.Forms.Label ip_L;
		private System.Windows.Forms.TextBox g3;
		private System.Windows.Forms.TextBox g2;
		private System.Windows.Forms.TextBox g1;
		private System.Windows.Forms.TextBox g0;
		private System.Windows.Forms.TextBox sm3;
		private System.Windows.Forms.TextBox sm2;
		private System.Windows.Forms.TextBox sm1;
		private System.Windows.Forms.TextBox sm0;
		private System.Windows.Forms.Label desc_L;
		private System.Windows.Forms.TextBox change_description_E;
		private System.Windows.Forms.Button Cancel_B;
		private System.Windows.Forms.Label current_IP_L;
		private System.Windows.Forms.Button Edit_B;
		private System.Windows.Forms.Label Status_L;
		private System.Windows.Forms.Panel Scan_P;
		/// <summary>
		/// These are Windows Forms timers, so their Tick handlers run on the UI thread, including
		/// during DoEvents loops.
		/// </summary>
		private System.Windows.Forms.Timer Pause_Timer;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Timer Read_Timer;
		private System.Windows.Forms.Button Monitor_B;
		private System.Windows.Forms.Label PC_IPAddress_L;
		private System.Windows.Forms.Label Connected_IPAddress_L;
		private System.Windows.Forms.Button Exit_B;
		private System.Windows.Forms.Timer Power_Timer;
		private System.Windows.Forms.Timer Read_LED_Timer;
		private System.Windows.Forms.Label Version_L;
		private System.Windows.Forms.Button Help_B;
		private System.Windows.Forms.Panel Monitor_P;
		private System.Windows.Forms.Panel status_P;
		private System.Windows.Forms.PictureBox read_failure_PB;
		private System.Windows.Forms.PictureBox read_success_PB;
		private System.Windows.Forms.Label read_failure_L;
		private System.Windows.Forms.Label read_success_L;
		private System.Windows.Forms.Panel Power_P;
		private System.Windows.Forms.Label power_change_L;
		private System.Windows.Forms.PictureBox power_green_PB;
		private System.Windows.Forms.PictureBox power_red_PB;
		private System.Windows.Forms.Button Power_B;
		private System.Windows.Forms.Label Power_L;
		private System.Windows.Forms.Label power1_L;
		private System.Windows.Forms.Button Remote_Reset_B;
		private System.Windows.Forms.Button Disconnect_B;
		private System.Windows.Forms.GroupBox B_GB;
		/// <summary>
		/// The *_PB indicators in each group are Labels whose back colour shows state; the
		/// trip-relay ones also show change counts in test mode.
		/// </summary>
		private System.Windows.Forms.Label B_triprelay_PB;
		private System.Windows.Forms.Label B_gfstatus_PB;
		private System.Windows.Forms.Label B_gcstatus_PB;
		private System.Windows.Forms.Label B_triprelay_E;
		private System.Windows.Forms.Label B_gfstatus_E;
		private System.Windows.Forms.Label B_gcstatus_E;
		private System.Windows.Forms.Label B_triprelay_L;
		private System.Windows.Forms.Label B_gfstatus_L;
		private System.Windows.Forms.Label B_gcstatus_L;
		private System.Windows.Forms.GroupBox A_GB;
		private System.Windows.Forms.Label A_triprelay_PB;
		private System.Windows.Forms.Label A_gfstatus_PB;
		private System.Windows.Forms.Label A_gcstatus_PB;
		private System.Windows.Forms.Label A_triprelay_E;
		private System.Windows.Forms.Label A_gfstatus_E;
		private System.Windows.Forms.Label A_gcstatus_E;
		private System.Windows.Forms.Label A_triprelay_L;
		private System.Windows.Forms.Label A_gfstatus_L;
		private System.Windows.Forms.Label A_gcstatus_L;
		private System.Windows.Forms.GroupBox C_GB;
		private System.Windows.Forms.Label C_triprelay_PB;
		private System.Windows.Forms.Label C_gfstatus_PB;
		private System.Windows.Forms.Label C_gcstatus_PB;
		private System.Windows.Forms.Label C_triprelay_E;
		private System.Windows.Forms.Label C_gfstatus_E;
		private System.Windows.Forms.Label C_gcstatus_E;
		private System.Windows.Forms.Label C_triprelay_L;
		private System.Windows.Forms.Label C_gfstatus_L;
		private System.Windows.Forms.Label C_gcstatus_L;
		private System.Windows.Forms.Label computer_IP_L;
		private System.Windows.Forms.Panel fail_P;
		private System.Windows.Forms.Panel success_P;
		private System.Windows.Forms.Timer Clear_Timer;
		private System.Windows.Forms.Label fail_count_L;
		private System.Windows.Forms.Label success_count_L;
		private System.Windows.Forms.Label retry_L;
		private System.Windows.Forms.Timer Power_Change_Timer;
		private System.Windows.Forms.RadioButton se_135_RB;
		private System.Windows.Forms.RadioButton se_145_RB;
		private System.Windows.Forms.Label unit_type_L;
		private System.Windows.Forms.ColumnHeader macid;

		#endregion
	}//end class Main_F
}//end namespace SE_MON145_IP_Config
