// Stand-in for one SE-135 / SE-145 unit: its details and coils 1-19 over Modbus TCP. Coil 10
// (power state) follows coil 19 (power command) a moment after a write.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Advantech.Adam;

namespace ModuleStandIn
{
	public class Module
	{
		public readonly AdamInformation Info = new AdamInformation();
		public readonly bool[] Coils = new bool[20];
		readonly string address;
		readonly TcpListener listener;
		readonly List<Socket> clients = new List<Socket>();

		/// <summary>
		/// spec is name@address; the module starts powered.
		/// </summary>
		public Module(string spec, int number)
		{
			string[] parts = spec.Split('@');
			address = parts[1];
			Info.DeviceName = parts[0];
			Info.Description = "Stand-in unit " + number;
			Info.IP = IPAddress.Parse(address).GetAddressBytes();
			Info.Subnet = new byte[] { 255, 0, 0, 0 };
			Info.Gateway = new byte[] { 127, 0, 0, 1 };
			Info.Mac = new byte[] { 2, 0, 0, 0, 0, (byte)number };
			Coils[10] = Coils[19] = true;
			listener = new TcpListener(IPAddress.Parse(address), 502);
			listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}//end Module

		void Accept()
		{
			try
			{
				while (true)
				{
					Socket s = listener.AcceptSocket();
					lock (clients)
						clients.Add(s);
					new Thread(Serve) { IsBackground = true }.Start(s);
				}//end while
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
		}//end Accept

		void Serve(object client)
		{
			Socket s = (Socket)client;
			try
			{
				while (true)
				{
					byte[] head = AdamSocket.Receive(s, 7);
					byte[] reply = Answer(AdamSocket.Receive(s, (head[4] << 8 | head[5]) - 1));
					head[4] = (byte)((reply.Length + 1) >> 8);
					head[5] = (byte)(reply.Length + 1);
					byte[] frame = new byte[7 + reply.Length];
					head.CopyTo(frame, 0);
					reply.CopyTo(frame, 7);
					s.Send(frame);
				}//end while
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			s.Close();
		}//end Serve

		/// <summary>
		/// Function 1 reads coils, function 5 writes one; anything else gets an exception reply.
		/// </summary>
		byte[] Answer(byte[] pdu)
		{
			int first = pdu[1] << 8 | pdu[2];
			int count = pdu[3] << 8 | pdu[4];
			if (pdu[0] == 1 && first >= 1 && count >= 1 && first + count <= Coils.Length)
			{
				byte[] reply = new byte[2 + (count + 7) / 8];
				reply[0] = 1;
				reply[1] = (byte)(reply.Length - 2);
				for (int i = 0; i < count; i++)
					if (Coils[first + i])
						reply[2 + i / 8] |= (byte)(1 << (i % 8));
				return reply;
			}//end if
			if (pdu[0] == 5 && first >= 1 && first < Coils.Length && (count == 0xFF00 || count == 0))
			{
				Write(first, count != 0);
				return pdu;
			}//end if
			// A write value other than 0xFF00 or 0x0000 gets exception code 2 here, where the
			// Modbus standard answers code 3 (illegal data value).
			return new byte[] { (byte)(pdu[0] | 0x80), (byte)(pdu[0] == 1 || pdu[0] == 5 ? 2 : 1) };
		}//end Answer

		void Write(int coil, bool value)
		{
			Coils[coil] = value;
			Console.WriteLine("{0} {1}: coil {2} = {3}", Info.DeviceName, address, coil, value ? 1 : 0);
			if (coil == 19)
				new Thread(() => { Thread.Sleep(500); Coils[10] = Coils[19]; }) { IsBackground = true }.Start();
		}//end Write

		/// <summary>
		/// Takes the address that the type names, the name and the description.
		/// </summary>
		public void Set(AdamInfoType type, AdamInformation adam)
		{
			if (type == AdamInfoType.SetIp)
				Info.IP = adam.IP;
			else if (type == AdamInfoType.SetSubnet)
				Info.Subnet = adam.Subnet;
			else
				Info.Gateway = adam.Gateway;
			Info.DeviceName = adam.DeviceName;
			Info.Description = adam.Description;
			Console.WriteLine("{0} {1}: {2} IP {3} mask {4} gateway {5} \"{6}\"", Info.DeviceName, address, type,
				new IPAddress(Info.IP), new IPAddress(Info.Subnet), new IPAddress(Info.Gateway), Info.Description);
		}//end Set

		public void Stop()
		{
			listener.Stop();
			lock (clients)
				clients.ForEach(s => s.Close());
		}//end Stop
	}//end class Module
}//end namespace ModuleStandIn
