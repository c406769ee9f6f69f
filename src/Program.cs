/*
 * Detaches from the console window and then opens a fixed login page by trying several browser
 * executables in turn, falling back to starting the URL itself when none of them launches.
 */
using System;

namespace SyvoLor.Shortcut.ZX
{
    class Program
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        extern static bool FreeConsole();//释放窗口

        static void Main(string[] args)
        {
            // 释放窗口
            FreeConsole();
            // 依次尝试常用浏览器打开，最后使用系统默认方式
            OpenUrlWithrPeferenceBrowser("https://portal.example/Account/Login");
        }

        /// <summary>
        /// 优先使用浏览器打开url
        /// </summary>
        internal static bool OpenUrlWithrPeferenceBrowser(string url)
        {
            // The || chain stops at the first call that returns true, so later browsers are tried
            // only if earlier ones fail; the empty name selects the final no-program fallback.
            return OpenUrlUsingPrograme("chrome.exe", url)
                || OpenUrlUsingPrograme("360se6.exe", url)
                || OpenUrlUsingPrograme("SogouExplorer.exe", url)
                || OpenUrlUsingPrograme("liebao.exe", url)
                || OpenUrlUsingPrograme("2345Explorer.exe", url)
                || OpenUrlUsingPrograme("", url);
        }

        private static bool OpenUrlUsingPrograme(string p, string url)
        {
            try
            {
                if (!string.IsNullOrEmpty(p))
                {
                    System.Diagnostics.Process.Start(p, url);
                }
                else
                {
                    // With no program named, the URL itself is passed as the file to start.
                    System.Diagnostics.Process.Start(url);
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure to start, such as a missing executable, becomes false so the caller
                // moves on to the next candidate.
                return false;
            }
        }
    }
}
