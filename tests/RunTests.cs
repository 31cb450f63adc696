/*
 * Runs the link test in master and slave mode against a module opened as product 925 at 915000
 * kHz. The test plays the far side, echoing packets, sending wrong ones or staying silent.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RD232H_Utility.Tests
{
    public class RunTests
    {
        /// <summary>
        /// The 146 bytes 0 to 145 that a master sends and a slave compares against.
        /// </summary>
        static byte[] DataBase1 = Enumerable.Range(0, 146).Select(i => (byte)i).ToArray();

        /// <summary>
        /// Sets the mode, TIMEOUT and RETRY before pressing RUNTEST, and returns the Harness for
        /// the caller to dispose.
        /// </summary>
        static Harness Start(string mode, string timeout, string retry)
        {
            Harness h = new Harness();
            h.OpenModule("925", 915000);
            h.Get<CheckBox>(mode).Checked = true;
            h.Get<TextBox>("TIMEOUT").Text = timeout;
            h.Get<TextBox>("RETRY").Text = retry;
            h.Call("RUNTEST_Click");
            return h;
        }

        [Fact]
        public void Master_test_sends_retry_plus_one_packets_counts_the_echoes_and_ends()
        {
            using (Harness h = Start("MasterMode", "1000", "2"))
            {
                for (int i = 0; i < 3; i++)
                {
                    // Receive waits for at least 146 bytes and then clears the buffer, so each
                    // pass takes one packet and echoes it back unchanged.
                    byte[] packet = h.Receive(146, 2000);
                    Assert.Equal(DataBase1, packet);
                    h.Send(packet);
                }
                Assert.True(h.Pump(() => h.Get<Button>("RUNTEST").Text == "Run Test" && h.Get<Label>("ReceivePacket").Text == "3"));
                Assert.Equal("3", h.Get<Label>("SendPacket").Text);
                Assert.Equal("0", h.Get<Label>("LossPacket").Text);
                // After the third echo the button is back at Run Test, and no further byte may
                // reach the line within 1.5 seconds.
                Assert.Empty(h.Receive(1, 1500));
            }
        }

        [Fact]
        public void Slave_test_sends_nothing_compares_what_arrives_and_counts_silence_as_loss()
        {
            using (Harness h = Start("SlaveMode", "500", "2"))
            {
                h.Send(DataBase1);
                Assert.True(h.Pump(() => h.Get<Label>("ReceivePacket").Text == "1"));
                // An all-zero packet of the right length counts as a loss, not as a receive.
                h.Send(new byte[146]);
                Assert.True(h.Pump(() => h.Get<Label>("LossPacket").Text == "1"));
                Assert.True(h.Pump(() => h.Get<Label>("LossPacket").Text == "3", 1500));  // no packet for 2 x TIMEOUT
                Assert.Empty(h.Receive(1, 100));
                h.Call("RUNTEST_Click");
            }
        }

        [Fact]
        public void Stop_during_a_master_test_and_a_start_without_retry_send_no_further_packet()
        {
            using (Harness h = Start("MasterMode", "1000", "10"))
            {
                Assert.Equal(146, h.Receive(146).Length);
                // Clearing RETRY after stopping makes the next press fail its data check, so
                // nothing more reaches the line.
                h.Get<TextBox>("RETRY").Text = "";
                h.Call("RUNTEST_Click");
                Assert.Equal("Run Test", h.Get<Button>("RUNTEST").Text);
                h.Call("RUNTEST_Click");
                Assert.Equal("Data Setting NG", h.Get<Label>("SMSG").Text);
                Assert.Empty(h.Receive(1, 1500));
            }
        }
    }
}
