/*
 * Checks the Write Parameters button, button3_Click, against a module opened as product 925 at
 * 915000 kHz. The tests cover the 32-byte frame it sends, how it judges the answer, which inputs
 * stop it before anything is sent, the custom-mode bytes, and the test item command.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RD232H_Utility.Tests
{
    public class WriteTests
    {
        /// <summary>
        /// Also checks bWF, so that the SWF box, given in MHz, is enabled.
        /// </summary>
        static void Fill(Harness h, string gid, string sid, string mhz)
        {
            h.Get<TextBox>("GID").Text = gid;
            h.Get<TextBox>("SID").Text = sid;
            h.Get<CheckBox>("bWF").Checked = true;
            h.Get<TextBox>("SWF").Text = mhz;
        }

        [Fact]
        public void Write_sends_the_frame_and_compares_the_answer()
        {
            using (Harness h = new Harness())
            {
                h.OpenModule("925", 915000);
                Fill(h, "1234", "05", "915.000");
                h.Get<ComboBox>("SFORM").SelectedIndex = 1;
                h.Get<ComboBox>("SCRC").SelectedIndex = 1;
                h.Get<ComboBox>("SBAUDRATE").SelectedIndex = 3;
                h.Get<ComboBox>("STRATE").SelectedIndex = 3;
                h.Get<ComboBox>("STXP").SelectedIndex = 2;
                h.Call("button3_Click");
                byte[] frame = h.Receive(32);
                // GID 1234 lands in bytes 2 and 3 and SID in byte 4. 915.000 MHz goes in as 915000
                // kHz, 0x0DF638, in bytes 7 to 9, the same big-endian layout the harness uses for
                // the module's settings. The rest is padded with FF.
                byte[] expected = new byte[] { 0xFE, 0xC3, 0x12, 0x34, 0x05, 0x00, 0x03, 0x0D, 0xF6, 0x38, 0x02, 0x00, 0x00 }
                    .Concat(Enumerable.Repeat((byte)0xFF, 19)).ToArray();
                Assert.Equal(expected, frame);
                h.Send(frame);
                // An echo equal to the sent frame is reported as OK and becomes the stored
                // settings; timermode returning to 0 marks the end of the wait.
                Assert.True(h.Pump(() => h.Get<int>("timermode") == 0));
                Assert.Equal("Write Parameters OK", h.Get<Label>("SMSG").Text);
                Assert.Equal(Color.PaleTurquoise, h.Get<Label>("SMSG").BackColor);
                Assert.Equal(frame, h.Get<byte[]>("R_SettingParameter"));

                h.Call("button3_Click");                    // another answer
                frame = h.Receive(32);
                // Changing only the SID byte of the echo is expected to be reported as a time out,
                // not as a success.
                frame[4] = 0x06;
                h.Send(frame);
                Assert.True(h.Pump(() => h.Get<int>("timermode") == 0));
                Assert.Equal("Write Parameters Time Out", h.Get<Label>("SMSG").Text);
            }
        }

        [Fact]
        public void Write_refuses_what_the_checks_refuse_and_sends_nothing()
        {
            using (Harness h = new Harness())
            {
                h.OpenModule("925", 915000);
                Fill(h, "1234", "05", "950.000");
                h.Call("button3_Click");
                Assert.Equal("Working Frequency out of the product's band", h.Get<Label>("SMSG").Text);
                Fill(h, "1234", "05", "");
                h.Call("button3_Click");
                Assert.Equal("No Working Frequency", h.Get<Label>("SMSG").Text);
                Fill(h, "1234", "05", "915.000");
                h.Get<ComboBox>("SWorkM").SelectedIndex = 3;    // custom, its bytes left empty
                h.Get<TextBox>("MODE_LENGTH").Text = "4";
                h.Call("button3_Click");
                Assert.Equal("Data Setting NG", h.Get<Label>("SMSG").Text);
                // SWorkM is still custom with empty bytes here, so the GID check is expected to
                // come before the custom-byte check.
                Fill(h, "", "05", "915.000");
                h.Call("button3_Click");
                Assert.Equal("No GID", h.Get<Label>("SMSG").Text);
                // None of the four presses may send a byte or leave a wait running.
                Assert.Empty(h.Receive(1, 500));
                Assert.Equal(0, h.Get<int>("timermode"));
            }
        }

        [Fact]
        public void Write_in_the_custom_mode_carries_its_bytes()
        {
            using (Harness h = new Harness())
            {
                h.OpenModule("925", 915000);
                Fill(h, "ABCD", "EF", "902.5");
                h.Get<ComboBox>("SWorkM").SelectedIndex = 3;
                h.Get<TextBox>("MODE_LENGTH").Text = "4";
                // Boxes BYTE14 to BYTE32 each hold their own number in hex. The frame carries
                // MODE_LENGTH at byte 12 and box i at byte i-1, so BYTE14 lands at 13 and BYTE32
                // at 31.
                for (int i = 14; i <= 32; i++)
                    h.Get<TextBox>("BYTE" + i).Text = i.ToString("X2");
                h.Call("button3_Click");
                byte[] frame = h.Receive(32);
                Assert.Equal(32, frame.Length);
                Assert.Equal(0xC0, frame[10]);
                Assert.Equal(new byte[] { 4 }.Concat(Enumerable.Range(14, 19).Select(i => (byte)i)), frame.Skip(12));
            }
        }

        [Fact]
        public void Test_item_in_the_band_goes_to_the_module()
        {
            using (Harness h = new Harness())
            {
                h.OpenModule("925", 915000);
                // Choosing index 3 of ParameterCombobox is expected to send FC 03 with no button
                // press.
                h.Get<ComboBox>("ParameterCombobox").SelectedIndex = 3;
                Assert.Equal(new byte[] { 0xFC, 0x03 }, h.Receive(2));
            }
        }
    }
}
