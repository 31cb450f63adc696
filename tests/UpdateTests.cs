/*
 * Checks the firmware update started by UpDate. The records of a hex file go to the module one per
 * 06 acknowledgement, ordered by address, and the module is read again with FA afterward. FA also
 * follows an empty file or a cancelled dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RD232H_Utility.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Presses UpDate and answers the modal file dialog as a user does: types the file's name
        /// and presses Open, or presses Cancel when the name is null. A message after it gets OK.
        /// </summary>
        static void Update(Harness h, string file)
        {
            // UpDate_Click does not return while its modal dialog is up. This Windows Forms timer
            // ticks inside that dialog's message loop and so can answer it; last keeps one dialog
            // from being handled twice.
            Timer answer = new Timer { Interval = 500 };
            Form last = null;
            answer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
                if (dialog == null || dialog == last)
                    return;
                last = dialog;
                // A form with an OK button is taken as a message box and closed. Otherwise it is
                // the file dialog, whose editable combo box takes the file name.
                Button ok = Controls(dialog).OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                if (ok != null)
                {
                    ok.PerformClick();
                    return;
                }
                if (file != null)
                    Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Controls(dialog).OfType<Button>().First(b => b.Text == (file != null ? "Open" : "Cancel")).PerformClick();
            };
            answer.Start();
            h.Call("UpDate_Click");
            answer.Dispose();
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            // Walks the whole control tree depth first, each control before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        [Fact]
        public void Update_sends_the_records_sorted_one_per_ack_then_reads_the_module()
        {
            string file = Path.Combine(Path.GetTempPath(), "fwimage925.hex");
            // The records are written out of address order, 8000, 0010 and 0000, with the end
            // record last.
            File.WriteAllLines(file, new[] { ":02800000123438", ":02001000ABCD76", ":020000000102FB", ":00000001FF" });
            using (Harness h = new Harness())
            {
                h.OpenModule("925", 915000);
                List<string> messages = new List<string>();
                // Every status text is collected, since the progress text is overwritten by the
                // final message.
                h.Get<Label>("SMSG").TextChanged += (s, e) => messages.Add(((Label)s).Text);
                Update(h, file);
                foreach (string line in new[] { ":020000000102FB", ":02001000ABCD76", ":02800000123438", ":00000001FF" })
                {
                    // Each record arrives as the 3A head byte plus its hex pairs in binary. For
                    // example, :020000000102FB has 15 characters, so 15/2 + 1 = 8 bytes; the
                    // comparison skips the head and renders the rest as hex.
                    byte[] record = h.Receive(line.Length / 2 + 1);
                    Assert.Equal(line, ":" + BitConverter.ToString(record, 1).Replace("-", ""));
                    Assert.Empty(h.Receive(1, 100));        // the next only after the 06
                    h.Send(0x06);
                }
                Assert.Equal(new byte[] { 0xFA }, h.Receive(1));
                Assert.Contains("100 %", messages);
                Assert.Equal("Update finished", h.Get<Label>("SMSG").Text);
            }
        }

        [Fact]
        public void Update_refuses_an_empty_file_and_reads_the_module_again()
        {
            string file = Path.Combine(Path.GetTempPath(), "fwimage925.hex");
            File.WriteAllText(file, "");
            using (Harness h = new Harness())
            {
                h.OpenModule("925", 915000);
                Update(h, file);
                // An empty file is expected to leave the tabs enabled.
                Assert.True(h.Get<TabControl>("tabControl1").Enabled);
                Assert.Equal(new byte[] { 0xFA }, h.Receive(1, 1500));
            }
        }

        [Fact]
        public void Update_cancelled_sends_nothing()
        {
            using (Harness h = new Harness())
            {
                h.OpenModule("925", 915000);
                Update(h, null);
                Assert.Equal("No file selected", h.Get<Label>("SMSG").Text);
                Assert.Equal(new byte[] { 0xFA }, h.Receive(1, 1500));  // no record; the module is read again
            }
        }
    }
}
