/*
 * Finds the main windows of running processes named 3dsmax, tells whether the mouse is over one of
 * them, restores and activates a window, and writes a helper script file. GetMaxHwnd builds on
 * GetMaxWindows, and IsMaxWindow builds on GetMaxHwnd, so all three rebuild the process list on
 * every call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Tool
{
    /// <summary>
    /// 3ds Max窗口（Win32）：查找、显示，及发送脚本所需的MAXScript基础函数
    /// </summary>
    public static class MaxForm
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);
        [DllImport("user32.dll")]
        private static extern IntPtr WindowFromPoint(System.Drawing.Point point);
        [DllImport("user32.dll")]
        private static extern IntPtr GetAncestor(IntPtr hWnd, uint flags);
        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int cmdShow);
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// 正在运行的3dsmax进程的主窗口
        /// </summary>
        public static List<IntPtr> GetMaxWindows()
        {
            // Processes whose main window handle is zero are dropped from the list.
            return Process.GetProcessesByName("3dsmax").Select(p => p.MainWindowHandle).Where(h => h != IntPtr.Zero).ToList();
        }

        /// <summary>
        /// 鼠标所在的3ds Max主窗口，不在3ds Max上时为IntPtr.Zero
        /// </summary>
        public static IntPtr GetMaxHwnd()
        {
            List<IntPtr> windows = GetMaxWindows();
            if (windows.Count == 0) return IntPtr.Zero;
            // WindowFromPoint returns the deepest window under the cursor, and GetAncestor with
            // flag 2 climbs to its top-level window so it can be matched against the main-window
            // handles. A separate top-level dialog of the same process is not a main window, so it
            // gives IntPtr.Zero.
            IntPtr hwnd = GetAncestor(WindowFromPoint(Cursor.Position), 2);     // GA_ROOT
            return windows.Contains(hwnd) ? hwnd : IntPtr.Zero;
        }

        /// <summary>
        /// 鼠标是否在3ds Max窗口上
        /// </summary>
        public static bool IsMaxWindow()
        {
            return GetMaxHwnd() != IntPtr.Zero;
        }

        /// <summary>
        /// 还原并激活窗口
        /// </summary>
        public static void ShowForm(IntPtr hWnd)
        {
            // A minimized window is restored (9); any other window is shown in its current state
            // (5) before being brought to the front.
            ShowWindow(hWnd, IsIconic(hWnd) ? 9 : 5);     // SW_RESTORE : SW_SHOW
            SetForegroundWindow(hWnd);
        }

        /// <summary>
        /// 写出加载脚本（ResFileBLL.CreateMXS）调用的基础函数：EcoFile与SyviTroMergeFile，返回文件路径
        /// </summary>
        public static string CreateBaseScript()
        {
            // The file has a fixed name in the temp folder, so each call overwrites the previous
            // copy.
            string file = Path.Combine(Path.GetTempPath(), "syvitrobase.ms");
            // Lines are joined with CRLF, and the trailing empty string ends the file with a
            // newline. In the script, maxVersion()[1] / 1000 + 1998 turns 16000 into 2014, the
            // same year scale GetMaxFileInfo produces, so the warning appears only for a newer
            // file version. A #model file is merged into the scene, while a #material file loads
            // as a library and its first entry goes into the active editor slot.
            File.WriteAllText(file, string.Join("\r\n", new[] {
                "struct EcoFile (fileName, fileType, version)",
                "struct SyviTroMergeFile",
                "(",
                "    maxFile,",
                "    fn MergeFile =",
                "    (",
                "        if maxFile.version > (maxVersion())[1] / 1000 + 1998 do",
                "            format \"Warning: % was saved by a newer 3ds Max (%).\\n\" maxFile.fileName maxFile.version",
                "        case maxFile.fileType of",
                "        (",
                "            #model: mergeMAXFile maxFile.fileName #select #mergeDups #useSceneMtlDups",
                "            #material:",
                "            (",
                "                if loadMaterialLibrary maxFile.fileName and currentMaterialLibrary.count > 0 do",
                "                    meditMaterials[activeMeditSlot] = currentMaterialLibrary[1]",
                "                MatEditor.Open()",
                "            )",
                "        )",
                "    )",
                ")",
                "" }));
            return file;
        }
    }
}
