using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CeZeemote.Tests
{
	/// <summary>
	/// Drives Form1 as a user does. A TcpListener on loopback plays the joystick, and
	/// BLUETOOTH_DEVICES points the Bluetooth stand-in at it. Message boxes are read and closed
	/// by a timer, since under Mono they wait for a click.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		private TcpListener joystick = new TcpListener(IPAddress.Loopback, 0);
		private System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
		private Socket link;
		private Form1 form;
		private string message;
		private string at;
		private string config = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "config");

		public Form1Tests()
		{
			joystick.Start();
			at = "localhost:" + ((IPEndPoint)joystick.LocalEndpoint).Port;
			Devices("Other=localhost:1;Zeemote JS1=" + at);
			File.Delete(config);
			answer.Interval = 50;
			answer.Tick += new EventHandler(answer_Tick);
			answer.Start();
			form = new Form1();
			form.Show();
		}

		public void Dispose()
		{
			// Ends the reader thread through the program's own lost-link path before the form goes.
			if (link != null)
			{
				link.Close();
				Pump(() => C("button1").Enabled);
				Pump(() => false, 200);
			}
			answer.Dispose();
			form.Dispose();
			joystick.Stop();
		}

		private void answer_Tick(object sender, EventArgs e)
		{
			foreach (Form open in Application.OpenForms)
			{
				if (open != form)
				{
					message = (string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open);
					open.Close();
					return;
				}
			}
		}

		private static void Devices(string devices)
		{
			Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", devices);
		}

		private Control C(string name)
		{
			return form.Controls[name];
		}

		private void Click(string name)
		{
			((Button)C(name)).PerformClick();
		}

		// Mono raises CheckStateChanged for CheckState, not for Checked.
		private void Check(string name, bool on)
		{
			((CheckBox)C(name)).CheckState = on ? CheckState.Checked : CheckState.Unchecked;
		}

		// Types into a key box and leaves it, as a user does.
		private void Edit(string name, string text)
		{
			C(name).Focus();
			C(name).Text = text;
			C("listBox1").Focus();
		}

		private void Pump(Func<bool> done, int milliseconds = 5000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		private void Connect()
		{
			Click("button1");
			Click("button2");
			link = joystick.AcceptSocket();
		}

		// Sends one report and waits until the debug view shows it, so it has been handled.
		private void Send(string hex)
		{
			byte[] report = new byte[16];
			for (int i = 0; i < hex.Length / 2; i++)
			{
				report[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
			}
			link.Send(report);
			string shown = hex.PadRight(32, '0');
			Pump(() => C("textBox1").Text == shown);
			Assert.Equal(shown, C("textBox1").Text);
		}

		// The keys held, as the debug view shows them: b1-b4 up, down, left, right, b5-b8 A-D.
		private string Red()
		{
			string red = "";
			for (int i = 1; i <= 8; i++)
			{
				if (C("b" + i).BackColor == Color.Red)
				{
					red += " b" + i;
				}
			}
			return red.Trim();
		}

		[Fact]
		public void SearchListsTheDevicesAndPreselectsTheJoystick()
		{
			ListBox list = (ListBox)C("listBox1");
			Click("button1");
			Assert.Equal(2, list.Items.Count);
			Assert.Equal("Other", list.Items[0]);
			Assert.Equal("Zeemote JS1", list.SelectedItem);
			Assert.True(C("button2").Enabled);

			Devices("Other=localhost:1");
			Click("button1");
			Assert.Equal("未找到Zeemote JS1蓝牙摇杆。", message);
			Assert.Single(list.Items);
			Assert.False(C("button2").Enabled);
			Assert.True(C("button1").Enabled);
		}

		[Fact]
		public void StickReportsPressAndReleaseTheDirectionKeys()
		{
			Connect();
			Assert.Equal("连接成功", C("textBox1").Text);
			Check("checkBox6", true);
			// Bytes 4 and 5 are x and y. The jitter filter lets a new count of directions through
			// on its second reading only.
			Send("05010000007F");
			Assert.Equal("", Red());
			Send("05020000007F");
			Assert.Equal("b2", Red());
			Send("050300007F7F");
			Assert.Equal("b2", Red());
			Send("050400007F7F");
			Assert.Equal("b2 b4", Red());
			// x 30, y 40: a length of 50 is inside the dead zone, and all keys are released at once.
			Send("050500001E28");
			Assert.Equal("", Red());
			// With the filter off a reading counts at once; x and y are signed, so -100, -100 is up-left.
			Check("checkBox2", false);
			Send("050600009C9C");
			Assert.Equal("b1 b3", Red());
		}

		[Fact]
		public void ButtonReportsHoldTheButtons()
		{
			Connect();
			Check("checkBox6", true);
			// Bytes 3 to 6 hold the codes of the buttons held, ascending, and above 3 where none.
			Send("08010000010203");
			Assert.Equal("b5 b6 b7 b8", Red());
			Send("0802000103FFFF");
			Assert.Equal("b6 b8", Red());
			Send("080300FFFFFFFF");
			Assert.Equal("", Red());
		}

		[Fact]
		public void MoreThanTenEmptyReportsEndTheLink()
		{
			Connect();
			Check("checkBox6", true);
			link.Send(new byte[10 * 16]);
			Send("05010000");
			Assert.Equal("退出", C("button2").Text);

			Check("checkBox6", false);
			link.Close();
			Pump(() => message != null);
			Assert.Equal("已丢失设备连接", message);
			Assert.Equal("设备已断开", C("textBox1").Text);
			Assert.Equal("连接", C("button2").Text);
			Assert.False(C("button2").Enabled);
			Assert.True(C("button1").Enabled && C("listBox1").Enabled && C("comboBox1").Enabled);
		}

		[Fact]
		public void LosingTheLinkReleasesTheHeldKeys()
		{
			Connect();
			Check("checkBox6", true);
			Check("checkBox2", false);
			Check("c6", true);
			Send("05010000007F");
			Send("0802000001FFFF");
			Pump(() => Red() == "b2 b5 b6");
			Assert.Equal("b2 b5 b6", Red());

			link.Close();
			Pump(() => message != null);
			Pump(() => false, 300);
			Assert.Equal("", Red());
		}

		[Fact]
		public void ConnectOnAChannelWhereNothingAnswersFails()
		{
			Click("button1");
			// COM2 is the joystick's port + 1, where nothing listens.
			((ComboBox)C("comboBox1")).SelectedIndex = 1;
			Click("button2");
			Assert.Equal("连接失败，请更换通讯端口号再试！", message);
			Assert.True(C("button1").Enabled);
			Assert.Equal("连接", C("button2").Text);
		}

		[Fact]
		public void AboutShowsItsMessage()
		{
			Click("button5");
			Assert.Equal("CE6测试版，基于WmZeemote0.5移植", message);
		}
	
		[Fact]
		public void SaveWritesTheSettingsThatANewFormShows()
		{
			Edit("k1", "50");
			((ComboBox)C("comboBox1")).SelectedIndex = 2;
			Click("button4");
			Assert.Equal("配置已保存", message);
			string saved = File.ReadAllText(config);
			Assert.Contains("port=3,", saved);
			Assert.Contains(",up=50,", saved);

			form.Dispose();
			form = new Form1();
			form.Show();
			Assert.Equal("COM3", C("comboBox1").Text);
			Assert.Equal("50", C("k1").Text);
		}

		[Fact]
		public void KeyCodesMustBeNumbersUpTo255()
		{
			Edit("k5", "");
			Assert.Equal("所填键值不能为空！", message);
			Edit("k5", "x");
			Assert.Equal("所填键值必须为正整数！", message);
			Edit("k5", "256");
			Assert.Equal("所填键值必须小于256！", message);
		}

		[Fact]
		public void ADevicePickedByHandCanBeConnected()
		{
			Devices("Other=" + at);
			Click("button1");
			Assert.False(C("button2").Enabled);
			((ListBox)C("listBox1")).SelectedIndex = 0;
			Click("button2");
			Assert.Equal("连接成功", C("textBox1").Text);
			link = joystick.AcceptSocket();
		}

		[Fact]
		public void AutoRepeatLatchesAButtonThatTheTimerPulses()
		{
			Connect();
			Check("checkBox6", true);
			Check("c5", true);
			Send("08010000FFFFFF");
			Pump(() => C("b5").BackColor == Color.Red);
			Assert.Equal("b5", Red());
			Pump(() => C("b5").BackColor != Color.Red);
			Assert.Equal("", Red());

			// A second press unlatches it, and the ticks leave it alone.
			Send("08020000FFFFFF");
			Color held = C("b5").BackColor;
			Pump(() => C("b5").BackColor != held, 300);
			Assert.Equal(held, C("b5").BackColor);
		}
	}
}
