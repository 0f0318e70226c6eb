/*
 * Performs one blocking register write or read against a device over ILCTServerBaseProxy. Each
 * call splits the 32-bit address into two 16-bit halves, builds a write or read package, and sends
 * it. It then blocks on its own AutoResetEvent until the reply callback signals or timeOut ×
 * timeoutMultiple milliseconds pass. The callback judges the reply with IsCompleteOK, and errors
 * and request details are logged through SystemLogCtrl. Calls share no state apart from two
 * read-only label strings.
 */
using Nova.LCT.GigabitSystem.Log;
using Nova.LCT.Message.Client;
using Nova.Message.Common;
using System.Threading;
using LCT.Utils.Helpers;
using LCT.Utils.Models;
namespace LCT.DataManager.TGDataManager
{
    /// <summary>
    /// Internal helper behind every MarsDataSend method; those public methods only choose the
    /// device type and the timeouts.
    /// </summary>
    internal static class CommonMarsData
    {
        /// <summary>
        /// Labels passed to IsCompleteOK and used only in its error log text.
        /// </summary>
        private static readonly string WRITE = "写";
        private static readonly string READ = "读";
        /// <summary>
        /// 通用写
        /// </summary>
        /// <param name="scanBoardPosition"></param>
        /// <param name="addr"></param>
        /// <param name="strTag"></param>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <param name="timeoutMultiple"></param>
        /// <returns></returns>
        public static bool CommonSendCommand(ILCTServerBaseProxy serverProxy, EquipmentTypes deviceTypes, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, byte[] data, int timeOut, int timeoutMultiple)
        {
            //写数据设置错误
            if (null == data || data.Length == 0)
            {
                // A null or empty payload is rejected before any package is built, so nothing is
                // sent and the call returns false at once.
                Errorlog("下发【写】数据为空", deviceTypes, scanBoardPosition, addr, timeOut, timeoutMultiple);
                return false;
            }
            SystemLogCtrl.Info(string.Format("CommonMarsData >> CommonSendCommand : 给【{0}】{1}，等待时间【{2}】{3}【{4}】{5}", DeviceTypesName((byte)deviceTypes), "下发【写】数据详情", timeOut, CommonHelper.GetStringByTG(scanBoardPosition.SelectedPortName, scanBoardPosition.SenderIndex, scanBoardPosition.PortIndex, scanBoardPosition.ScanBdIndex, addr), data.Length, CommonHelper.GetHexString(data)));

            // Starts false, so the method returns false unless the reply callback ran and reported
            // success.
            bool bRes = false;
            // Created unsignaled; either the reply callback or a failed send signals it.
            AutoResetEvent locker = new AutoResetEvent(false);
            // Example: addr 0x200_0509 gives addrHigh 0x0200 and addrLow 0x0509.
            ushort addrHigh = (ushort)(addr >> 16);
            ushort addrLow = (ushort)(addr & 0xffff);
            // This request uses fixed values: sender address 254, length unit 0 and no readback.
            // The readback length slot is filled with the payload length.
            PackageRequestWriteData req = new PackageRequestWriteData(
                scanBoardPosition.SelectedPortName,    //端口名称
                 254,              //发送方地址
                (byte)scanBoardPosition.SenderIndex,              //发送卡号 (广播时, 为0)
                (byte)deviceTypes,        //接收卡
                (byte)scanBoardPosition.PortIndex,                 //端口号
                (ushort)scanBoardPosition.ScanBdIndex,    //扫描板号
                addrHigh,              //起始地址高位
                addrLow,               //起始地址低位
                 0,                     //长度单位
                timeOut,  //等待超时时间
               strTag,                 //记录标签
                false,                  //是否回读请求
                 data,                  //发送的信息
                 data.Length,            //请求回读的长度
                null,                   //发送回调函数
               delegate (object sender, CompletePackageRequestEventArgs readResult)    //处理回包回调
                {
                    // Records the result of the status check and then releases the waiting thread;
                    // a write reply carries no data to copy.
                    bRes = IsCompleteOK(readResult.Request, WRITE);
                    locker.Set();       //此处无需返回数据
                });

            bool bSend = serverProxy.SendRequestWriteData(req);

            // A false return from SendRequestWriteData counts as not sent. The event is set so
            // that the wait below returns immediately instead of running the full timeout.
            if (false == bSend)
            {
                Errorlog("下发【写】失败", deviceTypes, scanBoardPosition, addr, timeOut, timeoutMultiple);
                bRes = false;
                locker.Set();
            }

            //执行超时
            if (false == locker.WaitOne(timeOut * timeoutMultiple, false))
            {
                // The wait lasts timeOut × timeoutMultiple milliseconds, e.g. 1000 × 3 = 3000 ms
                // with the MarsDataSend defaults. A timeout is only logged, and the method returns
                // bRes as it stands.
                Errorlog("下发【写】等待超时", deviceTypes, scanBoardPosition, addr, timeOut, timeoutMultiple);
            }
            return bRes;
        }
        /// <summary>
        /// 通过USB发接收控制板
        /// </summary>
        /// <param name="scanBoardPosition"></param>
        /// <param name="addr"></param>
        /// <param name="strTag"></param>
        /// <param name="replayDataLen"></param>
        /// <param name="timeOut"></param>
        /// <param name="timeoutMultiple"></param>
        /// <returns></returns>
        public static byte[] CommonReceiveCommand(ILCTServerBaseProxy serverProxy, EquipmentTypes deviceTypes, ScanBoardPositionNew scanBoardPosition, uint addr, string strTag, int replayDataLen, int timeOut, int timeoutMultiple)
        {
            AutoResetEvent locker = new AutoResetEvent(false);
            ushort addrHigh = (ushort)(addr >> 16);
            ushort addrLow = (ushort)(addr & 0xffff);
            // Stays null unless a successful reply arrives before the wait ends.
            byte[] data = null;
            // Uses the same fixed values as the write request; replayDataLen sets how many bytes
            // the device is asked to return.
            PackageRequestReadData req = new PackageRequestReadData(
                scanBoardPosition.SelectedPortName,    //端口名称
                 254,              //发送方地址
                (byte)scanBoardPosition.SenderIndex,              //发送卡号 (广播时, 为0)
                (byte)deviceTypes,        //接收卡
                (byte)scanBoardPosition.PortIndex,                 //端口号
                (ushort)scanBoardPosition.ScanBdIndex,    //扫描板号
                addrHigh,              //起始地址高位
                addrLow,               //起始地址低位
                 0,                     //长度单位
                timeOut,  //等待超时时间
                strTag,                 //记录标签
                replayDataLen,           //请求回读的长度
                null,                   //发送回调函数
               delegate (object sender, CompletePackageRequestEventArgs readResult)    //处理回包回调
                {
                    // Data is copied from the completed request before the waiter is released,
                    // and only when the reply status is OK.
                    data = IsCompleteOK(readResult.Request, READ) ? (readResult.Request as PackageRequestReadData).Data : null;
                    locker.Set();      //通知返回数据通过data
                });

            bool bSend = serverProxy.SendRequestReadData(req);

            // On a failed send the event is set at once, so the method returns null without
            // waiting.
            if (false == bSend)
            {
                Errorlog("下发【读】失败", deviceTypes, scanBoardPosition, addr, timeOut, timeoutMultiple);
                locker.Set();
            }

            //执行超时
            if (false == locker.WaitOne(timeOut * timeoutMultiple, false))
            {
                // The wait is timeOut × timeoutMultiple ms, e.g. 1000 × 5 = 5000 ms for the
                // scanner default read. A timeout is logged, and data is returned as last set.
                Errorlog("下发【读】等待超时", deviceTypes, scanBoardPosition, addr, timeOut, timeoutMultiple);
            }

            // Only a non-empty reply is logged, together with the requested length and the data in
            // hex.
            if (null != data && 0 != data.Length)
            {
                SystemLogCtrl.Info(string.Format("CommonMarsData >> CommonSendCommand : 给【{0}】{1}，等待时间【{2}】{3}【{4}】{5}", DeviceTypesName((byte)deviceTypes), "下发【读】数据详情", timeOut, CommonHelper.GetStringByTG(scanBoardPosition.SelectedPortName, scanBoardPosition.SenderIndex, scanBoardPosition.PortIndex, scanBoardPosition.ScanBdIndex, addr), replayDataLen, CommonHelper.GetHexString(data)));
            }
            // The result is null on send failure, timeout or a failed reply status. Otherwise it
            // is the reply data.
            return data;
        }

        /// <summary>
        /// Success requires all three: PackResult ok, CommResult OK and AckCode AckResultsNew.ok.
        /// </summary>
        private static bool IsCompleteOK(PackageBase pack, string type)
        {
            //回调失败
            if (pack.PackResult != PackageResults.ok || pack.CommResult != Nova.IO.Port.CommResults.OK || pack.AckCode != (byte)AckResultsNew.ok)
            {
                // The failure log rebuilds the device position from the package's own fields and
                // joins HighAddr and LowAddr back into one 32-bit address.
                SystemLogCtrl.Error(string.Format("CommonMarsData >> CommonSendCommand :服务回包失败：【{0}】【{1}】PackResult【{2}】CommResult【{3}】AckCode【{4}】{5}", type, DeviceTypesName(pack.DeviceType), pack.PackResult.ToString(), pack.CommResult.ToString(), pack.AckCode.ToString(), CommonHelper.GetStringByTG(pack.PortName, pack.DesAddr, pack.PortAddr, pack.ScanBoardAddr, CommonHelper.GetUIntByUShort(pack.HighAddr, pack.LowAddr))));
            }
            return pack.PackResult == PackageResults.ok && pack.CommResult == Nova.IO.Port.CommResults.OK && pack.AckCode == (byte)AckResultsNew.ok;
        }
        /// <summary>
        /// Logs the total wait, timeOut × timeoutMultiple, rather than the single timeout.
        /// </summary>
        private static void Errorlog(string meg, EquipmentTypes deviceTypes, ScanBoardPositionNew scanBoardPosition, uint addr, int timeOut, int timeoutMultiple)
        {
            SystemLogCtrl.Error(string.Format("CommonMarsData >> CommonSendCommand : 给【{0}】{1}，最大等待时间【{2}】{3}", DeviceTypesName((byte)deviceTypes), meg, timeOut * timeoutMultiple, CommonHelper.GetStringByTG(scanBoardPosition.SelectedPortName, scanBoardPosition.SenderIndex, scanBoardPosition.PortIndex, scanBoardPosition.ScanBdIndex, addr)));
        }
        /// <summary>
        /// Maps the device-type byte to a display label for the logs; a value outside the five
        /// EquipmentTypes members gets the default label.
        /// </summary>
        private static string DeviceTypesName(byte type)
        {
            string name = "";
            switch (type)
            {
                case (byte)EquipmentTypes.FirstScaleDevice:
                    name = "发送卡";
                    break;
                case (byte)EquipmentTypes.Scanner:
                    name = "接收卡";
                    break;
                case (byte)EquipmentTypes.FunctionCard:
                    name = "多功能卡";
                    break;
                case (byte)EquipmentTypes.Distributor:
                    name = "分线器";
                    break;
                case (byte)EquipmentTypes.Sender3D:
                    name = "3D发送设备";
                    break;
                default:
                    name = "未知";
                    break;
            }
            return name;
        }
    }
}
