/*
 * Turns a Bluetooth joystick into keyboard input on a Windows CE device. The user searches for
 * devices (schJoy), picks one and a channel, and connects over the serial-port service
 * (btConnect). A background thread (work) reads 16-byte reports and posts each one to the UI
 * thread, where gInvoke decodes it. Stick reports go through bt, which can hold back a change
 * until it repeats, and button reports go through bt1; both send virtual-key down/up events
 * through keybd_event. Latched buttons are repeated by timer1_Tick. In debug mode, on-screen
 * buttons turn red instead of sending keys. Key codes and options are loaded from a "config" file
 * beside the executable at load and written back by button4_Click.
 */
using System;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.Sockets; 
using System.IO;
using System.IO.Ports;
using OpenNETCF.Net; 
using OpenNETCF.Net.Bluetooth; 

namespace CeZeemote
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Filled by schJoy in discovery order; listBox1 rows are added in the same order, so a
		/// list index selects the matching device.
		/// </summary>
		private BluetoothDeviceInfo[] devices;
		/// <summary>
		/// Created anew by each search in schJoy, then used by btConnect, work and the disconnect
		/// paths.
		/// </summary>
		private BluetoothClient client;
		private BluetoothAddress address;
		private BluetoothEndPoint joy;
		/// <summary>
		/// The Win32 show-window command used by button3_Click to minimize the form.
		/// </summary>
		private const int SW_MINIMIZE =6;
		
		/// <summary>
		/// In every call here, dwFlags 0 sends key-down and 2 (KEYEVENTF_KEYUP) sends key-up for
		/// the virtual-key code in bVk.
		/// </summary>
		[DllImport("coredll.dll")]
		private static extern void keybd_event(byte bVk, byte bScan, int dwFlags,int dwExtraInfo);
		[DllImport("coredll")]
		private static extern bool ShowWindow(System.IntPtr hwnd,int nCmdShow); 
	
		private Thread listen;
		/// <summary>
		/// Number of directions (0–2) in the last stick reading that bt held back; the dither
		/// filter compares each new reading against it.
		/// </summary>
		private int act=0;
		/// <summary>
		/// Loop flag for the reader thread; set by btConnect before the thread starts, cleared by
		/// gInvoke on link loss and by exit.
		/// </summary>
		private bool run = false;
		private string config;
		private string _mode="4"; 
		/// <summary>
		/// One-based channel number as text, kept equal to comboBox1.SelectedIndex + 1.
		/// </summary>
		private string _port="1";
		/// <summary>
		/// Virtual-key codes kept as decimal strings; each is parsed and cast to byte at every key
		/// event, so an edit takes effect on the next event.
		/// </summary>
		private string _up="38";
		private string _down="40";
		private string _left="37";
		private string _right="39";
		private string _a="13";
		private string _b="112";
		private string _c="113";
		private string _d="27";
		private bool _debug=false;
		private bool _dithered=true;
		private bool _bt=true;
		/// <summary>
		/// 0/1 held state of the four direction keys; a key-down is sent only on 0→1 and a key-up
		/// only on 1→0, so no event is repeated.
		/// </summary>
		private int _U=0;
		private int _D=0;
		private int _L=0;
		private int _R=0;
		/// <summary>
		/// State of the four action buttons. With latching off it means held; with latching on it
		/// means auto-repeat is active.
		/// </summary>
		private int _A=0;
		private int _B=0;
		private int _C=0;
		private int _E=0;
		/// <summary>
		/// Auto-repeat phase per latched button. When true, the next timer tick sends key-down;
		/// when false, it sends key-up. They start false, so the first tick sends a key-up.
		/// </summary>
		private bool _c1=false;
		private bool _c2=false;
		private bool _c3=false;
		private bool _c4=false;
		/// <summary>
		/// Latch mode per action button, mirrored from checkboxes c5–c8.
		/// </summary>
		private bool _c5=false;
		private bool _c6=false;
		private bool _c7=false;
		private bool _c8=false;
		/// <summary>
		/// Count of consecutive reports whose first byte is zero.
		/// </summary>
		private int lost = 0;

		private System.Windows.Forms.Button b8;
		private System.Windows.Forms.Button b7;
		private System.Windows.Forms.Button b6;
		private System.Windows.Forms.Button b5;
		private System.Windows.Forms.CheckBox c8;
		private System.Windows.Forms.CheckBox c7;
		private System.Windows.Forms.CheckBox c6;
		private System.Windows.Forms.CheckBox c5;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.TextBox k8;
		private System.Windows.Forms.TextBox k7;
		private System.Windows.Forms.TextBox k6;
		private System.Windows.Forms.TextBox k5;
		private System.Windows.Forms.TextBox k4;
		private System.Windows.Forms.TextBox k3;
		private System.Windows.Forms.TextBox k2;
		private System.Windows.Forms.TextBox k1;
		private System.Windows.Forms.Button b4;
		private System.Windows.Forms.Button b3;
		private System.Windows.Forms.Button b2;
		private System.Windows.Forms.Button b1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button5;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Windows 窗体设计器支持所必需的
			// 以下语句是 Windows 窗体设计器所必需的。
			// 不要删除或移动它。
			InitializeComponent();
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.button2.Enabled=false;
			int ssIndex=listBox1.SelectedIndex;
			// The row index is used directly as an index into devices.
			address = new BluetoothAddress(devices[ssIndex].DeviceID);	
			this.button2.Enabled=true;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Cursor.Current=Cursors.WaitCursor;
			// The caption doubles as connection state: btConnect changes it after a successful
			// connect, and the disconnect path in gInvoke restores it.
			if(button2.Text=="连接")
			{
				btConnect();
			}
			else 
			{
				exit();				
			}
			Cursor.Current=Cursors.Default;
		   
		}
		/// <summary>
		/// Any exception from building the endpoint through to the UI updates lands in the catch.
		/// It re-enables the buttons and suggests trying another port; run is set back to false.
		/// </summary>
		private void btConnect()
		{
			Cursor.Current=Cursors.WaitCursor;
			this.button1.Enabled=false;
			this.button2.Enabled=false;	
			textBox1.Text="尝试连接COM"+(comboBox1.SelectedIndex+1);
			try
			{
				// The channel comes from the combo box, e.g. entry COM3 (index 2) gives channel 3.
				joy = new BluetoothEndPoint(address,BluetoothService.SerialPort,(comboBox1.SelectedIndex+1));				
				client.Connect(joy); 		
				// run must be true before Start, or the reader loop would exit on its first check.
				run=true;
				listen=new Thread(new ThreadStart(work));
				listen.Priority = ThreadPriority.Highest;
				listen.Start();
				button2.Text="退出";
				button2.Enabled=true;	
				listBox1.Enabled=false;	
				comboBox1.Enabled=false;	
				textBox1.Text="连接成功";
				// Starts the ticks that drive auto-repeat for latched buttons in timer1_Tick.
				timer1.Enabled=true;
			}
			catch{
				run=false;
				this.button1.Enabled=true;
				this.button2.Enabled=true;
				Cursor.Current=Cursors.Default;
				MessageBox.Show("连接失败，请更换通讯端口号再试！"); 
			}
			Cursor.Current=Cursors.Default;
		}
		private void button3_Click(object sender, System.EventArgs e)
		{	
			ShowWindow(this.Handle,SW_MINIMIZE);
		}
		/// <summary>
		/// Runs on the background thread. Each pass reads one report, posts it to gInvoke on the UI
		/// thread, then sleeps 10 ms. No form state is changed here.
		/// </summary>
		private void work()
		{
			
			while (run)
			{
				 // A fresh 16-byte buffer is allocated on each pass, so a failed or short read
				 // hands on zeros past the bytes received. A buffer whose first byte is zero counts
				 // toward the disconnect limit in gInvoke.
				 byte[] b = new byte[16];
				NetworkStream ns = client.GetStream();
				try{
					// The byte count is ignored and read errors are swallowed. After the link
					// dies, each pass therefore posts a zeroed buffer, which feeds the lost
					// counter.
					ns.Read(b,0,16);
				}catch{
				}
				MyInvoke d2=new MyInvoke(gInvoke);
				Object[] param=new Object[]{b};
				// BeginInvoke queues the call without waiting, so all decoding and key events run
				// on the UI thread in arrival order.
				this.BeginInvoke(d2,param);
				Thread.Sleep(10);
			}	
		} 
		public delegate void MyInvoke(byte[] gVector);
		/// <summary>
		/// Runs on the UI thread for every posted report. It first tracks link loss, then shows the
		/// hex dump in debug mode. It decodes type 5 (stick) and type 8 (buttons) reports; other
		/// types change nothing beyond the lost count.
		/// </summary>
		private void gInvoke(byte[] gVector)
		{
			if(gVector[0]==0)
			{
				lost=lost+1;
			}
			else{
				lost=0;
			}
			// Teardown happens on the 11th zero report in a row; any report with a non-zero first
			// byte resets the count.
			if(lost>10)
			{
				lost=0;
				run=false;
				try{
					client.CloseSocket();
				}catch{
				}
				try{
					client.Close();
				}catch{
				} 			
				// Every held key is released, latched auto-repeat buttons too, by handling the
				// buttons once as held keys.
				_c5=false;_c6=false;_c7=false;_c8=false;
				// An all-zero call always passes bt's dither filter, so every held direction key
				// is released.
				bt(0,0,0,0);
				bt1(0,0,0,0);
				_c5=c5.Checked;_c6=c6.Checked;_c7=c7.Checked;_c8=c8.Checked;
				listBox1.Enabled=true;	
				comboBox1.Enabled=true;	
				button1.Enabled=true;
				// Connect stays disabled until a device is picked again or a new search selects
				// one.
				button2.Enabled=false;
				button2.Text="连接";	
				textBox1.Text="设备已断开";
				MessageBox.Show("已丢失设备连接");
			}
			if(_debug)
			{
				string gBuf=byteToHexStr(gVector);
				textBox1.Text=gBuf;
			}
			int v1=0;int v2=0;
			if(gVector[0]==5)
			{ 
				// Bytes 4 and 5 hold the two axes as signed bytes. They are converted from two's
				// complement, e.g. 200 becomes -56.
				v1=gVector[4];
				v2=gVector[5];
				if(v1>=128) v1=v1-256;
				if(v2>=128) v2=v2-256;

				// js is twice the angle in degrees, in the range -360..360. For example, v1=0,
				// v2=100 gives js=0 (the down key), and v1=100, v2=0 gives js=180 (the right key).
				// The eight 90-unit sectors are real 45° sectors. A js lying exactly on a
				// boundary, such as 45, matches no branch and leaves the keys unchanged.
				int js=Convert.ToInt32(Math.Atan2(v1,v2)*360/Math.PI);
				double fz=Math.Sqrt(v1*v1+v2*v2);
				// Dead zone: for example, v1=30, v2=40 gives a magnitude of exactly 50, which
				// releases all direction keys.
				if(fz>50)
				{
					if(Math.Abs(js)>315)
					{
						bt(1,0,0,0);
					}				
					else if(Math.Abs(js)<45)
					{
						bt(0,1,0,0);
					}
					else if(js>-225&&js<-135)
					{
						bt(0,0,1,0);
					}
					else if(js<225&&js>135)
					{
						bt(0,0,0,1);
					}
					else if(js<-225&&js>-315)
					{
						bt(1,0,1,0);
					}
					else if(js>225&&js<315)
					{
						bt(1,0,0,1);
					}
					else if(js<-45&&js>-135)
					{
						bt(0,1,1,0);
					}			
					else if(js>45&&js<135)
					{
						bt(0,1,0,1);
					}
				}
				else
				{
					bt(0,0,0,0);
				}
			}
			else if(gVector[0]==8){ //key press
				int v3=0;
				int v4=0;
				int v5=0;
				int v6=0;
				// Bytes 3–6 list the pressed button ids 0–3. Id k is looked for only in bytes 3
				// through 3+k. For example, bytes 3..4 = 1,3 press buttons 1 and 3.
				if(gVector[3]==0)
				{
					v3=1;
				}
				if(gVector[3]==1||gVector[4]==1)
				{
					v4=1;
				}
				if(gVector[3]==2||gVector[4]==2||gVector[5]==2)
				{
					v5=1;
				}
				if(gVector[3]==3||gVector[4]==3||gVector[5]==3||gVector[6]==3)
				{
					v6=1;
				} 
				bt1(v3,v4,v5,v6);
			} 
		}
		
		/// <summary>
		/// Each tick, a button that is both latched and active alternates key-down and key-up,
		/// producing one press every two ticks.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// The braceless if owns the whole if/else that follows; the same pattern repeats for
			// the other three buttons.
			if(_c5&&_A==1)
				if(_c1)
				{
					_c1=false;
					if(_debug){
						b5.BackColor=Color.Red;
					}
					else{
						keybd_event((byte)int.Parse(_a),0,0,0);
					}
				}
				else
				{
					_c1=true;
					if(_debug){
						b5.BackColor=Color.Empty;
					}
					else{
						keybd_event((byte)int.Parse(_a),0,2,0);
					}
				}
			if(_c6&&_B==1)
				if(_c2)
				{
					_c2=false;
					if(_debug){
						b6.BackColor=Color.Red;
					}
					else{
						keybd_event((byte)int.Parse(_b),0,0,0);
					}
				}
				else
				{
					_c2=true;
					if(_debug){
						b6.BackColor=Color.Empty;
					}
					else{
						keybd_event((byte)int.Parse(_b),0,2,0);
					}
				}
			if(_c7&&_C==1)
				if(_c3)
				{
					_c3=false;
					if(_debug){
						b7.BackColor=Color.Red;
					}
					else{
						keybd_event((byte)int.Parse(_c),0,0,0);
					}
				}
				else
				{
					_c3=true;
					if(_debug){
						b7.BackColor=Color.Empty;
					}
					else{
						keybd_event((byte)int.Parse(_c),0,2,0);
					}
				}
			if(_c8&&_E==1)
				if(_c4)
				{
					_c4=false;
					if(_debug){
						b8.BackColor=Color.Red;
					}
					else{
						keybd_event((byte)int.Parse(_d),0,0,0);
					}
				}
				else
				{
					_c4=true;
					if(_debug){
						b8.BackColor=Color.Empty;
					}
					else{
						keybd_event((byte)int.Parse(_d),0,2,0);
					}
				}
		}
		/// <summary>
		/// Parameters a–d map to keys _a–_d and states _A, _B, _C, _E. In latch mode, every report
		/// that lists the button flips its state and sends no key, because timer1_Tick does that.
		/// Otherwise, a key-down is sent on press and a key-up on release.
		/// </summary>
		private void bt1(int a,int b,int c,int d)
		{
				if(_c5)
				{
					if(a==1)
					{
						if(_A==0)
						{
							_A=1;
						}
						else
						{	
							_A=0;
						}
					}
				}
				else
				{
					if(a==1)
					{
						if(_A==0)
						{
							_A=1;
							if(_debug){
								b5.BackColor=Color.Red;
							}
							else{
								keybd_event((byte)int.Parse(_a),0,0,0);
							}
						}
					}
					else
					{
						if(_A==1)
						{
							_A=0;
							if(_debug){
								b5.BackColor=Color.Empty;
							}
							else{
								keybd_event((byte)int.Parse(_a),0,2,0);
							}
						}
					}	
				}

				if(_c6)
				{
					if(b==1)
					{
						if(_B==0)
						{
							_B=1;
						}
						else
						{
							_B=0;
						}
					}
				}
				else
				{
					if(b==1)
					{
						if(_B==0)
						{
							_B=1;
							if(_debug){
								b6.BackColor=Color.Red;
							}
							else{
								keybd_event((byte)int.Parse(_b),0,0,0);
							}
						}
					}
					else
					{
						if(_B==1)
						{
							_B=0;
							if(_debug){
								b6.BackColor=Color.Empty;
							}
							else{
								keybd_event((byte)int.Parse(_b),0,2,0);
							}
						}
					}	
				}

				if(_c7)
				{
					if(c==1)
					{						
						if(_C==0)
						{
							_C=1;
						}
						else
						{
							_C=0;
						}
					}
				}
				else
				{
					if(c==1)
					{
					if(_C==0)
					{
						_C=1;
						if(_debug){
							b7.BackColor=Color.Red;
						}
						else{
							keybd_event((byte)int.Parse(_c),0,0,0);
						}
					}
				}
					else
					{
						if(_C==1)
						{
							_C=0;
							if(_debug){
								b7.BackColor=Color.Empty;
							}
							else{
								keybd_event((byte)int.Parse(_c),0,2,0);
							}
						}
					}
				}

				if(_c8)
				{
					if(d==1)
					{	
						if(_E==0)
						{
							_E=1;
						}
						else
						{
							_E=0;
						}
					}
				}
				else
				{
					if(d==1)
					{
						if(_E==0)
						{
							_E=1;
							if(_debug){
								b8.BackColor=Color.Red;
							}
							else{
								keybd_event((byte)int.Parse(_d),0,0,0);
							}
						}
					}
					else
					{
						if(_E==1)
						{
							_E=0;
							if(_debug){
								b8.BackColor=Color.Empty;
							}
							else{
								keybd_event((byte)int.Parse(_d),0,2,0);
							}
						}
					}
				}
			 
		}

		
		/// <summary>
		/// Dither filter: a reading is applied only if its direction count equals act, the filter
		/// is off, or everything is released. Otherwise act records the count and the reading is
		/// dropped. For example, with act=1, moving from up to up-left is dropped once (act becomes
		/// 2) and applied on the next matching reading; up to right applies at once.
		/// </summary>
		private void bt(int a,int b,int c,int d)
		{
			if(act==a+b+c+d||(!_dithered)||(a+b+c+d==0))
			{
				if(a==1)
				{
					if(_U==0)
					{
						_U=1;
						if(_debug){
							b1.BackColor=Color.Red;
							}
							else{
								keybd_event((byte)int.Parse(_up),0,0,0);
							}
						}
					}
				else
				{
					if(_U==1)
					{
						_U=0;
						if(_debug){
							b1.BackColor=Color.Empty;
							}
							else{
								keybd_event((byte)int.Parse(_up),0,2,0);
							}
						}
					}
					
				if(b==1)
				{
					if(_D==0)
					{
						_D=1;
						if(_debug){
							b2.BackColor=Color.Red;
							}
							else{
								keybd_event((byte)int.Parse(_down),0,0,0);
							}
						}
					}
				else {
						if(_D==1)
						{
							_D=0;
							if(_debug){
								b2.BackColor=Color.Empty;
								}
							else{
								keybd_event((byte)int.Parse(_down),0,2,0);
								}
						}
				}
				if(c==1)
				{
					if(_L==0)
					{
						_L=1;
						if(_debug){
							b3.BackColor=Color.Red;
							}
							else{
								keybd_event((byte)int.Parse(_left),0,0,0);
							}
						}
					}
				else {
						if(_L==1)
						{
							_L=0;
							if(_debug){
								b3.BackColor=Color.Empty;
								}
							else{
								keybd_event((byte)int.Parse(_left),0,2,0);
									}
						}
				}			
				if(d==1)
				{
					if(_R==0)
					{
						_R=1;
						if(_debug){
							b4.BackColor=Color.Red;
							}
							else{
								keybd_event((byte)int.Parse(_right),0,0,0);
							}
						}
					}
				else {
						if(_R==1)
						{
							_R=0;
							if(_debug){
								b4.BackColor=Color.Empty;
								}
							else{
								keybd_event((byte)int.Parse(_right),0,2,0);
									}
						}
					}  	
				}
				else{
					act=a+b+c+d;
				}
		}
		/// <summary>
		/// Two uppercase hex digits per byte, e.g. {5,0,255} gives "0500FF"; null gives an empty
		/// string.
		/// </summary>
		private string byteToHexStr(byte[] bytes) 
		{
			string returnStr = "";
			if (bytes != null) 
			{
				for (int i = 0;i<bytes.Length;i++) 
				{
					 returnStr += bytes[i].ToString("X2");
				}
			}
			return returnStr;
		}
		private void Form1_Load(object sender, System.EventArgs e)
		{
			Cursor.Current=Cursors.WaitCursor;
			try{
				// Errors while powering the radio on are ignored, so the form still loads without
				// a usable radio.
				if(BluetoothClient.RadioMode==RadioMode.PowerOff)
				{
					BluetoothClient.RadioMode = RadioMode.Connectable;	
				}
			}catch{
			}

			string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
			path = System.IO.Path.GetDirectoryName(path);
			config=System.IO.Path.Combine(path,"config"); 
			string [] section;
			if(File.Exists(config))
			{
				StreamReader sr = File.OpenText(config);
				string strLine; 
				string _st=sr.ReadToEnd();
				sr.Close();
				string [] strLine1;
				// The config file holds comma-separated key=value pairs on one line, as written by
				// button4_Click. Unknown keys are ignored. A known key without '=' or with a
				// non-boolean value in a boolean field throws here.
				strLine1=_st.Split(','); 
				for(int i=0;i<strLine1.Length;i++) 
				{
					strLine=strLine1[i];
					section=strLine.Split('=');
					switch(section[0]){
						case "bt":
							_bt=bool.Parse(section[1]);
							break;
						case "dithered":
							_dithered=bool.Parse(section[1]);
							break;
						case "debug":
							_debug=bool.Parse(section[1]);
							break;
						case "mode":
							_mode=section[1];
							break;
						case "port":
							_port=section[1];
							break;
						case "up":
							_up=section[1];
							break;
						case "down":
							_down=section[1];
							break;
						case "left":
							_left=section[1];
							break;
						case "right":
							_right=section[1];
							break;
						case "a":
							_a=section[1];
							break;
						case "b":
							_b=section[1];
							break;
						case "c":
							_c=section[1];
							break;
						case "d":
							_d=section[1];
							break;
					}
				}
			}

			// Entry i-1 stands for channel i, which is why _port and SelectedIndex differ by one.
			for(int i=1;i<=9;i++)
			{
				comboBox1.Items.Add("COM"+i);
			}
			// The saved port must be 1..9 for this index to be valid. Setting it also fires
			// comboBox1_SelectedIndexChanged, which writes _port back.
			comboBox1.SelectedIndex=(int.Parse(_port)-1);
			checkBox2.Checked=_dithered;
			checkBox6.Checked=_debug;
			// Closing the form goes through exit, which stops the reader and closes the socket.
			this.Closed+=new EventHandler(Form1_Closed);

			// Connect stays disabled until a device is selected by a search or by hand.
			this.button2.Enabled=false;
			this.k1.Text=_up;
			this.k2.Text=_down;
			this.k3.Text=_left;
			this.k4.Text=_right;
			this.k5.Text=_a;
			this.k6.Text=_b;
			this.k7.Text=_c;
			this.k8.Text=_d;
			Cursor.Current=Cursors.Default;
		}
		public delegate void NullInvoke();
		public delegate int GetInvoke();
		/// <summary>
		/// Runs synchronously on the UI thread, so the form does not respond while DiscoverDevices
		/// runs. Any earlier client is closed first; an error there, including before the first
		/// search, is ignored.
		/// </summary>
		private void schJoy()
		{
			this.button1.Enabled=false;
			Cursor.Current=Cursors.WaitCursor;
			textBox1.Text="正在查找附近的蓝牙设备";
			try{
				if(BluetoothClient.RadioMode==RadioMode.PowerOff)
				{
					BluetoothClient.RadioMode = RadioMode.Connectable;
				}
			}catch{
			}
			try{
				client.Close();
			}catch{
			}
			client = new BluetoothClient();
			devices = client.DiscoverDevices();
			listBox1.Items.Clear(); 
			// A null or empty discovery result leaves the list empty and falls through to the
			// not-found message.
			if((devices!=null)&&(devices.Length>0))
			{ 
				for(int i=0;i<devices.Length;i++)
				{
					listBox1.Items.Add(devices[i].DeviceName);
					// A device named "Zeemote JS1" is preselected; if there are several, the
					// last one in the list wins. Other devices are still listed so they can be
					// picked by hand.
					if((devices[i].DeviceName!=null)&&(devices[i].DeviceName=="Zeemote JS1"))
					{
						// Setting the selection fires listBox1_SelectedIndexChanged, which already
						// sets address; the assignment below repeats it for the final selection.
						listBox1.SelectedIndex=i; 
					}	
				} 
			}
			Cursor.Current=Cursors.Default;
			if(listBox1.SelectedIndex>=0)
			{
				this.button1.Enabled=true;
				this.button2.Enabled=true;
				int ssIndex=listBox1.SelectedIndex;
				address = new BluetoothAddress(devices[ssIndex].DeviceID);
			}
			else
			{
				this.button1.Enabled=true;
				this.button2.Enabled=false;
				MessageBox.Show("未找到Zeemote JS1蓝牙摇杆。");
			}
		}
		private void Form1_Closed(object sender, System.EventArgs e)
		{
			exit();
		}
		
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			exit();
		}
		/// <summary>
		/// Shared by the exit button, the form's Closed event and the menu handler. Socket close
		/// errors are swallowed so Application.Exit is always reached.
		/// </summary>
		private void exit()
		{
			run=false;
			try{
				client.CloseSocket();
			}catch{
			}
			try{
				client.Close();
			}catch{
			}
			Application.Exit();
		}
		/// <summary>
		/// The text is checked by testNumber and then copied into the key code that bt reads at
		/// each event.
		/// </summary>
		private void k1_Validated(object sender, System.EventArgs e)
		{
			testNumber(k1);
			this._up=k1.Text;
		}

		private void k2_Validated(object sender, System.EventArgs e)
		{
			testNumber(k2);
			this._down=k2.Text;
		}

		private void k3_Validated(object sender, System.EventArgs e)
		{
			testNumber(k3);
			this._left=k3.Text;
		}

		private void k4_Validated(object sender, System.EventArgs e)
		{
			testNumber(k4);
			this._right=k4.Text;
		}

		private void k5_Validated(object sender, System.EventArgs e)
		{
			testNumber(k5);
			this._a=k5.Text;
		}

		private void k6_Validated(object sender, System.EventArgs e)
		{
			testNumber(k6);
			this._b=k6.Text;
		}

		private void k7_Validated(object sender, System.EventArgs e)
		{
			testNumber(k7);
			this._c=k7.Text;
		}

		private void k8_Validated(object sender, System.EventArgs e)
		{ 
			testNumber(k8);
			this._d=k8.Text;
		}
		/// <summary>
		/// Empty text, text that int.Parse rejects, or a value above 255 shows a message and puts
		/// focus back in the box.
		/// </summary>
		private void testNumber(TextBox textBox)
		{
			if(textBox.Text.Trim()=="")
			{
				MessageBox.Show("所填键值不能为空！");
				textBox.Focus();
			}
			else
			{
				try
				{	
					int zs=int.Parse(textBox.Text);
					if(zs>255){
						MessageBox.Show("所填键值必须小于256！"); 
						textBox.Focus();
					}
				}
				catch
				{
					MessageBox.Show("所填键值必须为正整数！");
					textBox.Focus();
				}
			}
		}
		private void checkBox6_CheckStateChanged(object sender, System.EventArgs e)
		{
			this._debug=checkBox6.Checked;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.schJoy();
		}

		/// <summary>
		/// Writes a single line of key=value pairs that Form1_Load reads back. Booleans come out as
		/// "True"/"False", which bool.Parse accepts. The debug flag and the latch checkboxes are
		/// not written, so they start from their defaults on the next load.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			StreamWriter sw = File.CreateText(config); 
			sw.WriteLine("port="+this._port+",mode="+this._mode+",bt="+this._bt+",up="+this._up+",down="+this._down+",left="+this._left+",right="+this._right+",a="+this._a+",b="+this._b+",c="+this._c+",d="+this._d+",dithered="+this._dithered);
			sw.Close(); 
			MessageBox.Show("配置已保存");
		}

		private void checkBox2_CheckStateChanged(object sender, System.EventArgs e)
		{
			this._dithered=checkBox2.Checked;
		}
 
		/// <summary>
		/// Takes effect on the next report; in latch mode, bt1 only toggles state and timer1_Tick
		/// sends the keys.
		/// </summary>
		private void c5_CheckStateChanged(object sender, System.EventArgs e)
		{
			this._c5=c5.Checked;
		}

		private void c6_CheckStateChanged(object sender, System.EventArgs e)
		{
			this._c6=c6.Checked;
		}

		private void c7_CheckStateChanged(object sender, System.EventArgs e)
		{
			this._c7=c7.Checked;
		}

		private void c8_CheckStateChanged(object sender, System.EventArgs e)
		{
			this._c8=c8.Checked;
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void b1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void b2_Click(object sender, System.EventArgs e)
		{
		
		}

		private void b3_Click(object sender, System.EventArgs e)
		{
		
		}

		private void b4_Click(object sender, System.EventArgs e)
		{
		
		}

		private void k1_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void k2_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void k3_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void k4_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void b5_Click(object sender, System.EventArgs e)
		{
		
		}

		private void b6_Click(object sender, System.EventArgs e)
		{
		
		}

		private void b7_Click(object sender, System.EventArgs e)
		{
		
		}

		private void k5_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void k6_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void k7_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void b8_Click(object sender, System.EventArgs e)
		{
		
		}

		private void k8_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this._port=(comboBox1.SelectedIndex+1).ToString();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("CE6测试版，基于WmZeemote0.5移植");
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds and places the controls and wires their handlers. The b1–b8 buttons have no click
		/// handling here and serve as the indicators that turn red in debug mode. The timer is
		/// wired here but started only by btConnect.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.b8 = new System.Windows.Forms.Button();
			this.b7 = new System.Windows.Forms.Button();
			this.b6 = new System.Windows.Forms.Button();
			this.b5 = new System.Windows.Forms.Button();
			this.c8 = new System.Windows.Forms.CheckBox();
			this.c7 = new System.Windows.Forms.CheckBox();
			this.c6 = new System.Windows.Forms.CheckBox();
			this.c5 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.button4 = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer();
			this.button1 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.k8 = new System.Windows.Forms.TextBox();
			this.k7 = new System.Windows.Forms.TextBox();
			this.k6 = new System.Windows.Forms.TextBox();
			this.k5 = new System.Windows.Forms.TextBox();
			this.k4 = new System.Windows.Forms.TextBox();
			this.k3 = new System.Windows.Forms.TextBox();
			this.k2 = new System.Windows.Forms.TextBox();
			this.k1 = new System.Windows.Forms.TextBox();
			this.b4 = new System.Windows.Forms.Button();
			this.b3 = new System.Windows.Forms.Button();
			this.b2 = new System.Windows.Forms.Button();
			this.b1 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button5 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// b8
			// 
			this.b8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.b8.Location = new System.Drawing.Point(174, 174);
			this.b8.Name = "b8";
			this.b8.Size = new System.Drawing.Size(20, 20);
			this.b8.TabIndex = 72;
			this.b8.Text = "D";
			// 
			// b7
			// 
			this.b7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.b7.Location = new System.Drawing.Point(174, 149);
			this.b7.Name = "b7";
			this.b7.Size = new System.Drawing.Size(20, 20);
			this.b7.TabIndex = 68;
			this.b7.Text = "C";
			// 
			// b6
			// 
			this.b6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.b6.Location = new System.Drawing.Point(174, 124);
			this.b6.Name = "b6";
			this.b6.Size = new System.Drawing.Size(20, 20);
			this.b6.TabIndex = 67;
			this.b6.Text = "B";
			// 
			// b5
			// 
			this.b5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.b5.Location = new System.Drawing.Point(174, 99);
			this.b5.Name = "b5";
			this.b5.Size = new System.Drawing.Size(20, 20);
			this.b5.TabIndex = 66;
			this.b5.Text = "A";
			// 
			// c8
			// 
			this.c8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.c8.Location = new System.Drawing.Point(154, 175);
			this.c8.Name = "c8";
			this.c8.Size = new System.Drawing.Size(24, 20);
			this.c8.TabIndex = 83;
			this.c8.CheckStateChanged += new System.EventHandler(this.c8_CheckStateChanged);
			// 
			// c7
			// 
			this.c7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.c7.Location = new System.Drawing.Point(154, 149);
			this.c7.Name = "c7";
			this.c7.Size = new System.Drawing.Size(24, 20);
			this.c7.TabIndex = 82;
			this.c7.CheckStateChanged += new System.EventHandler(this.c7_CheckStateChanged);
			// 
			// c6
			// 
			this.c6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.c6.Location = new System.Drawing.Point(154, 124);
			this.c6.Name = "c6";
			this.c6.Size = new System.Drawing.Size(24, 20);
			this.c6.TabIndex = 81;
			this.c6.CheckStateChanged += new System.EventHandler(this.c6_CheckStateChanged);
			// 
			// c5
			// 
			this.c5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.c5.Location = new System.Drawing.Point(154, 99);
			this.c5.Name = "c5";
			this.c5.Size = new System.Drawing.Size(24, 20);
			this.c5.TabIndex = 80;
			this.c5.CheckStateChanged += new System.EventHandler(this.c5_CheckStateChanged);
			// 
			// checkBox2
			// 
			this.checkBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.checkBox2.Location = new System.Drawing.Point(128, 35);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(111, 20);
			this.checkBox2.TabIndex = 79;
			this.checkBox2.Text = "智能抖动消除";
			this.checkBox2.CheckStateChanged += new System.EventHandler(this.checkBox2_CheckStateChanged);
			// 
			// button4
			// 
			this.button4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.button4.Location = new System.Drawing.Point(4, 212);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(40, 40);
			this.button4.TabIndex = 78;
			this.button4.Text = "保存";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.button1.Location = new System.Drawing.Point(50, 212);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(40, 40);
			this.button1.TabIndex = 76;
			this.button1.Text = "查找";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button3
			// 
			this.button3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.button3.Location = new System.Drawing.Point(188, 212);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(50, 40);
			this.button3.TabIndex = 57;
			this.button3.Text = "最小化";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// checkBox6
			// 
			this.checkBox6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.checkBox6.Location = new System.Drawing.Point(128, 9);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(111, 20);
			this.checkBox6.TabIndex = 75;
			this.checkBox6.Text = "打开调试模式";
			this.checkBox6.CheckStateChanged += new System.EventHandler(this.checkBox6_CheckStateChanged);
			// 
			// comboBox1
			// 
			this.comboBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.comboBox1.Location = new System.Drawing.Point(7, 59);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(115, 21);
			this.comboBox1.TabIndex = 74;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// listBox1
			// 
			this.listBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.listBox1.Location = new System.Drawing.Point(7, 9);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(115, 44);
			this.listBox1.TabIndex = 55;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// k8
			// 
			this.k8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.k8.Location = new System.Drawing.Point(199, 174);
			this.k8.MaxLength = 3;
			this.k8.Name = "k8";
			this.k8.Size = new System.Drawing.Size(30, 21);
			this.k8.TabIndex = 73;
			this.k8.Text = "27";
			this.k8.Validated += new System.EventHandler(this.k8_Validated);
			// 
			// k7
			// 
			this.k7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.k7.Location = new System.Drawing.Point(199, 149);
			this.k7.MaxLength = 3;
			this.k7.Name = "k7";
			this.k7.Size = new System.Drawing.Size(30, 21);
			this.k7.TabIndex = 71;
			this.k7.Text = "113";
			this.k7.Validated += new System.EventHandler(this.k7_Validated);
			// 
			// k6
			// 
			this.k6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.k6.Location = new System.Drawing.Point(199, 124);
			this.k6.MaxLength = 3;
			this.k6.Name = "k6";
			this.k6.Size = new System.Drawing.Size(30, 21);
			this.k6.TabIndex = 70;
			this.k6.Text = "112";
			this.k6.Validated += new System.EventHandler(this.k6_Validated);
			// 
			// k5
			// 
			this.k5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.k5.Location = new System.Drawing.Point(199, 99);
			this.k5.MaxLength = 3;
			this.k5.Name = "k5";
			this.k5.Size = new System.Drawing.Size(30, 21);
			this.k5.TabIndex = 69;
			this.k5.Text = "13";
			this.k5.Validated += new System.EventHandler(this.k5_Validated);
			// 
			// k4
			// 
			this.k4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.k4.Location = new System.Drawing.Point(34, 174);
			this.k4.MaxLength = 3;
			this.k4.Name = "k4";
			this.k4.Size = new System.Drawing.Size(30, 21);
			this.k4.TabIndex = 65;
			this.k4.Text = "39";
			this.k4.Validated += new System.EventHandler(this.k4_Validated);
			// 
			// k3
			// 
			this.k3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.k3.Location = new System.Drawing.Point(34, 149);
			this.k3.MaxLength = 3;
			this.k3.Name = "k3";
			this.k3.Size = new System.Drawing.Size(30, 21);
			this.k3.TabIndex = 64;
			this.k3.Text = "37";
			this.k3.Validated += new System.EventHandler(this.k3_Validated);
			// 
			// k2
			// 
			this.k2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.k2.Location = new System.Drawing.Point(34, 124);
			this.k2.MaxLength = 3;
			this.k2.Name = "k2";
			this.k2.Size = new System.Drawing.Size(30, 21);
			this.k2.TabIndex = 63;
			this.k2.Text = "40";
			this.k2.Validated += new System.EventHandler(this.k2_Validated);
			// 
			// k1
			// 
			this.k1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.k1.Location = new System.Drawing.Point(34, 99);
			this.k1.MaxLength = 3;
			this.k1.Name = "k1";
			this.k1.Size = new System.Drawing.Size(30, 21);
			this.k1.TabIndex = 62;
			this.k1.Text = "38";
			this.k1.Validated += new System.EventHandler(this.k1_Validated);
			// 
			// b4
			// 
			this.b4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.b4.Location = new System.Drawing.Point(9, 174);
			this.b4.Name = "b4";
			this.b4.Size = new System.Drawing.Size(20, 20);
			this.b4.TabIndex = 61;
			this.b4.Text = "→";
			// 
			// b3
			// 
			this.b3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.b3.Location = new System.Drawing.Point(9, 149);
			this.b3.Name = "b3";
			this.b3.Size = new System.Drawing.Size(20, 20);
			this.b3.TabIndex = 60;
			this.b3.Text = "←";
			// 
			// b2
			// 
			this.b2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.b2.Location = new System.Drawing.Point(9, 124);
			this.b2.Name = "b2";
			this.b2.Size = new System.Drawing.Size(20, 20);
			this.b2.TabIndex = 59;
			this.b2.Text = "↓";
			// 
			// b1
			// 
			this.b1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.b1.Location = new System.Drawing.Point(9, 99);
			this.b1.Name = "b1";
			this.b1.Size = new System.Drawing.Size(20, 20);
			this.b1.TabIndex = 58;
			this.b1.Text = "↑";
			// 
			// textBox1
			// 
			this.textBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.textBox1.Location = new System.Drawing.Point(3, 258);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(233, 21);
			this.textBox1.TabIndex = 56;
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.button2.Location = new System.Drawing.Point(96, 212);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(40, 40);
			this.button2.TabIndex = 54;
			this.button2.Text = "连接";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(-1, 86);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(240, 120);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// button5
			// 
			this.button5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.button5.Location = new System.Drawing.Point(142, 212);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(40, 40);
			this.button5.TabIndex = 85;
			this.button5.Text = "关于";
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(241, 286);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.b8);
			this.Controls.Add(this.b7);
			this.Controls.Add(this.b6);
			this.Controls.Add(this.b5);
			this.Controls.Add(this.c8);
			this.Controls.Add(this.c7);
			this.Controls.Add(this.c6);
			this.Controls.Add(this.c5);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.checkBox6);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.k8);
			this.Controls.Add(this.k7);
			this.Controls.Add(this.k6);
			this.Controls.Add(this.k5);
			this.Controls.Add(this.k4);
			this.Controls.Add(this.k3);
			this.Controls.Add(this.k2);
			this.Controls.Add(this.k1);
			this.Controls.Add(this.b4);
			this.Controls.Add(this.b3);
			this.Controls.Add(this.b2);
			this.Controls.Add(this.b1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.pictureBox1);
			this.Name = "Form1";
			this.Text = "CeZeemote 0.3";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
		}
	}
}
