/*
 * Simulates a shell file drop on a window. DropFile packs the MmdDropFile names into a DROPFILES
 * block in global memory and posts WM_DROPFILES to the target window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Tool
{
    /// <summary>
    /// 拖放到窗口的文件
    /// </summary>
    public class MmdDropFile
    {
        public string FileName;

        public MmdDropFile(string fileName)
        {
            FileName = fileName;
        }
    }

    /// <summary>
    /// 以WM_DROPFILES把文件“拖放”到窗口（Win32）
    /// </summary>
    public static class MmdDrop
    {
        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalAlloc(uint flags, UIntPtr bytes);
        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalLock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        private static extern bool GlobalUnlock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalFree(IntPtr hMem);
        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// DROPFILES块（pFiles=20，pt，fNC，fWide=1）后接以\0分隔、\0\0结尾的UTF-16文件名；接收方DragFinish释放
        /// </summary>
        public static void DropFile(IntPtr hWnd, List<MmdDropFile> files)
        {
            // Each name ends with a NUL, and one more NUL ends the list. For example, files "a"
            // and "b" give "a\0b\0\0", which is 10 bytes in UTF-16, so the block is 30 bytes. An
            // empty list gives only the 2-byte terminator.
            byte[] names = Encoding.Unicode.GetBytes(string.Concat(files.Select(f => f.FileName + "\0")) + "\0");
            byte[] block = new byte[20 + names.Length];
            // pFiles at offset 0 points to the names just after the 20-byte header. pt and fNC
            // stay zero, and fWide at offset 16 marks the names as UTF-16.
            BitConverter.GetBytes(20).CopyTo(block, 0);
            BitConverter.GetBytes(1).CopyTo(block, 16);
            names.CopyTo(block, 20);
            // GHND memory is movable and zero-filled, so it must be locked to get a pointer for
            // the copy and unlocked before it is handed over.
            IntPtr hDrop = GlobalAlloc(0x0042, (UIntPtr)block.Length);     // GHND
            Marshal.Copy(block, 0, GlobalLock(hDrop), block.Length);
            GlobalUnlock(hDrop);
            // Once the message is posted, the memory belongs to the receiving window; it is freed
            // here only when posting fails.
            if (!PostMessage(hWnd, 0x0233, hDrop, IntPtr.Zero)) GlobalFree(hDrop);     // WM_DROPFILES
        }
    }
}
