/*
 * Checks OPEN twice: once against a pty whose far end the test plays, and once against a path that
 * does not exist.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace RD232H_Utility.Tests
{
    public class PortTests
    {
        [Fact]
        public void Open_reads_the_module_and_asks_again_without_an_answer()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                Assert.Equal(new byte[] { 0xFA }, h.Receive(1));
                Assert.Equal(new byte[] { 0xFA }, h.Receive(1, 2000));   // no answer: asked again
                h.Send(System.Text.Encoding.ASCII.GetBytes("Module-9M2W".PadRight(32, '\0')));
                Assert.Equal(new byte[] { 0xFB }, h.Receive(1));
                // The 32-byte name, padded with NUL, brings FB, but the form is not ready until
                // the settings frame answers that too; only byte 7 of the three frequency bytes is
                // set here.
                Assert.False(h.Get<bool>("CommunicationReady"));
                byte[] settings = new byte[32];
                settings[0] = 0xFE;
                settings[7] = 0x0D;
                h.Send(settings);
                Assert.True(h.Pump(() => h.Get<bool>("CommunicationReady")));
                // The label shows the name without its padding, and the product id is the text
                // after the dash.
                Assert.Equal("Module-9M2W", h.Get<Label>("DeviceName").Text);
                Assert.Equal("9M2W", h.Get<string>("str_ProductID"));
                Assert.Equal(settings, h.Get<byte[]>("R_SettingParameter"));
                Assert.Equal(0, h.Get<int>("timermode"));
            }
        }

        [Fact]
        public void Open_with_a_port_that_does_not_exist_says_so()
        {
            using (Harness h = new Harness())
            {
                h.Call("REFRESH_Click");
                h.Get<ComboBox>("comboBox1").Text = "/tmp/no-such-port";
                h.Call("OPEN_Click");
                // No pty is opened here; the status text is expected to name the path, and the
                // port stays closed.
                Assert.Contains("/tmp/no-such-port", h.Get<Label>("SMSG").Text);
                Assert.False(h.Get<SerialPort>("serialport1").IsOpen);
            }
        }
    }
}
