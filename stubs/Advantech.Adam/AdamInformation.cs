// Stand-in for the vendor library Advantech.Adam, which no registry serves: one module's details
// as a scan lists them, and their datagram form (see AdamSocket).
using System.IO;

namespace Advantech.Adam
{
	public class AdamInformation
	{
		public string DeviceName = "";
		public string Description = "";
		public byte[] IP = new byte[4];
		public byte[] Subnet = new byte[4];
		public byte[] Gateway = new byte[4];
		public byte[] Mac = new byte[6];

		public void SetDeviceName(byte[] bytes, int offset, int length)
		{
			DeviceName = Text(bytes, offset, length);
		}//end SetDeviceName

		public void SetDescription(byte[] bytes, int offset, int length)
		{
			Description = Text(bytes, offset, length);
		}//end SetDescription

		public void SetIP(byte[] bytes, int offset)
		{
			System.Array.Copy(bytes, offset, IP, 0, 4);
		}//end SetIP

		public void SetSubnet(byte[] bytes, int offset)
		{
			System.Array.Copy(bytes, offset, Subnet, 0, 4);
		}//end SetSubnet

		public void SetGateway(byte[] bytes, int offset)
		{
			System.Array.Copy(bytes, offset, Gateway, 0, 4);
		}//end SetGateway

		/// <summary>
		/// One byte a character, with the zero bytes at the end dropped.
		/// </summary>
		static string Text(byte[] bytes, int offset, int length)
		{
			while (length > 0 && bytes[offset + length - 1] == 0)
				length--;
			char[] c = new char[length];
			for (int i = 0; i < length; i++)
				c[i] = (char)bytes[offset + i];
			return new string(c);
		}//end Text

		/// <summary>
		/// A datagram: its kind, the AdamInfoType of a set, then the record.
		/// </summary>
		internal byte[] Pack(byte kind, byte type)
		{
			MemoryStream m = new MemoryStream();
			BinaryWriter w = new BinaryWriter(m);
			w.Write(kind);
			w.Write(type);
			w.Write(IP);
			w.Write(Subnet);
			w.Write(Gateway);
			w.Write(Mac);
			w.Write(DeviceName);
			w.Write(Description);
			return m.ToArray();
		}//end Pack

		internal static AdamInformation Unpack(byte[] datagram)
		{
			BinaryReader r = new BinaryReader(new MemoryStream(datagram, 2, datagram.Length - 2));
			AdamInformation adam = new AdamInformation();
			adam.IP = r.ReadBytes(4);
			adam.Subnet = r.ReadBytes(4);
			adam.Gateway = r.ReadBytes(4);
			adam.Mac = r.ReadBytes(6);
			adam.DeviceName = r.ReadString();
			adam.Description = r.ReadString();
			return adam;
		}//end Unpack
	}//end class AdamInformation
}//end namespace Advantech.Adam
