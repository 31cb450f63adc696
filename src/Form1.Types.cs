using System.Drawing;
using System.Windows.Forms;

namespace RD232H_Utility
{
	public partial class Form1 : Form
	{
		public class cboDataList
		{
			public string cbo_Name { get; set; }
			public string cbo_Value { get; set; }
		}

		/// <summary>
		/// Static flags without volatile or locks; reads from other threads may not see a write
		/// promptly, so changes to these need care when shared across threads.
		/// </summary>
		public static bool bStopReceive = false;
		/// <summary>
		/// Delegate shape for Control.Invoke, letting background threads change a control's colour
		/// on the UI thread.
		/// </summary>
		private delegate void UpdateColorCallback(Control c, Color RGB);		// 컨트롤의 배경색을 원하는 색으로 변경(EX: 에러현상           위험)
		private delegate void UpdateControlCallback(Control c, string str);	// Control의 text/index를 변경하게 해주는함수 (MulitThread를 통해서 제어하기위함)		
		private delegate void UpdateEnabledCallback(Control c, bool value);
		private delegate void lbCallBack(Label Msg, string value);
	}
}
