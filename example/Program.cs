/*
 * Writes one byte to a receiving-card register and one to a sending-card register at a single
 * position through MarsDataSend. Each register is then read back using its mapped length, and the
 * program prints whether the write succeeded next to the hex of what came back.
 */
using System;
using LCT.DataManager.TGDataManager;
using LCT.Utils.Helpers;
using LCT.Utils.Models;
using Nova.LCT.Message.Client;

namespace LCT.DataManager.TGDataManager.Example
{
    /// <summary>
    /// 调用方示例：写入接收卡亮度与发送卡HDR模式，再读回
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            ILCTServerBaseProxy serverProxy = new LCTServerProxyStandIn("COM1");
            // The position names port COM1, sender index 0, port index 1 and scan board 2, and
            // both the scanner calls and the sender calls take this same object.
            ScanBoardPositionNew position = new ScanBoardPositionNew { SelectedPortName = "COM1", SenderIndex = 0, PortIndex = 1, ScanBdIndex = 2 };

            bool scannerWritten = MarsDataSend.SendCommandByScanner(serverProxy, position, AddressMappingScanner.Scanner_Brightness, "亮度", new byte[] { 0x80 });
            byte[] brightness = MarsDataSend.ReceiveCommandByScanner(serverProxy, position, AddressMappingScanner.Scanner_Brightness, "亮度", AddressMappingScanner.Scanner_Brightness_length);
            Console.WriteLine("接收卡亮度 写【{0}】读【{1}】", scannerWritten, CommonHelper.GetHexString(brightness));

            bool senderWritten = MarsDataSend.SendCommandBySender(serverProxy, position, AddressMappingSender.Sender_HDRModeAddr, "HDR模式", new byte[] { 0x01 });
            byte[] hdrMode = MarsDataSend.ReceiveCommandBySender(serverProxy, position, AddressMappingSender.Sender_HDRModeAddr, "HDR模式", AddressMappingSender.Sender_HDRModeAddr_Len);
            Console.WriteLine("发送卡HDR模式 写【{0}】读【{1}】", senderWritten, CommonHelper.GetHexString(hdrMode));
        }
    }
}
