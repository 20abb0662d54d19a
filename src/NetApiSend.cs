using System;
using System.Runtime.InteropServices;

namespace WelnoVo
{
	public partial class ClsNetApiSend
	{
		/// <summary>
		/// Copies the text to unmanaged memory as zero-terminated UTF-16 and returns its
		/// address, the form NetMessageBufferSend reads.
		/// </summary>
		private IntPtr GetAddress(string tstrText)
		{
			return Marshal.StringToHGlobalUni(tstrText);
		}
	}
}
