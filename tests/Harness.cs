using System;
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

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);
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

        public virtual void Dispose()
        {
            Form.Dispose();
        }
    }
}
