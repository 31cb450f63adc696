/*
 * Drives a radio module over one serial port from a Windows Forms window: reading its name and
 * 32-byte settings, writing a new 32-byte settings frame, running a packet loop test and sending
 * firmware from an Intel HEX file. No serial event is used; timer1 polls the port, and timermode,
 * with bmode and readbuff, tells each tick which request is pending and how many bytes its answer
 * must hold. Opening the port starts the read (timermode 2), and test items, tests and updates
 * start only while timermode is 0. timer2 sends firmware records one acknowledgement at a time,
 * and timer3 wakes the background RunTest thread, which sends one test packet per wake-up and
 * reports through Invoke-based helpers.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.Text;

namespace RD232H_Utility
{
    public partial class Form1 : Form
    {

        #region 宣告
        public static bool bRunThread = false;      //exit the read thread
        public static bool bRunState = false;       //0: close test / stop 1: runtest
        byte[] sendInsideparameters = new byte[32];     //frame written by button3
        byte[] R_SettingParameter = new byte[32];       //settings read from the module
        string str_ProductID = "";                      //product ID after '-' in the module name
        int timermode = 0;      //0: idle 2: read module 4: test item 5: write parameters 6: firmware
        int bmode = 0;          //2: setting answer 4: test packet
        int readbuff = 0;       //bytes the answer must hold
        /// <summary>
        /// Time_counter2 counts timer2 ticks spent waiting for the module's 06 after a firmware
        /// record; 100 such ticks end the update.
        /// </summary>
        int Time_counter = 0, Time_counter2 = 0;
        /// <summary>
        /// b_productparameter is true while the awaited 32-byte answer is the module name and false
        /// while it is the settings. CommunicationReady is set once the settings are read and
        /// cleared on close, and gates tests and test items. b_openFile_OK lets timer2 start
        /// sending, and b_updating is true while a sent record awaits its 06.
        /// </summary>
        bool b_productparameter = false, CommunicationReady = false, b_openFile_OK = false, b_updating = false;
        int TestMode = 0;       //0: master 1: slave
        /// <summary>
        /// ReadTimeOut is the TIMEOUT text in ms, TestCounter the RETRY count that RunTest counts
        /// down, TestIndex the TESTDATA choice fixed at test start, ParameterIndex the second byte
        /// of the 0xFC command, and TestTimeOut the ms summed since the last test packet.
        /// </summary>
        uint ReadTimeOut, TestCounter, TestIndex, ParameterIndex, TestTimeOut;
        /// <summary>
        /// Counters shown in the ReceivePacket, SendPacket and LossPacket labels; sendfailcount and
        /// rcvfailcount both go to LossPacket.
        /// </summary>
        uint rcvcount, sendcount, rcvfailcount, sendfailcount;
        /// <summary>
        /// Each Set releases one RunTest loop; as an AutoResetEvent it holds at most one signal.
        /// </summary>
        AutoResetEvent _pauseEvent = new AutoResetEvent(false);
        /// <summary>
        /// Index of the next firmware record to send, which is also the count of records
        /// acknowledged so far.
        /// </summary>
        int UpDate_Line = 0;
        float percentPerLine;
        /// <summary>
        /// UpDate_Data holds the raw file lines; byte_UpDate_Data holds the records as sent, each a
        /// ':' byte followed by the decoded hex pairs.
        /// </summary>
        string[] UpDate_Data;
        byte[][] byte_UpDate_Data;
        // The far module returns a packet unchanged, so each Recv array holds its Send array's bytes.
        static byte[] TestDataBaseSend1 = TestData(0x00, 1), TestDataBaseRecv1 = TestData(0x00, 1);
        /// <summary>
        /// Set 1 runs 0x00, 0x01 up to 0x91 (145); set 2 counts down from 0x91 to 0x00, so it is
        /// set 1 reversed.
        /// </summary>
        static byte[] TestDataBaseSend2 = TestData(0x91, -1), TestDataBaseRecv2 = TestData(0x91, -1);
        #endregion

        #region Messages
        /// <summary>
        /// Texts shown in SMSG or in message boxes by the handlers below.
        /// </summary>
        string ErrorGID = "GID must be 4 hex digits";
        string ErrorSID = "SID must be 2 hex digits";
        string WorkFreqNG = "Working Frequency NG";
        string WorkFreqOver = "Working Frequency out of the product's band";
        string TransferFreqCheck = "The serial baud rate is above the air rate. Continue?";
        string TransferFreqOver = "Transfer Rate Over";
        string ModeLen0 = "Mode length must be 4 or more";
        string ModeLen1 = "Mode length must be 19 or less";
        string WriteParTimeOut = "Write Parameters Time Out";
        string WriteParOK = "Write Parameters OK";
        string ComportNotOpen = "COM port is not open";
        string TestingString = "Testing...";
        string DataSetNG = "Data Setting NG";
        string CloseTestMode = "Close Test Mode";
        string CommNGNoTesting = "Communication is not ready, do not test";
        string TestingFreqNG = "This test item is not in the module's frequency band";
        string FileNameError = "Unknown product, the file name cannot be checked";
        string FileEndError = "The file is not a HEX file ending with an end-of-file record";
        string FileTypeError = "The file is not for this product";
        string FileNotSelect = "No file selected";
        string ReadingNotChange = "Reading the module, try again later";
        string UpdateDataError = "Update data error: odd number of hex digits";
        /// <summary>
        /// The port name is appended to this text when opening fails.
        /// </summary>
        string ComportOpenNG = "Cannot open ";
        string UpdateFinished = "Update finished";
        string UpdateTimeOut = "Update failed: no answer from the module";
        #endregion

        public Form1()
        {
            InitializeComponent();
            // Each value becomes a bit field of the frame built by button3_Click, so the widths
            // match the fields: 1 bit for format and CRC, 4 for the serial rate (top bit 0 with
            // eight items), 2 for the work mode, 3 for the air rate and the power level.
            SFORM.DataSource = SettingList(1, "8N1", "8E1");
            SCRC.DataSource = SettingList(1, "Off", "On");
            SBAUDRATE.DataSource = SettingList(4, "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200");
            STRATE.DataSource = SettingList(3, "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200");
            SWorkM.DataSource = SettingList(2, "Transparent", "Fixed", "Broadcast", "Custom");
            STXP.DataSource = SettingList(3, "Level 0", "Level 1", "Level 2", "Level 3", "Level 4", "Level 5", "Level 6", "Level 7");
            TESTDATA.SelectedIndex = 0;
            // The test thread parks on _pauseEvent and does nothing until timer3 sets it;
            // IsBackground keeps it from holding the process open after the window closes.
            Thread RunThread = new Thread(RunTest);
            RunThread.IsBackground = true;
            RunThread.Start();
        }

        /// <summary>
        /// Items for a setting combo: the value of item i is i as a bit string of the given width.
        /// </summary>
        private static List<cboDataList> SettingList(int bits, params string[] names)
        {
            List<cboDataList> list = new List<cboDataList>();
            for (int i = 0; i < names.Length; i++)
                list.Add(new cboDataList { cbo_Name = names[i], cbo_Value = Convert.ToString(i, 2).PadLeft(bits, '0') });
            return list;
        }

        /// <summary>
        /// Builds a 146-byte test packet where byte i is first + step × i cut to its low 8 bits;
        /// first 0x91 with step -1 gives 0x91 at i = 0 and 0x00 at i = 145. The size matches the
        /// readbuff set when a test starts.
        /// </summary>
        private static byte[] TestData(int first, int step)
        {
            byte[] data = new byte[146];
            for (int i = 0; i < data.Length; i++)
                data[i] = (byte)(first + step * i);
            return data;
        }

        #region  Write parameters

        private void button3_Click(object sender, EventArgs e)
        {
            // Bytes fixed on every click are set first: 0xFE head, zero bytes 5, 11 and 12, and
            // 0xFF in bytes 13 to 31. Only custom mode overwrites bytes 12 to 31, so custom values
            // from an earlier click do not linger in other modes.
            sendInsideparameters[0] = 0xFE;     // Head
            sendInsideparameters[5] = 0x00;     // TID
            sendInsideparameters[11] = 0x00;     // TID
            sendInsideparameters[12] = 0x00;    // mode set length reg
            for (int i = 13; i < 32; i++)       // m reg
                sendInsideparameters[i] = 0xFF;

            //extract the various parameters from the GUI and place into an array
            //====================================================

            //byte 1 extract ================================================
            string stmp = SFORM.SelectedValue.ToString() + SCRC.SelectedValue.ToString() + "00" + SBAUDRATE.SelectedValue.ToString();
            // Bits from high to low: format (1), CRC (1), two zero bits, serial rate (4). 8E1 "1",
            // CRC Off "0", "00" and 9600 "0011" give 10000011 = 0x83.
            sendInsideparameters[1] = Convert.ToByte(stmp, 2);
            //=============================================================

            //byte 2 & 3 =================================================
            string sGID = GID.Text;
            if (string.IsNullOrEmpty(sGID))
            {
                UpdateControl(SMSG, "No GID");
                return;
            }
            // GID must be exactly four characters; they are split big-endian below, "1A2B" giving
            // byte 2 = 0x1A and byte 3 = 0x2B. Convert.ToByte with base 16 takes either letter
            // case.
            if (sGID.Length != 4)
            {
                UpdateControl(SMSG, ErrorGID);
                return;
            }
            //turn the sGID
            sendInsideparameters[2] = Convert.ToByte(sGID[0].ToString() + sGID[1].ToString(), 16);
            sendInsideparameters[3] = Convert.ToByte(sGID[2].ToString() + sGID[3].ToString(), 16);
            //==================================================================

            //byte 4 ================================
            string sSID = SID.Text;
            if (string.IsNullOrEmpty(sSID))
            {
                UpdateControl(SMSG, "No SID");
                return;
            }
            if (sSID.Length != 2)
            {
                UpdateControl(SMSG, ErrorSID);
                return;
            }
            // Two hex digits such as "0C" become byte 4 = 0x0C.
            sendInsideparameters[4] = Convert.ToByte(sSID, 16);
            //=======================================================
            //byte 5 ========================================
            string stmp1 = "00000" + STRATE.SelectedValue.ToString();
            // Five zero bits and the 3-bit air rate: 9600 is index 3, giving 00000011 = 0x03. It
            // goes to byte 6, while byte 5 keeps the zero set above.
            sendInsideparameters[6] = Convert.ToByte(stmp1, 2);
            //============================================
            //Byte 6 ~ Byte 10======================================================
            //Working frequency
            string sWF = SWF.Text;
            int F_max = 0, F_min = 0;
            // Band bounds in MHz by the product ID read from the module name in timer1. Any other
            // ID leaves both at 0, so every positive frequency then fails the band check below.
            if (str_ProductID == "925" || str_ProductID == "9MW5" || str_ProductID == "9M2W")
            {
                F_max = 928;
                F_min = 902;
            }
            if (str_ProductID == "434")
            {
                F_max = 436;
                F_min = 432;
            }
            // An empty frequency stops the write, as bytes 7 to 9 would keep whatever they last held.
            if (string.IsNullOrEmpty(sWF))
            {
                UpdateControl(SMSG, "No Working Frequency");
                return;
            }
            else
            {
                // A leading point is refused before parsing; other text goes to double.Parse.
                if (sWF[0].ToString() == ".")
                {
                    UpdateControl(SMSG, WorkFreqNG);
                    return;
                }
                double f_Result = double.Parse(sWF);
                if (f_Result > 1000)
                {
                    UpdateControl(SMSG, WorkFreqNG);
                    return;
                }

                // The frequency is stored in kHz as a 24-bit big-endian number: 915.125 MHz gives
                // 915125 = 0xDF6B5, five digits, padded to "0DF6B5" and split into 0x0D, 0xF6,
                // 0xB5.
                int Result = Convert.ToInt32(f_Result * 1000);
                sWF = Result.ToString("X");
                // Left-pads to six hex digits; 1000 MHz, the highest accepted, is 1000000 =
                // 0xF4240 and still fits.
                if (sWF.Length == 1)
                    sWF = "00000" + sWF;
                else if (sWF.Length == 2)
                    sWF = "0000" + sWF;
                else if (sWF.Length == 3)
                    sWF = "000" + sWF;
                else if (sWF.Length == 4)
                    sWF = "00" + sWF;
                else if (sWF.Length == 5)
                    sWF = "0" + sWF;

                // Bytes 7 to 9 are written before the band check, so a refused frequency leaves
                // them changed, though nothing is sent.
                sendInsideparameters[7] = Convert.ToByte(sWF[0].ToString() + sWF[1].ToString(), 16);
                sendInsideparameters[8] = Convert.ToByte(sWF[2].ToString() + sWF[3].ToString(), 16);
                sendInsideparameters[9] = Convert.ToByte(sWF[4].ToString() + sWF[5].ToString(), 16);
                F_max = F_max * 1000;
                F_min = F_min * 1000;
                // Band check in kHz: for a 925 product the bounds become 902000 and 928000, so
                // 915125 passes and 930000 is refused.
                if (F_max < Result || F_min > Result)
                {
                    UpdateControl(SMSG, WorkFreqOver);
                    return;
                }
            }
            //===========================================================
            //Byte 11 =================================================
            string stmp2 = SWorkM.SelectedValue.ToString() + "000" + STXP.SelectedValue.ToString();
            // Work mode (2 bits), three zero bits, power level (3 bits): Fixed "01", "000" and
            // Level 5 "101" give 01000101 = 0x45.
            sendInsideparameters[10] = Convert.ToByte(stmp2, 2);
            //===========================================================
            byte t_rate = Convert.ToByte(sendInsideparameters[1] & 0x07);
            byte w_rate = Convert.ToByte(sendInsideparameters[6] & 0x07);
            if (w_rate < t_rate)
            {
                DialogResult result = MessageBox.Show(TransferFreqCheck, TransferFreqOver, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                }
                else if (result == DialogResult.No)
                {
                    return;
                }
            }
            //Ask is ok to continue.
            //=========================================================================
            //Byte 12 ~ Byte 32
            if (SWorkM.SelectedIndex == 3)
            {
                // byte.Parse throws for a length that is empty or not a whole number from 0 to
                // 255, and the catch turns that into DataSetNG like a bad custom byte.
                try
                {
                    // The custom length must be 4 to 19. This matches the 19 bytes, indices 13 to 31,
                    // filled below.
                    byte Mode_len = byte.Parse(MODE_LENGTH.Text);
                    if (Mode_len < 4)
                    {
                        MessageBox.Show(ModeLen0);
                        return;
                    }
                    if (Mode_len > 19)
                    {
                        MessageBox.Show(ModeLen1);
                        return;
                    }
                    string sWM = "";
                    sendInsideparameters[12] = Mode_len;
                    sWM = BYTE14.Text;
                    // All 19 custom bytes are parsed whatever the length value, so every box must hold
                    // valid hex. Text that does not parse stops the write.
                    sendInsideparameters[13] = Convert.ToByte(sWM, 16);
                    sWM = BYTE15.Text;
                    sendInsideparameters[14] = Convert.ToByte(sWM, 16);
                    sWM = BYTE16.Text;
                    sendInsideparameters[15] = Convert.ToByte(sWM, 16);
                    sWM = BYTE17.Text;
                    sendInsideparameters[16] = Convert.ToByte(sWM, 16);
                    sWM = BYTE18.Text;
                    sendInsideparameters[17] = Convert.ToByte(sWM, 16);
                    sWM = BYTE19.Text;
                    sendInsideparameters[18] = Convert.ToByte(sWM, 16);
                    sWM = BYTE20.Text;
                    sendInsideparameters[19] = Convert.ToByte(sWM, 16);
                    sWM = BYTE21.Text;
                    sendInsideparameters[20] = Convert.ToByte(sWM, 16);
                    sWM = BYTE22.Text;
                    sendInsideparameters[21] = Convert.ToByte(sWM, 16);
                    sWM = BYTE23.Text;
                    sendInsideparameters[22] = Convert.ToByte(sWM, 16);
                    sWM = BYTE24.Text;
                    sendInsideparameters[23] = Convert.ToByte(sWM, 16);
                    sWM = BYTE25.Text;
                    sendInsideparameters[24] = Convert.ToByte(sWM, 16);
                    sWM = BYTE26.Text;
                    sendInsideparameters[25] = Convert.ToByte(sWM, 16);
                    sWM = BYTE27.Text;
                    sendInsideparameters[26] = Convert.ToByte(sWM, 16);
                    sWM = BYTE28.Text;
                    sendInsideparameters[27] = Convert.ToByte(sWM, 16);
                    sWM = BYTE29.Text;
                    sendInsideparameters[28] = Convert.ToByte(sWM, 16);
                    sWM = BYTE30.Text;
                    sendInsideparameters[29] = Convert.ToByte(sWM, 16);
                    sWM = BYTE31.Text;
                    sendInsideparameters[30] = Convert.ToByte(sWM, 16);
                    sWM = BYTE32.Text;
                    sendInsideparameters[31] = Convert.ToByte(sWM, 16);
                }
                catch
                {
                    UpdateControl(SMSG, DataSetNG);
                    return;
                }
            }
            //==========================================================================
            if (serialport1.IsOpen)
            {
                try
                {
                    Array.Clear(R_SettingParameter, 0, R_SettingParameter.Length);
                    // The red SMSG marks the write as pending; timer1 sets it back to
                    // PaleTurquoise with the result.
                    UpdateMSGCOLOR(SMSG, Color.Red);
                    serialport1.Write(sendInsideparameters, 0, sendInsideparameters.Length);
                    // These make timer1 wait for a 32-byte answer (bmode 2) and treat it as the
                    // write result (timermode 5), reporting a time-out after 30 ticks without it.
                    timermode = 5;
                    b_productparameter = false;
                    bmode = 2;
                    readbuff = 32;
                    timer1.Enabled = true;
                }
                catch
                {
                    UpdateControl(SMSG, WriteParTimeOut);
                    UpdateMSGCOLOR(SMSG, Color.PaleTurquoise);
                }
            }
            else
            {
                UpdateControl(SMSG, ComportNotOpen);
            }
        }
        #endregion
        #region GID KeyPress Restrict

        private void GID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only 0-9 (48-57), A-F (65-70), a-f (97-102) and backspace (8); Handled
            // swallows every other key.
            if(((e.KeyChar < 65 || e.KeyChar > 70) & (e.KeyChar < 97 || e.KeyChar > 102) & (e.KeyChar < 48 || e.KeyChar > 57) & (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region SID KeyPress Restrict
        private void SID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same hex-only filter as GID_KeyPress.
            if (((e.KeyChar < 65 || e.KeyChar > 70) & (e.KeyChar < 97 || e.KeyChar > 102) & (e.KeyChar < 48 || e.KeyChar > 57) & (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region  catch.
        ///catch restrict the inputdata
        private void SWF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The first group is already true whenever Decimalpoint is true, so the key is blocked
            // exactly when Decimalpoint returns true and the key is not backspace. Decimalpoint
            // sees the text before the key is added and the caret position.
            int index = SWF.SelectionStart; //get the index of the text box char typed
            if (((e.KeyChar < 48 || e.KeyChar > 57 || Decimalpoint(SWF.Text, e.KeyChar, index)) & (e.KeyChar != 8) & Decimalpoint(SWF.Text, e.KeyChar, index)))
            {
                e.Handled = true;
            }

        }
        ///catch! Decimalpoint
        private bool Decimalpoint(string str, int keyChar, int index)
        {
            // Returns true to block the key. JudgeResult starts true, so a key that is neither '.'
            // (46) nor a digit stays blocked, backspace being let through by the caller.
            bool JudgeResult = true;
            int _decimalIndex = 0;
            // A point is blocked in an empty box or when the text already holds one, so at most
            // one point is typed and never first.
            if (keyChar == 46)
            {
                if (str == "")
                    JudgeResult = true;
                else
                {
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (str[i].ToString() == ".") return JudgeResult = true;
                    }
                    JudgeResult = false;
                }
            }
            // A digit after a lone "." or in an empty box is allowed, and double.Parse is not
            // reached for those texts.
            if (keyChar >= 48 && keyChar <= 57)
            {
                if (str == ".")
                    JudgeResult = false;
                else if (!string.IsNullOrEmpty(str))
                {
                    // _decimalIndex ends at the last point, or stays 0 when there is none.
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (str[i].ToString() == ".")
                        {
                            _decimalIndex = i;
                        }
                    }
                    // num × 100 is whole while at most two decimals are typed: "915.5" gives
                    // 91550, so a digit is allowed; "91.125" gives 9112.5, so a digit right of the
                    // point is blocked while one before it still goes in. With the point at index
                    // 3 and seven characters, as "915.125", every digit is blocked.
                    double num = double.Parse(str);
                    num *= 100;
                    if ((int)num != num && index > _decimalIndex || _decimalIndex == 3 && str.Length == 7)
                        JudgeResult = true;
                    else
                        JudgeResult = false;
                }
                else
                    JudgeResult = false;
            }
            return JudgeResult;
        }
        #endregion
        #region 操作模式

        //操作模式選擇
        private void bWF_CheckedChanged(object sender, EventArgs e)
        {
            // SWF is only editable with bWF checked; button3_Click still reads SWF.Text either
            // way.
            if (bWF.Checked)
                SWF.Enabled = true;
            else
                SWF.Enabled = false;
        }

        //Operating mode selection
        private void MasterMode_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the other box fires its handler, the mirror of this one, which sets no box
            // to a new value, so the pair settles with one checked. RETRY is editable only in
            // master mode (TestMode 0), the only mode in which RunTest sends and counts down.
            if (MasterMode.Checked)
            {
                MasterMode.Checked = true;
                SlaveMode.Checked = false;
                TestMode = 0;
                RETRY.Enabled = true;
            }
            else
            {
                SlaveMode.Checked = true;
                MasterMode.Checked = false;
                TestMode = 1;
                RETRY.Enabled = false;
            }
        }

        ///Run Test 操作模式選擇
        private void SlaveMode_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of MasterMode_CheckedChanged; either handler leaves TestMode and RETRY
            // matching the checked box.
            if (SlaveMode.Checked)
            {
                SlaveMode.Checked = true;
                MasterMode.Checked = false;
                TestMode = 1;
                RETRY.Enabled = false;
            }
            else
            {
                MasterMode.Checked = true;
                SlaveMode.Checked = false;
                TestMode = 0;
                RETRY.Enabled = true;
            }
        }
        #endregion
        #region Refresh Button
        /// <summary>
        /// Refresh & to get the Items, so it can show the SerialPort you can use now
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void REFRESH_Click(object sender, EventArgs e)
        {
            // Rebuilds the three port lists from scratch: port names, baud rates and stop bits.
            SMSG.Text = "";
            comboBox1.Text = "";
            comboBox2.Text = "";
            comboBox3.Text = "";
            comboBox1.Items.Clear();
            comboBox2.Items.Clear();
            comboBox3.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            List<string> ComPortList = new List<string>(ports);
            // Sorts by the number after the first three characters, so names must look like COM12;
            // COM2 then comes before COM10, which plain string order would reverse.
            Comparison<string> PortCompare = (name1, name2) => {
                int Num1 = Convert.ToInt32(name1.Remove(0, 3));
                int Num2 = Convert.ToInt32(name2.Remove(0, 3));
                return Num1 - Num2;
            };
            ComPortList.Sort(PortCompare);
            comboBox1.Items.AddRange(ComPortList.ToArray());
            // With no ports, setting SelectedIndex to 0 throws and the empty catch skips the rest,
            // leaving the baud and stop-bit lists empty.
            try
            {
                comboBox1.SelectedIndex = 0;
                comboBox2.Items.Add("1200");
                comboBox2.Items.Add("2400");
                comboBox2.Items.Add("4800");
                comboBox2.Items.Add("9600");
                comboBox2.Items.Add("19200");
                comboBox2.Items.Add("38400");
                comboBox2.Items.Add("57600");
                comboBox2.Items.Add("115200");
                // Selecting index 0 raises comboBox2_SelectedIndexChanged, which sets the port to
                // 1200 baud.
                comboBox2.SelectedIndex = 0;
                comboBox3.Items.Add("1");
                comboBox3.Items.Add("2");
                comboBox3.SelectedIndex = 0;
            }
            catch
            {
                
            }
        }
        #endregion
        #region OPEN Button
        /// <summary>
        /// Opens the port chosen above and reads the module (timermode 2), or closes it.
        /// </summary>
        private void OPEN_Click(object sender, EventArgs e)
        {
            // Closing stops timer1 before the port so no tick reads a closed port, and clears
            // CommunicationReady so tests and test items need a new read.
            if (serialport1.IsOpen)
            {
                timer1.Enabled = false;
                serialport1.Close();
                CommunicationReady = false;
                OPEN.Text = "OPEN";
                return;
            }
            try
            {
                // The baud rate is already set by comboBox2's handler; the stop-bit text "1" or
                // "2" is cast to StopBits.One or StopBits.Two. A failure leaves the port closed.
                serialport1.PortName = comboBox1.Text;
                serialport1.StopBits = (StopBits)int.Parse(comboBox3.Text);
                serialport1.Open();
            }
            catch
            {
                UpdateControl(SMSG, ComportOpenNG + comboBox1.Text);
                return;
            }
            OPEN.Text = "CLOSE";
            // timer1 then runs case 2, asking for the name and then the settings, until
            // CommunicationReady is set.
            timermode = 2;
            Time_counter = 0;
            timer1.Enabled = true;
        }
        #endregion
        #region timer1
        /// <summary>
        /// Mono never raises DataReceived, so the answers are read here: once readbuff bytes have
        /// arrived they are handled by bmode and timermode. Time_counter counts the ticks of one
        /// operation.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Idle ticks hold Time_counter at 0, so the first tick of an operation sees 1, which
            // case 2 uses to send its first request.
            if (timermode == 0)
                Time_counter = 0;
            else
                Time_counter++;
            switch (timermode)
            {
                // Tick 1 sends 0xFA; each tick past 10 without the answer sends it again and
                // restarts at 1. As b_productparameter is set each time, a missing settings answer
                // restarts the whole read from the name request.
                case 2:     // read the module: the name first, asked again each second without an answer
                    if (Time_counter == 1 || Time_counter > 10)
                    {
                        Time_counter = 1;
                        b_productparameter = true;
                        bmode = 2;
                        readbuff = 32;
                        serialport1.DiscardInBuffer();
                        serialport1.Write(new byte[] { 0xFA }, 0, 1);
                    }
                    break;
                case 4:     // test item
                    // The test item command is 0xFC followed by the selected index, sent once;
                    // timermode goes straight back to 0 and no answer is awaited in this state.
                    serialport1.Write(new byte[] { 0xFC, (byte)ParameterIndex }, 0, 2);
                    timermode = 0;
                    break;
                case 5:     // write parameters: no answer within 3 s
                    // Only the time-out is handled here; the answer itself is read below. Without
                    // it after 30 ticks the write is reported failed.
                    if (Time_counter > 30)
                    {
                        UpdateControl(SMSG, WriteParTimeOut);
                        UpdateMSGCOLOR(SMSG, Color.PaleTurquoise);
                        timermode = 0;
                    }
                    break;
            }
            // readbuff 0 means nothing is awaited; otherwise bytes stay in the port until a whole
            // answer of readbuff bytes is there, and then exactly that many are taken.
            if (readbuff == 0 || serialport1.BytesToRead < readbuff)
            {
                // While a test runs, each TIMEOUT ms without a packet counts one loss.
                if (bmode == 4 && bRunState && (TestTimeOut += (uint)timer1.Interval) >= ReadTimeOut)
                {
                    // The sum only grows while a test runs, by the short-circuit above. With a 100
                    // ms interval and TIMEOUT 1000, ten idle ticks count one loss and restart the
                    // sum; TIMEOUT 0 counts a loss on every idle tick.
                    TestTimeOut = 0;
                    rcvfailcount++;
                    Losspacket(LossPacket, rcvfailcount.ToString());
                }
                return;
            }
            byte[] buff = new byte[readbuff];
            serialport1.Read(buff, 0, readbuff);
            // The block is handled by bmode and timermode together; a 32-byte block while
            // timermode is 0, such as an answer after the write timed out, matches no branch and
            // is dropped.
            if (bmode == 2 && timermode == 2)
            {
                if (b_productparameter)
                {
                    // The name is ASCII with trailing NUL padding removed. The product ID is
                    // everything after the first '-'; with no '-', IndexOf gives -1 and the whole
                    // name is used.
                    string name = Encoding.ASCII.GetString(buff).TrimEnd('\0');
                    DeviceNameText(DeviceName, name);
                    str_ProductID = name.Substring(name.IndexOf('-') + 1);
                    b_productparameter = false;
                    Time_counter = 1;
                    // 0xFB then asks for the settings; resetting Time_counter to 1 gives that
                    // answer a fresh ten ticks.
                    serialport1.Write(new byte[] { 0xFB }, 0, 1);
                }
                else
                {
                    // The second answer is the 32-byte settings image; it feeds
                    // ParameterCombobox_SelectedIndexChanged and ends the read.
                    Array.Copy(buff, R_SettingParameter, 32);
                    CommunicationReady = true;
                    timermode = 0;
                }
            }
            else if (bmode == 2 && timermode == 5)
            {
                Array.Copy(buff, R_SettingParameter, 32);
                // The write is confirmed only when the answer equals all 32 bytes of the frame
                // sent; any difference is shown as a time-out.
                UpdateControl(SMSG, R_SettingParameter.SequenceEqual(sendInsideparameters) ? WriteParOK : WriteParTimeOut);
                UpdateMSGCOLOR(SMSG, Color.PaleTurquoise);
                timermode = 0;
            }
            else if (bmode == 4)
            {
                TestTimeOut = 0;
                // The expected echo follows TestIndex as RunTest picks its packet: 0 and 1 use the
                // two data sets, other selections the 146 zero bytes RunTest sends for them. Any
                // full block resets the loss timer and counts as one received or one lost packet.
                byte[] recvData = TestIndex == 0 ? TestDataBaseRecv1 : TestIndex == 1 ? TestDataBaseRecv2 : new byte[146];
                if (buff.SequenceEqual(recvData))
                {
                    rcvcount++;
                    Receivepacket(ReceivePacket, rcvcount.ToString());
                }
                else
                {
                    rcvfailcount++;
                    Losspacket(LossPacket, rcvfailcount.ToString());
                }
            }
        }
        #endregion
        #region timer2
        /// <summary>
        /// Firmware update (timermode 6): once the file is read, sends byte_UpDate_Data record by
        /// record, the next after the module's 06, with the progress in SMSG. At the end, or with no
        /// 06 within 2 s, the module is read again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Nothing is sent until UpDate_Click has loaded and checked the file, so the timer
            // idles while the file dialog is open.
            if (!b_openFile_OK)
                return;
            if (b_updating)
            {
                // A waiting byte is consumed even when it is not 0x06; such a tick then counts
                // towards the 100-tick limit like a tick with nothing read.
                if (serialport1.BytesToRead > 0 && serialport1.ReadByte() == 0x06)
                {
                    b_updating = false;
                    UpDate_Line++;
                    // 200 records give percentPerLine 0.5, so 50 acknowledged records show "25 %".
                    UpdateControl(SMSG, (UpDate_Line * percentPerLine).ToString("0") + " %");
                }
                else if (++Time_counter2 < 100)
                    return;
            }
            // Reached after an acknowledgement or on the first tick, with b_updating false; sends
            // the next record and starts its 100-tick wait.
            if (!b_updating && UpDate_Line < byte_UpDate_Data.Length)
            {
                serialport1.Write(byte_UpDate_Data[UpDate_Line], 0, byte_UpDate_Data[UpDate_Line].Length);
                b_updating = true;
                Time_counter2 = 0;
                return;
            }
            // Reached after the last acknowledgement, or after 100 ticks with b_updating still
            // set, which selects the time-out text. Either way the tab control returns and timer1
            // reads the module again from the start.
            timer2.Enabled = false;
            b_openFile_OK = false;
            UpdateControl(SMSG, b_updating ? UpdateTimeOut : UpdateFinished);
            tabControl1.Enabled = true;
            timermode = 2;
            Time_counter = 0;
            timer1.Enabled = true;
        }
        #endregion
        #region timer3
        /// <summary>
        /// Master mode: releases RunTest for one packet on each tick while the test runs. Once the
        /// thread has ended the run, stops and puts RUNTEST and SMSG back.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (bRunState)
            {
                // Ticks that come while RunTest sleeps set an event already set, so they release
                // only one further packet.
                _pauseEvent.Set();
                return;
            }
            // Reached once bRunState is false, set either by RunTest after its last packet or by
            // the stop branch of RUNTEST_Click.
            timer3.Enabled = false;
            RUNTEST.Text = "Run Test";
            SMSG.BackColor = Color.PaleTurquoise;
        }
        #endregion
        #region 啟動試驗或停止試驗
        /// <summary>
        /// start or stop test
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RUNTEST_Click(object sender, EventArgs e)
        {
            if (CommunicationReady)
            {
                // A test starts only with no operation pending (timermode 0); otherwise the click
                // falls to the stop branch.
                if (!bRunState && timermode == 0)
                {
                    // Emptying both buffers keeps bytes from earlier exchanges out of the first
                    // 146-byte block timer1 reads.
                    serialport1.DiscardInBuffer();
                    serialport1.DiscardOutBuffer();
                    // Empty or negative text in TIMEOUT or RETRY refuses the start.
                    if (!uint.TryParse(TIMEOUT.Text, out ReadTimeOut) || !uint.TryParse(RETRY.Text, out TestCounter))
                    {
                        SMSG.Text = DataSetNG;                  //Data Setting NG
                        return;
                    }
                    rcvcount = 0;
                    sendcount = 0;
                    rcvfailcount = 0;
                    sendfailcount = 0;
                    ReceivePacket.Text = "0";
                    LossPacket.Text = "0";
                    SendPacket.Text = "0";
                    // TestIndex is fixed here; changing TESTDATA during the run changes neither
                    // what RunTest sends nor what timer1 expects.
                    TestIndex = (uint)TESTDATA.SelectedIndex;
                    SMSG.Text = TestingString;                  //Testing...
                    SMSG.BackColor = Color.Red;
                    RUNTEST.Text = "Stop Testing";
                    bRunState = true;
                    TestTimeOut = 0;
                    // Only master mode starts timer3, so only it wakes RunTest; in slave mode
                    // timer1 just compares the 146-byte packets that arrive.
                    if (TestMode == 0)
                    {
                        timer3.Enabled = true;
                    }
                    bmode = 4;                                  //將bmode設為4
                    // 146 matches the size of the test packets sent and received in RunTest.
                    readbuff = 146;                             //將readbuff設為146
                }
                else
                {
                    // This branch also runs when a start is refused because timermode is busy; it
                    // shows DataSetNG then, CloseTestMode otherwise, and both end the test state.
                    // bmode 0 with readbuff 0 stops timer1 taking packets.
                    uint.TryParse(RETRY.Text, out TestCounter);
                    if ((timermode != 0) && !bRunState)
                        SMSG.Text = DataSetNG;                  //Data Setting NG
                    else
                        SMSG.Text = CloseTestMode;              //Close Test Mode
                    SMSG.BackColor = Color.PaleTurquoise;
                    RUNTEST.Text = "Run Test";          
                    bRunState = false;
                    TestTimeOut = 0;
                    if (TestMode == 0)
                        timer3.Enabled = false;
                    bmode = 0;
                    readbuff = 0;
                    serialport1.DiscardInBuffer();
                    serialport1.DiscardOutBuffer();
                }
            }
            else
            {
                SMSG.Text = CommNGNoTesting;            //   Communication is not ready, donot test.
            }
        }

        ///啟動試驗
        /// <summary>
        /// start test  & start testing
        /// </summary>
        private void RunTest()
        {
            // Body of the thread started in the constructor: each loop waits for one _pauseEvent
            // signal and, in master mode, sends one 146-byte packet.
            while (!bRunThread)
            {
                _pauseEvent.WaitOne(Timeout.Infinite);
                byte[] sendData = new byte[146];        //Data1 to Send
                byte[] recvData = new byte[146];        //Data1 to recv
                // Selections 2, 3 and any other keep the 146 zero bytes allocated above; recvData
                // is not read here, as timer1 does the comparing.
                switch (TestIndex)
                {
                    case 0:                  //Data base 1
                        sendData = TestDataBaseSend1;
                        recvData = TestDataBaseRecv1;
                        break;
                    case 1:                  //Data base 2
                        sendData = TestDataBaseSend2;
                        recvData = TestDataBaseRecv2;
                        break;
                    case 2:                  //OFF/OFF
                        break;
                    case 3:                  //OFF/OFF
                        break;
                    default:
                        break;
                }
                if (TestMode == 0)
                {
                    try
                    {
                        serialport1.Write(sendData, 0, sendData.Length);
                        // The packet is written before the count is checked, so RETRY N sends N +
                        // 1 packets: N = 2 sends with TestCounter 2, 1 and then 0, the last ending
                        // the run.
                        if (TestCounter == 0)
                        {
                            UpdateControl(SMSG, "Test Finished!");
                            bRunState = false;
                            _pauseEvent.Reset();
                        }
                        TestCounter--;
                        sendcount++;
                        Sendpacket(SendPacket, sendcount.ToString());
                        // With the sleep after the try, packets are spaced at least 500 ms apart
                        // whatever timer3's interval is.
                        Thread.Sleep(100);  //Reduce Recvdata Time
                    }
                    catch
                    {
                        // A failed write still uses up one count and is shown in LossPacket, the
                        // label timer1 also sets from rcvfailcount, so it shows whichever counter
                        // changed last.
                        if (TestCounter > 0)
                            TestCounter--;
                        sendfailcount++;
                        Losspacket(LossPacket, sendfailcount.ToString());
                        if (TestCounter == 0)
                        {
                            UpdateControl(SMSG, "Test Finished! ");
                            bRunState = false;
                            _pauseEvent.Reset();
                            UpdateControl(SMSG, "Test Close");
                        }
                    }
                    Thread.Sleep(400);
                }
            }
        }
        #endregion
        #region comboBox2_SelectedIndexChanged
        ////COMPORT baud rate
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new rate applies on an open port as well as before opening.
            serialport1.BaudRate = int.Parse(comboBox2.Text);
        }
        #endregion
        #region ParameterCombobox_SelectedIndex Changed

        private void ParameterCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only while idle with settings read. The working frequency is rebuilt from bytes
            // 7 to 9 of the stored settings: 0x0D, 0xF6, 0xB5 give "0DF6B5" = 915125 kHz = 915.125
            // MHz.
            if (timermode == 0 && CommunicationReady)
            {
                string FC1 = R_SettingParameter[7].ToString("X2");
                string FC2 = R_SettingParameter[8].ToString("X2");
                string FC3 = R_SettingParameter[9].ToString("X2");
                int FC = int.Parse(FC1 + FC2 + FC3, NumberStyles.AllowHexSpecifier);
               
                decimal FCNum = decimal.Round(FC / 1000M, 3);
                
                // In the 432–436 MHz band only items 0 to 2 are accepted and in 902–928 MHz only
                // items from 3 up; another choice is replaced. A frequency in neither band accepts
                // any item.
                if (FCNum >= 432 && FCNum <= 436)
                {
                    if (ParameterCombobox.SelectedIndex >= 3)
                    {
                        MessageBox.Show(TestingFreqNG);
                        // Changing SelectedIndex here re-enters this handler while timermode is
                        // still 0, so the inner call schedules the corrected item and the outer
                        // call then sets the same values again.
                        ParameterCombobox.SelectedIndex = 0;
                    }
                }
                else if (FCNum >= 902 && FCNum <= 928)
                {
                    if (ParameterCombobox.SelectedIndex <= 2)
                    {
                        MessageBox.Show(TestingFreqNG);       
                        ParameterCombobox.SelectedIndex = 3;
                    }
                }
                // timermode 4 makes the next timer1 tick send 0xFC and ParameterIndex once.
                timermode = 4;
                Time_counter = 0;
                timer1.Enabled = true;
                ParameterIndex = (uint)ParameterCombobox.SelectedIndex;
            }
        }
        #endregion
        /// <summary>
        /// Calls from RunTest arrive off the UI thread and are passed to it with Invoke, which
        /// waits until the control is updated; on the UI thread the text is set directly. The
        /// helpers below follow the same pattern.
        /// </summary>
        private void UpdateControl(Control c, string str)
        {
            if (this.InvokeRequired)
            {
                UpdateControlCallback d = new UpdateControlCallback(UpdateControl);
                this.Invoke(d, new object[] { c, str });
            }
            else
            {
                c.Text = str;
            }
        }
        private void UpdateMSGCOLOR(Control c, Color RGB)
        {
            if (this.InvokeRequired)
            {
                UpdateColorCallback d = new UpdateColorCallback(UpdateMSGCOLOR);
                this.Invoke(d, new object[] { c, RGB });
            }
            else
            {
                c.BackColor = RGB;
            }
        }
        private void Losspacket(Control LossPacket,string str)
        {
            if (this.InvokeRequired)
            {
                UpdateControlCallback d = new UpdateControlCallback(Losspacket);
                this.Invoke(d, new object[] { LossPacket, str });
            }
            else
            {
                LossPacket.Text = str;
            }
        }
        private void Sendpacket(Control SendPacket, string str)
        {
            if (this.InvokeRequired)
            {
                UpdateControlCallback d = new UpdateControlCallback(Sendpacket);
                this.Invoke(d, new object[] { SendPacket, str });
            }
            else
            {
                SendPacket.Text = str;
            }
        }
        private void Receivepacket(Control ReceivePacket, string str)
        {
            if (this.InvokeRequired)
            {
                UpdateControlCallback d = new UpdateControlCallback(Receivepacket);
                this.Invoke(d, new object[] { ReceivePacket, str });
            }
            else
            {
                ReceivePacket.Text = str;
            }
        }
        
        private void DeviceNameText(Control DeviceName, string str)
        {
            if (this.InvokeRequired)
            {
                UpdateControlCallback d = new UpdateControlCallback(DeviceNameText);
                this.Invoke(d, new object[] { DeviceName, str });
            }
            else
            {
                DeviceName.Text = str;
            }
        }
        /// <summary>
        /// Overload that sets Enabled instead of Text, marshalled the same way.
        /// </summary>
        private void DeviceNameText(Control DeviceName, bool value)
        {
            if (this.InvokeRequired)
            {
                UpdateEnabledCallback d = new UpdateEnabledCallback(DeviceNameText);
                this.Invoke(d, new object[] { DeviceName, value });
            }
            else
            {
                DeviceName.Enabled = value;
            }
        }
        #region UpDate
        /// <summary>
        /// Starts a firmware update: it needs an open port and no pending operation, checks the
        /// file name against the product ID, decodes and orders the records, and then leaves the
        /// sending to timer2.
        /// </summary>
        private void UpDate_Click(object sender, EventArgs e)
        {
            if (serialport1.IsOpen)
            {
                int Counter = 0;
                if (timermode == 0)
                {
                    // timermode 6 marks the update as pending, which keeps tests, test items and
                    // other updates from starting; timer2 already runs but waits for
                    // b_openFile_OK.
                    timermode = 6;
                    UpDate_Line = 0;
                    Time_counter2 = 0;
                    timer2.Enabled = true;
                    b_openFile_OK = false;
                    b_updating = false;
                    openFileDialog1.Filter = "更新檔(*.hex)|*.HEX|(所有檔案(*.*)|*.*";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Only the file name without folder is checked. For product ID 925,
                        // "FWABCDE925X.hex" has "925" at indexes 7 to 9 and is accepted.
                        string str_UpdateFile = Path.GetFileName(openFileDialog1.FileName);
                        string str_CompareProductFileName = str_ProductID;
                        if (str_ProductID == "925" || str_ProductID == "434")
                        {
                            // For 925/434 modules, characters 7 to 9 of the file name must equal
                            // the product ID, but only for names longer than ten characters. For
                            // 9M2W/9MW5 it is characters 4 to 7, for names longer than seven.
                            if (str_UpdateFile.Length > 10)
                                str_UpdateFile = str_UpdateFile[7].ToString() + str_UpdateFile[8].ToString() + str_UpdateFile[9].ToString();
                        }
                        else if(str_ProductID == "9M2W" || str_ProductID == "9MW5")
                        {
                            if (str_UpdateFile.Length > 7)
                                str_UpdateFile = "" + str_UpdateFile[4].ToString() + str_UpdateFile[5].ToString() + str_UpdateFile[6].ToString() + str_UpdateFile[7].ToString();
                        }
                        else{
                            // Each refusal stops timer2, gives the tab control back and sets
                            // timermode 2, so timer1 reads the module again.
                            Time_counter2 = 0;
                            timer2.Enabled = false;
                            MessageBox.Show(FileNameError);
                            tabControl1.Enabled = true;
                            timermode = 2;
                            Time_counter = 0;
                            timer1.Enabled = true;
                            return;
                        }
                        if (str_UpdateFile == str_CompareProductFileName)
                        {
                            tabControl1.Enabled = false;
                            // The file is read twice: first to count lines for the arrays and
                            // percentPerLine, then to store them.
                            StreamReader str = new StreamReader(openFileDialog1.FileName);
                            string n;
                            while ((n = str.ReadLine()) != null)
                            {
                                Counter++;
                            }
                            // An empty file gives Counter 0 and an infinite share, but the Counter
                            // > 0 check below refuses it before anything is sent.
                            percentPerLine = 100.000F / Counter;
                            UpDate_Data = new string[Counter];
                            int i = 0;
                            str.Close();
                            str = new StreamReader(openFileDialog1.FileName);
                            while ((n = str.ReadLine()) != null)
                            {
                                UpDate_Data[i] = n;
                                i++;
                            }
                            str.Close();
                            byte_UpDate_Data = new byte[Counter][];
                            for (int j = 0; j < Counter; j++)
                            {
                                // Each line must contain ':' followed by hex, as in Intel HEX. A
                                // line without ':' gives a record of the colon alone.
                                string[] word = UpDate_Data[j].Split(new Char[] { ':' });
                                // GetBytes puts ':' as byte 0 before the decoded pairs, so each
                                // record goes out as the binary form of its line.
                                byte_UpDate_Data[j] = GetBytes(word.Length > 1 ? word[1] : "");
                            }
                            // Index 4 is the record type, because GetBytes puts the colon at index
                            // 0. Type 1 is the Intel HEX end-of-file record, so the last line must
                            // be one, and every record must reach its type.
                            if (Counter > 0 && byte_UpDate_Data.All(r => r.Length > 4) && byte_UpDate_Data[Counter - 1][4] == 1)
                            {
                                // Bubble sort by 16-bit address of every record except the last,
                                // so the end-of-file record stays last; the strict > keeps records
                                // with equal addresses in file order.
                                for (int a = 0; a < Counter - 1; a++)
                                {
                                    for (int b = 0; b < Counter - 2; b++)
                                    {
                                        // The address is at indexes 2 (high) and 3 (low);
                                        // reversing them for BitConverter gives the address on a
                                        // little-endian machine, so 01 20 becomes 0x0120.
                                        byte[] bytes_Num = { byte_UpDate_Data[b][3], byte_UpDate_Data[b][2] };
                                        UInt16 Num = BitConverter.ToUInt16(bytes_Num, 0);
                                        bytes_Num = new byte[2] { byte_UpDate_Data[b + 1][3], byte_UpDate_Data[b + 1][2] };
                                        UInt16 Num1 = BitConverter.ToUInt16(bytes_Num, 0);
                                        if (Num > Num1)
                                        {
                                            byte[] record = byte_UpDate_Data[b];
                                            byte_UpDate_Data[b] = byte_UpDate_Data[b + 1];
                                            byte_UpDate_Data[b + 1] = record;
                                        }
                                    }
                                }
                                // Only now may timer2 send; it starts on its next tick with record
                                // 0.
                                b_openFile_OK = true;
                            }
                            else
                            {
                                Time_counter2 = 0;
                                timer2.Enabled = false;
                                MessageBox.Show(FileEndError);
                                tabControl1.Enabled = true;
                                timermode = 2;
                                Time_counter = 0;
                                timer1.Enabled = true;
                            }
                        }
                        else
                        {
                            Time_counter2 = 0;
                            timer2.Enabled = false;
                            tabControl1.Enabled = true;
                            MessageBox.Show(FileTypeError);
                            timermode = 2;
                            Time_counter = 0;
                            timer1.Enabled = true;
                        }
                    }
                    else
                    {                        
                        Time_counter2 = 0;
                        timer2.Enabled = false;
                        UpdateControl(SMSG, FileNotSelect);
                        tabControl1.Enabled = true;
                        timermode = 2;
                        Time_counter = 0;
                        timer1.Enabled = true;
                    }
                }
                else
                    UpdateControl(SMSG, ReadingNotChange);
            }
            else
                UpdateControl(SMSG, ComportNotOpen);
        }
        private byte[] GetBytes(string hexString)
        {
            // An odd length shows a warning but goes on; the last digit is then dropped, so "ABC"
            // gives 3A AB.
            if (hexString.Length % 2 != 0)
            {
                MessageBox.Show(UpdateDataError);
            }
            // One byte per digit pair plus one for the colon: "10010000" gives 5 bytes.
            int length = hexString.Length / 2 + 1;
            byte[] bytes = new byte[length];
            string str;
            int i = 0;
            bytes[0] = 0x3A;
            for (int j = 1; j < bytes.Length; j++)
            {
                str = new string(new char[] {hexString[i], hexString[i + 1] });
                bytes[j] = Convert.ToByte(str, 16);
                i += 2;
            }
            return bytes;
        }
        #endregion
    }
}
