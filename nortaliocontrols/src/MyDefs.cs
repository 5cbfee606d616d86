using System;
using System.Runtime.InteropServices;

namespace nortalio.controls
{
    /// <summary>
    /// user32 calls that let a press on a caption drag the host form. The imports bind only when
    /// called; where user32 is missing (Mono on Linux) the calls do nothing and return 0/false.
    /// </summary>
    internal static class MyDefs
    {
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        static extern bool NativeReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern int NativeSendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        public static bool ReleaseCapture()
        {
            try { return NativeReleaseCapture(); }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
        }

        public static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam)
        {
            try { return NativeSendMessage(hWnd, Msg, wParam, lParam); }
            catch (DllNotFoundException) { return 0; }
            catch (EntryPointNotFoundException) { return 0; }
        }
    }
}
