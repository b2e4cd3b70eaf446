/*
 * Declares delegate signatures that native code calls back through, each with an explicit calling
 * convention. The warning hook receives a severity and message text, and the registration check
 * receives a callback number.
 */
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

namespace Steamworks
{
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void SteamAPIWarningMessageHook_t(int nSeverity, StringBuilder pchDebugText);

	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void SteamAPI_CheckCallbackRegistered_t(int iCallbackNum);
}
