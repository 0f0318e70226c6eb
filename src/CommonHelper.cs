/*
 * Formats values for log text: a device position with its address, a byte array as spaced hex, and
 * a 32-bit address rebuilt from two 16-bit halves.
 */
using System;

namespace LCT.Utils.Helpers
{
    /// <summary>
    /// 日志用的文本转换
    /// </summary>
    public static class CommonHelper
    {
        /// <summary>
        /// 位置与地址的文本，例如 端口【COM1】发送卡【0】网口【1】接收卡【2】地址【0x02000001】
        /// </summary>
        public static string GetStringByTG(string portName, int senderIndex, int portIndex, int scanBdIndex, uint addr)
        {
            // X8 pads to eight hex digits, so 0x2000001 prints as 0x02000001.
            return string.Format("端口【{0}】发送卡【{1}】网口【{2}】接收卡【{3}】地址【0x{4:X8}】", portName, senderIndex, portIndex, scanBdIndex, addr);
        }

        /// <summary>
        /// 字节的十六进制文本，例如 01 FF 3A
        /// </summary>
        public static string GetHexString(byte[] data)
        {
            return BitConverter.ToString(data).Replace('-', ' ');
        }

        /// <summary>
        /// 由高位与低位还原32位地址，与CommonMarsData的拆分相反
        /// </summary>
        public static uint GetUIntByUShort(ushort high, ushort low)
        {
            // Example: high 0x0200 and low 0x043E give 0x0200043E.
            return (uint)(high << 16 | low);
        }
    }
}
