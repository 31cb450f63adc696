/*
 * Drives Form1's controls with no serial line open. Each test builds a Harness, which shows the
 * form, then works the private controls and handlers by name through reflection. The tests cover
 * the lists REFRESH fills, the keys the GID, SID and SWF boxes let through, and how the bWF,
 * MasterMode and SlaveMode check boxes switch other controls and the TestMode field.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RD232H_Utility.Tests
{
    public class FormTests
    {
        [Fact]
        public void Refresh_fills_the_baud_and_stop_bit_lists()
        {
            using (Harness h = new Harness())
            {
                // REFRESH_Click is invoked directly with the form as sender; the test expects
                // eight baud entries with 1200 shown, and stop bits 1 and 2 in that order.
                h.Call("REFRESH_Click");
                Assert.Equal(8, h.Get<ComboBox>("comboBox2").Items.Count);
                Assert.Equal("1200", h.Get<ComboBox>("comboBox2").Text);
                Assert.Equal(new object[] { "1", "2" }, h.Get<ComboBox>("comboBox3").Items.Cast<object>());
            }
        }

        [Fact]
        public void Gid_and_sid_take_hex_keys_only()
        {
            using (Harness h = new Harness())
            {
                foreach (string box in new[] { "GID", "SID" })
                {
                    // Refused puts the given text in the box with the caret at its end, so each
                    // key is judged as typed after that text; true means the handler set Handled.
                    // Hex letters pass in either case, and backspace passes even with text
                    // present.
                    Assert.False(h.Refused(box, "", 'a'));
                    Assert.False(h.Refused(box, "", 'F'));
                    Assert.False(h.Refused(box, "", '9'));
                    Assert.False(h.Refused(box, "1", '\b'));
                    Assert.True(h.Refused(box, "", 'g'));
                    Assert.True(h.Refused(box, "", '.'));
                }
            }
        }

        [Fact]
        public void Swf_keeps_its_decimal_rules()
        {
            using (Harness h = new Harness())
            {
                Assert.False(h.Refused("SWF", "915", '.'));
                Assert.False(h.Refused("SWF", "15.12", '5'));
                Assert.True(h.Refused("SWF", "", '.'));         // a dot first
                Assert.True(h.Refused("SWF", "915.", '.'));     // a second dot
                Assert.True(h.Refused("SWF", "15.125", '1'));   // past the third decimal, kHz
                Assert.True(h.Refused("SWF", "915.125", '1'));  // full
                Assert.True(h.Refused("SWF", "915", 'x'));
                Assert.False(h.Refused("SWF", "915.1", '\b'));
            }
        }

        [Fact]
        public void Bwf_enables_swf()
        {
            using (Harness h = new Harness())
            {
                // SWF starts disabled and follows bWF in both directions.
                Assert.False(h.Get<TextBox>("SWF").Enabled);
                h.Get<CheckBox>("bWF").Checked = true;
                Assert.True(h.Get<TextBox>("SWF").Enabled);
                h.Get<CheckBox>("bWF").Checked = false;
                Assert.False(h.Get<TextBox>("SWF").Enabled);
            }
        }

        [Fact]
        public void Master_and_slave_exclude_each_other_and_retry_follows()
        {
            using (Harness h = new Harness())
            {
                // MasterMode starts checked. Checking SlaveMode clears it, disables RETRY and sets
                // TestMode to 1, and unchecking SlaveMode restores all three.
                Assert.True(h.Get<CheckBox>("MasterMode").Checked);
                h.Get<CheckBox>("SlaveMode").Checked = true;
                Assert.False(h.Get<CheckBox>("MasterMode").Checked);
                Assert.False(h.Get<TextBox>("RETRY").Enabled);
                Assert.Equal(1, h.Get<int>("TestMode"));
                h.Get<CheckBox>("SlaveMode").Checked = false;
                Assert.True(h.Get<CheckBox>("MasterMode").Checked);
                Assert.True(h.Get<TextBox>("RETRY").Enabled);
                Assert.Equal(0, h.Get<int>("TestMode"));
            }
        }
    }
}
