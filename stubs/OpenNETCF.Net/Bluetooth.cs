// Stand-in for the OpenNETCF Bluetooth library, which no registry serves. Only what Form1 calls.
// The radio here is the loopback network: the setting BLUETOOTH_DEVICES lists the devices in range
// as "name=host:port" entries joined by ';', and channel N of a device is that port + N - 1.
using System;
using System.Net.Sockets;

namespace OpenNETCF.Net
{
	public class BluetoothAddress
	{
		internal string HostAndPort;

		public BluetoothAddress(string deviceID)
		{
			HostAndPort = deviceID;
		}
	}

	public class BluetoothEndPoint
	{
		internal BluetoothAddress Address;
		internal int Channel;

		public BluetoothEndPoint(BluetoothAddress address, Guid service, int channel)
		{
			Address = address;
			Channel = channel;
		}
	}
}

namespace OpenNETCF.Net.Bluetooth
{
	public enum RadioMode
	{
		PowerOff,
		Connectable
	}

	public static class BluetoothService
	{
		// The Bluetooth SIG's number for the serial-port profile.
		public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
	}

	public class BluetoothDeviceInfo
	{
		public string DeviceName;
		public string DeviceID;
	}

	public class BluetoothClient
	{
		private static RadioMode radioMode = RadioMode.PowerOff;
		private TcpClient tcp;
		private NetworkStream stream;

		public static RadioMode RadioMode
		{
			get { return radioMode; }
			set { radioMode = value; }
		}

		public BluetoothDeviceInfo[] DiscoverDevices()
		{
			string setting = Environment.GetEnvironmentVariable("BLUETOOTH_DEVICES");
			if (string.IsNullOrEmpty(setting))
			{
				return new BluetoothDeviceInfo[0];
			}
			string[] entries = setting.Split(';');
			BluetoothDeviceInfo[] devices = new BluetoothDeviceInfo[entries.Length];
			for (int i = 0; i < entries.Length; i++)
			{
				int split = entries[i].LastIndexOf('=');
				devices[i] = new BluetoothDeviceInfo();
				devices[i].DeviceName = entries[i].Substring(0, split);
				devices[i].DeviceID = entries[i].Substring(split + 1);
			}
			return devices;
		}

		public void Connect(BluetoothEndPoint endPoint)
		{
			string hostAndPort = endPoint.Address.HostAndPort;
			int split = hostAndPort.LastIndexOf(':');
			int port = int.Parse(hostAndPort.Substring(split + 1)) + endPoint.Channel - 1;
			tcp = new TcpClient(hostAndPort.Substring(0, split), port);
			stream = tcp.GetStream();
		}

		// The same stream on every call, also after Close.
		public NetworkStream GetStream()
		{
			return stream;
		}

		public void CloseSocket()
		{
			tcp.Client.Close();
		}

		public void Close()
		{
			stream.Close();
			tcp.Close();
		}
	}
}
