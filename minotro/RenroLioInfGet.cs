using System;

namespace minotro
{
    /// <summary>
    /// 本机信息,写入工程文件.
    /// </summary>
    public class RenroLioInfGet
    {
        /// <summary>
        /// One line: OS, machine name, user, processor count, runtime version.
        /// </summary>
        public static string getSystemInfString()
        {
            return "OS:" + Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " 64位" : " 32位")
                + ";计算机:" + Environment.MachineName + ";用户:" + Environment.UserName
                + ";处理器数:" + Environment.ProcessorCount + ";CLR:" + Environment.Version;
        }
    }
}
