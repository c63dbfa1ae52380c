// Stand-in for the SE-135 / SE-145 units, hardware that this machine lacks: plays the modules
// named on the command line (name@loopback address each), answers the Advantech.Adam stand-in's
// datagrams at ADAM_DISCOVERY and serves Modbus TCP on port 502 at each module's address.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Advantech.Adam;

namespace ModuleStandIn
{
	public class Device
	{
		public readonly List<Module> Modules = new List<Module>();
		readonly UdpClient udp;

		public Device(params string[] modules)
		{
			foreach (string spec in modules)
				Modules.Add(new Module(spec, Modules.Count + 1));
			udp = new UdpClient(AdamSocket.DiscoveryEndPoint());
			new Thread(Answer) { IsBackground = true }.Start();
		}//end Device

		static void Main(string[] args)
		{
			new Device(args);
			Console.WriteLine("Playing " + string.Join(" ", args) + " until stopped.");
			Thread.Sleep(Timeout.Infinite);
		}//end Main

		/// <summary>
		/// A query gets one answer a module; a set goes to the module of its MAC, which answers.
		/// </summary>
		void Answer()
		{
			try
			{
				while (true)
				{
					IPEndPoint from = null;
					byte[] datagram = udp.Receive(ref from);
					List<Module> answering = Modules;
					if (datagram[0] == AdamSocket.SET)
					{
						AdamInformation adam = AdamInformation.Unpack(datagram);
						answering = Modules.FindAll(m => BitConverter.ToString(m.Info.Mac) == BitConverter.ToString(adam.Mac));
						answering.ForEach(m => m.Set((AdamInfoType)datagram[1], adam));
					}//end if
					foreach (Module m in answering)
					{
						byte[] answer = m.Info.Pack(AdamSocket.REPLY, 0);
						udp.Send(answer, answer.Length, from);
					}//end foreach
				}//end while
			}
			catch (ObjectDisposedException)
			{
			}
			catch (SocketException)
			{
			}
		}//end Answer

		public void Stop()
		{
			udp.Close();
			Modules.ForEach(m => m.Stop());
		}//end Stop
	}//end class Device
}//end namespace ModuleStandIn
