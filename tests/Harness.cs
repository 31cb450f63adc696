using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RD232H_Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RD232H_Utility.Tests
{
    /// <summary>
    /// Form1 as the program shows it, with its private controls, fields and handlers reached by reflection.
    /// </summary>
    public class Harness : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Harness()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Call(string handler, EventArgs e = null)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { Form, e ?? EventArgs.Empty });
        }

        /// <summary>Whether the control's KeyPress handler refuses the key, typed at the end of text.</summary>
        public bool Refused(string control, string text, char key)
        {
            TextBox box = Get<TextBox>(control);
            box.Text = text;
            box.SelectionStart = text.Length;
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Call(control + "_KeyPress", e);
            return e.Handled;
        }

        /// <summary>Runs the form's message loop until the condition holds or the time is up.</summary>
        public bool Pump(Func<bool> until, int ms = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>
        /// Opens a pty pair (socat) whose far end the test plays, and presses OPEN on the near end as
        /// a user does after REFRESH.
        /// </summary>
        public void Open()
        {
            string port = Path.Combine(Path.GetTempPath(), "rd232h-" + Guid.NewGuid().ToString("N"));
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " -")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            Stream far = socat.StandardOutput.BaseStream;
            new Thread(() =>
            {
                int b;
                while ((b = far.ReadByte()) >= 0)
                    lock (received)
                        received.Add((byte)b);
            }) { IsBackground = true }.Start();
            Assert.True(Pump(() => File.Exists(port)));
            Call("REFRESH_Click");
            Get<ComboBox>("comboBox1").Text = port;
            Call("OPEN_Click");
            Assert.True(Get<System.IO.Ports.SerialPort>("serialport1").IsOpen);
        }

        /// <summary>Opens the port and answers the module read as a module of this product does.</summary>
        public void OpenModule(string product, int kHz)
        {
            Open();
            Assert.Equal(new byte[] { 0xFA }, Receive(1));
            Send(System.Text.Encoding.ASCII.GetBytes(("Module-" + product).PadRight(32, '\0')));
            Assert.Equal(new byte[] { 0xFB }, Receive(1));
            byte[] settings = new byte[32];
            settings[0] = 0xFE;
            settings[7] = (byte)(kHz >> 16);
            settings[8] = (byte)(kHz >> 8);
            settings[9] = (byte)kHz;
            Send(settings);
            Assert.True(Pump(() => Get<bool>("CommunicationReady")));
        }

        /// <summary>What the far end has received since the last call, once it holds count bytes.</summary>
        public byte[] Receive(int count, int ms = 3000)
        {
            Pump(() => { lock (received) return received.Count >= count; }, ms);
            lock (received)
            {
                byte[] data = received.ToArray();
                received.Clear();
                return data;
            }
        }

        /// <summary>The far end writes to the line.</summary>
        public void Send(params byte[] data)
        {
            socat.StandardInput.BaseStream.Write(data, 0, data.Length);
            socat.StandardInput.BaseStream.Flush();
        }

        Process socat;
        readonly List<byte> received = new List<byte>();

        public void Dispose()
        {
            Form.Dispose();
            if (socat != null)
                socat.Kill();
        }
    }
}
