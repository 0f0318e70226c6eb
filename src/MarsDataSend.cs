/*
 * Wraps CommonMarsData in public read and write calls for scanner boards and sending cards.
 * Scanner methods fix the device type to Scanner and sender methods fix it to FirstScaleDevice;
 * apart from that, the two sides are identical. Each side has an overload that takes an explicit
 * timeOut and timeoutMultiple, and one that fills in defaults from SendTimeOut and
 * SendTimeOutMulyiple. Those static readonly defaults are read when the call runs.
 */
using Nova.LCT.GigabitSystem.Log;
using Nova.LCT.Message.Client;
using Nova.Message.Common;
using LCT.Utils.Helpers;
using LCT.Utils.Models;

namespace LCT.DataManager.TGDataManager
{
    /// <summary>
    /// 基于【散状态  应用层】直接访问硬件寄存器地址（Mars）
    /// </summary>
    public static class MarsDataSend
    {
        #region 扫描板

        #region 【写】
        /// <summary>
        /// 扫描板指令发送（指定超时，超时倍数）
        /// </summary>
        public static bool SendCommandByScanner(ILCTServerBaseProxy serverProxy, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, byte[] data, int timeOut, int timeoutMultiple)
        {
            // Returns true only when the reply passed all status checks. It returns false on empty
            // data, a failed send, a timeout or a failed reply.
            return CommonMarsData.CommonSendCommand(serverProxy, EquipmentTypes.Scanner, scanBoardPosition, addr, strTag, data, timeOut, timeoutMultiple);
        }
        /// <summary>
        /// 扫描板指令发送（默认寄存器接口方式默认超时，超时次数默认）
        /// </summary>
        public static bool SendCommandByScanner(ILCTServerBaseProxy serverProxy, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, byte[] data)
        {
            // Default wait: SENDER_SIMPLYCOMMAND_TIMEOUT 1000 × TIMEOUT_MULTIPLE_THREE 3 = 3000
            // ms.
            return CommonMarsData.CommonSendCommand(serverProxy, EquipmentTypes.Scanner, scanBoardPosition, addr, strTag, data, SendTimeOut.SENDER_SIMPLYCOMMAND_TIMEOUT, SendTimeOutMulyiple.TIMEOUT_MULTIPLE_THREE);
        }
        #endregion

        #region 【读】
        /// <summary>
        /// 扫描板读取返回数据（指定超时，超时倍数）
        /// </summary>
        public static byte[] ReceiveCommandByScanner(ILCTServerBaseProxy serverProxy, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, int replayDataLen, int timeOut, int timeoutMultiple)
        {
            // The device type is Scanner. Returns null on send failure, timeout or a failed reply.
            return CommonMarsData.CommonReceiveCommand(serverProxy, EquipmentTypes.Scanner, scanBoardPosition, addr, strTag, replayDataLen, timeOut, timeoutMultiple);
        }

        /// <summary>
        /// Default-timeout read from a scanner board; it yields null whenever no successful reply
        /// arrives in time.
        /// </summary>
        public static byte[] ReceiveCommandByScanner(ILCTServerBaseProxy serverProxy, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, int replayDataLen)
        {
            // Uses the multiple five rather than three, so the wait is 1000 × 5 = 5000 ms, longer
            // than the sender's default read.
            return CommonMarsData.CommonReceiveCommand(serverProxy, EquipmentTypes.Scanner, scanBoardPosition, addr, strTag, replayDataLen, SendTimeOut.SENDER_SIMPLYCOMMAND_TIMEOUT, SendTimeOutMulyiple.TIMEOUT_MULTIPLE_FIVE);
        }
        #endregion

        #endregion

        #region 发送卡

        #region 【写】
        /// <summary>
        /// 发送卡指令发送（指定超时，超时倍数）
        /// </summary>
        public static bool SendCommandBySender(ILCTServerBaseProxy serverProxy, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, byte[] data, int timeOut, int timeoutMultiple)
        {
            // Same path as the scanner write, but the request carries device type
            // FirstScaleDevice, byte 0.
            return CommonMarsData.CommonSendCommand(serverProxy, EquipmentTypes.FirstScaleDevice, scanBoardPosition, addr, strTag, data, timeOut, timeoutMultiple);
        }
        /// <summary>
        /// 发送卡指令发送（默认寄存器接口方式默认超时，超时次数默认）
        /// </summary>
        public static bool SendCommandBySender(ILCTServerBaseProxy serverProxy, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, byte[] data)
        {
            // Default wait 1000 × 3 = 3000 ms, the same as the scanner default write.
            return CommonMarsData.CommonSendCommand(serverProxy, EquipmentTypes.FirstScaleDevice, scanBoardPosition, addr, strTag, data, SendTimeOut.SENDER_SIMPLYCOMMAND_TIMEOUT, SendTimeOutMulyiple.TIMEOUT_MULTIPLE_THREE);
        }
        #endregion

        #region 【读】

        /// <summary>
        /// 发送卡读取返回数据（指定超时，超时倍数）
        /// </summary>
        public static byte[] ReceiveCommandBySender(ILCTServerBaseProxy serverProxy, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, int replayDataLen, int timeOut, int timeoutMultiple)
        {
            // The device type is FirstScaleDevice. Returns null on send failure, timeout or a failed reply.
            return CommonMarsData.CommonReceiveCommand(serverProxy, EquipmentTypes.FirstScaleDevice, scanBoardPosition, addr, strTag, replayDataLen, timeOut, timeoutMultiple);
        }

        /// <summary>
        /// Default-timeout read from the sending card.
        /// </summary>
        public static byte[] ReceiveCommandBySender(ILCTServerBaseProxy serverProxy, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, int replayDataLen)
        {
            // Waits 1000 × 3 = 3000 ms, unlike the 5000 ms of the scanner default read.
            return CommonMarsData.CommonReceiveCommand(serverProxy, EquipmentTypes.FirstScaleDevice, scanBoardPosition, addr, strTag, replayDataLen, SendTimeOut.SENDER_SIMPLYCOMMAND_TIMEOUT, SendTimeOutMulyiple.TIMEOUT_MULTIPLE_THREE);
        }
        #endregion

        #endregion
    }
}
