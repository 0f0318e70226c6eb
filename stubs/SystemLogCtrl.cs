// Stand-in for the maker's SDK (Nova.LCT.GigabitSystem.Log), which is not to be had: writes each
// log line with its level to the console.
using System;

namespace Nova.LCT.GigabitSystem.Log
{
    /// <summary>
    /// 日志
    /// </summary>
    public static class SystemLogCtrl
    {
        /// <summary>
        /// 信息日志
        /// </summary>
        public static void Info(string message)
        {
            Console.WriteLine("[Info] " + message);
        }

        /// <summary>
        /// 错误日志
        /// </summary>
        public static void Error(string message)
        {
            Console.WriteLine("[Error] " + message);
        }
    }
}
