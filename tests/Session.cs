using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ModuleStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SE_MON145_IP_Config.Tests
{
	/// <summary>
	/// One test's stand-in (an SE-145, an SE-135 and an IO-16 at 127.0.N.2, .3 and .4, N new for
	/// each test so that no earlier listener stands in the way) and the real Main_F after its
	/// first scan, driven through its own controls.
	/// </summary>
	public abstract class Session : IDisposable
	{
		static int i_network;
		protected readonly Device device;
		protected readonly Form window;
		readonly StringWriter printed = new StringWriter();
		readonly TextWriter log;

		protected Session()
		{
			Environment.SetEnvironmentVariable("ADAM_DISCOVERY", "127.0.0.1:5049");
			log = TextWriter.Synchronized(printed);
			Console.SetOut(log);
			i_network++;
			device = new Device("SE-145@" + Address(0), "SE-135@" + Address(1), "IO-16@" + Address(2));
			window = Open();
		}

		protected static string Address(int module)
		{
			return "127.0." + i_network + "." + (module + 2);
		}

		protected static Form Open()
		{
			Form f = new Main_F();
			f.Show();
			Until(() => Find<Label>(f, "Status_L").Text.StartsWith("Status :"));
			return f;
		}

		protected static T Find<T>(Form f, string name) where T : Control
		{
			return (T)f.Controls.Find(name, true)[0];
		}

		protected T Find<T>(string name) where T : Control
		{
			return Find<T>(window, name);
		}

		protected string Text(string name)
		{
			return Find<Control>(name).Text;
		}

		protected void Click(string name)
		{
			Find<Button>(name).PerformClick();
		}

		protected void Select(int row)
		{
			ListView list = Find<ListView>("listView1");
			list.Items[row].Selected = true;
			list.FocusedItem = list.Items[row];
		}

		/// <summary>
		/// Pumps the window's messages until the condition holds, or fails after 10 s.
		/// </summary>
		protected static void Until(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!condition() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Assert.True(condition());
		}

		/// <summary>
		/// What the stand-in printed since the last call.
		/// </summary>
		protected string Log()
		{
			lock (log)
			{
				string s = printed.ToString();
				printed.GetStringBuilder().Clear();
				return s;
			}
		}

		protected static string Message()
		{
			Message m = Application.OpenForms.OfType<Message>().Single();
			string s = Find<Label>(m, "message_text_L").Text;
			m.Close();
			return s;
		}

		public void Dispose()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				f.Close();
			device.Stop();
		}
	}
}
