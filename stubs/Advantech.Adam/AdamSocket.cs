// Stand-in for the vendor library Advantech.Adam, which no registry serves: a TCP connection to
// one module with its Modbus TCP client, and the datagrams that find modules and set their
// details. The datagrams go to ADAM_DISCOVERY (host:port), 127.0.0.1:5048 when it is unset.
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;

namespace Advantech.Adam
{
	public enum AdamInfoType
	{
		SetIp,
		SetSubnet,
		SetGateway
	}//end AdamInfoType

	public class AdamSocket
	{
		internal const byte QUERY = (byte)'Q';
		internal const byte REPLY = (byte)'R';
		internal const byte SET = (byte)'S';

		internal readonly object sync = new object();
		internal Socket socket;
		int i_connect_timeout, i_send_timeout, i_receive_timeout;
		readonly ModbusTcp modbus;

		public AdamSocket()
		{
			modbus = new ModbusTcp(this);
		}//end AdamSocket

		public void SetTimeout(int connect, int send, int receive)
		{
			i_connect_timeout = connect;
			i_send_timeout = send;
			i_receive_timeout = receive;
		}//end SetTimeout

		/// <summary>
		/// Closes any earlier connection first.
		/// </summary>
		public bool Connect(string ip, ProtocolType protocol, int port)
		{
			lock (sync)
			{
				Disconnect();
				try
				{
					socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, protocol);
					socket.SendTimeout = i_send_timeout;
					socket.ReceiveTimeout = i_receive_timeout;
					IAsyncResult connecting = socket.BeginConnect(IPAddress.Parse(ip), port, null, null);
					if (connecting.AsyncWaitHandle.WaitOne(i_connect_timeout))
					{
						socket.EndConnect(connecting);
						return true;
					}//end if
				}
				catch (SocketException)
				{
				}
				Disconnect();
				return false;
			}
		}//end Connect

		public void Disconnect()
		{
			lock (sync)
			{
				if (socket != null)
					socket.Close();
				socket = null;
			}
		}//end Disconnect

		public ModbusTcp Modbus()
		{
			return modbus;
		}//end Modbus

		/// <summary>
		/// The modules that answer a query within the timeout, in the order they answered.
		/// </summary>
		public static ArrayList ListAdams(int timeoutMs)
		{
			ArrayList list = new ArrayList();
			Exchange(new byte[] { QUERY }, timeoutMs, delegate (AdamInformation adam) { list.Add(adam); return false; });
			return list;
		}//end ListAdams

		/// <summary>
		/// Sends the address that the type names, with the name and description, to the module of
		/// the record's MAC; true only when that module answers within the timeout.
		/// </summary>
		public static bool SetAdamInformation(AdamInfoType type, int timeoutMs, AdamInformation adam)
		{
			return Exchange(adam.Pack(SET, (byte)type), timeoutMs, delegate (AdamInformation answer) { return BitConverter.ToString(answer.Mac) == BitConverter.ToString(adam.Mac); });
		}//end SetAdamInformation

		internal static IPEndPoint DiscoveryEndPoint()
		{
			string s = Environment.GetEnvironmentVariable("ADAM_DISCOVERY") ?? "127.0.0.1:5048";
			int colon = s.LastIndexOf(':');
			return new IPEndPoint(IPAddress.Parse(s.Substring(0, colon)), int.Parse(s.Substring(colon + 1)));
		}//end DiscoveryEndPoint

		/// <summary>
		/// Sends one datagram, then hands each answer to done until it returns true (true) or
		/// the time is up (false).
		/// </summary>
		static bool Exchange(byte[] datagram, int timeoutMs, Func<AdamInformation, bool> done)
		{
			DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
			using (UdpClient udp = new UdpClient())
			{
				try
				{
					udp.Send(datagram, datagram.Length, DiscoveryEndPoint());
					for (int left = timeoutMs; left > 0; left = (int)(end - DateTime.Now).TotalMilliseconds)
					{
						udp.Client.ReceiveTimeout = left;
						IPEndPoint from = null;
						if (done(AdamInformation.Unpack(udp.Receive(ref from))))
							return true;
					}//end for
				}
				catch (SocketException)
				{
				}
			}
			return false;
		}//end Exchange

		/// <summary>
		/// Reads exactly count bytes.
		/// </summary>
		internal static byte[] Receive(Socket s, int count)
		{
			byte[] b = new byte[count];
			for (int n = 0; n < count; )
			{
				int r = s.Receive(b, n, count - n, SocketFlags.None);
				if (r == 0)
					throw new SocketException((int)SocketError.ConnectionReset);
				n += r;
			}//end for
			return b;
		}//end Receive
	}//end class AdamSocket

	/// <summary>
	/// The Modbus TCP client on an AdamSocket's connection. A failure of any kind gives false,
	/// never an exception, because the callers run on worker threads.
	/// </summary>
	public class ModbusTcp
	{
		readonly AdamSocket owner;
		ushort transaction;

		internal ModbusTcp(AdamSocket owner)
		{
			this.owner = owner;
		}//end ModbusTcp

		/// <summary>
		/// Function 1.
		/// </summary>
		public bool ReadCoilStatus(int first, int count, out bool[] values)
		{
			values = new bool[count];
			byte[] reply = Request(new byte[] { 1, (byte)(first >> 8), (byte)first, (byte)(count >> 8), (byte)count });
			if (reply == null || reply.Length < 2 + (count + 7) / 8)
				return false;
			for (int i = 0; i < count; i++)
				values[i] = (reply[2 + i / 8] >> (i % 8) & 1) == 1;
			return true;
		}//end ReadCoilStatus

		public bool ForceSingleCoil(int coil, int value)
		{
			return ForceSingleCoil(coil, value != 0);
		}//end ForceSingleCoil

		/// <summary>
		/// Function 5; the module echoes the request.
		/// </summary>
		public bool ForceSingleCoil(int coil, bool value)
		{
			byte[] request = { 5, (byte)(coil >> 8), (byte)coil, (byte)(value ? 0xFF : 0), 0 };
			byte[] reply = Request(request);
			return reply != null && BitConverter.ToString(reply) == BitConverter.ToString(request);
		}//end ForceSingleCoil

		/// <summary>
		/// Sends one request and reads its reply as one step, so that two threads on the same
		/// connection don't mix their replies. Null for no reply, another transaction's or an
		/// exception reply.
		/// </summary>
		byte[] Request(byte[] pdu)
		{
			lock (owner.sync)
			{
				try
				{
					transaction++;
					byte[] frame = new byte[7 + pdu.Length];
					frame[0] = (byte)(transaction >> 8);
					frame[1] = (byte)transaction;
					frame[5] = (byte)(pdu.Length + 1);
					frame[6] = 1;
					pdu.CopyTo(frame, 7);
					owner.socket.Send(frame);
					byte[] head = AdamSocket.Receive(owner.socket, 7);
					byte[] reply = AdamSocket.Receive(owner.socket, (head[4] << 8 | head[5]) - 1);
					if (head[0] != frame[0] || head[1] != frame[1] || reply[0] != pdu[0])
						return null;
					return reply;
				}
				catch (Exception)
				{
					return null;
				}
			}
		}//end Request
	}//end class ModbusTcp
}//end namespace Advantech.Adam
