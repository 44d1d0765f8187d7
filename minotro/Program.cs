/*
 * Starts the WinForms application after ending any earlier copy of the same executable, so a new
 * launch replaces an old one instead of running beside it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;

namespace minotro
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Process otherInstance = RunningInstance();
            if (otherInstance != null) {
               otherInstance.Kill();
            }
            Application.Run(new RenroLioProgPlatform());
        }

        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            //遍历与当前进程名称相同的进程列表 
            foreach (Process process in processes)
            {
                // Slashes in the assembly location become backslashes before the comparison with
                // the module path. Only a process started from this same file matches, not merely
                // one with the same name.
                if (process.Id != current.Id && Assembly.GetExecutingAssembly().Location.Replace("/", @"\") == process.MainModule.FileName)
                {
                    //返回已经存在的进程 
                    return process;
                }
            }
            return null;
        }
    }



}
