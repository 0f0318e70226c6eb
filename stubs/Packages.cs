// Stand-in for the maker's SDK (Nova.Message.Common), which is not to be had: the read and write
// requests as the library builds them, and the results that whoever completes a request sets.
using System;
using Nova.IO.Port;

namespace Nova.Message.Common
{
    /// <summary>
    /// 回包结果
    /// </summary>
    public enum PackageResults
    {
        /// <summary>
        /// 回包成功
        /// </summary>
        ok = 0
    }

    /// <summary>
    /// 请求包：目标位置、地址、回包结果
    /// </summary>
    public abstract class PackageBase
    {
        /// <summary>
        /// 位置、地址、超时、标签、数据与回调
        /// </summary>
        protected PackageBase(string portName, byte srcAddr, byte desAddr, byte deviceType, byte portAddr, ushort scanBoardAddr, ushort highAddr, ushort lowAddr, int timeout, string tag, byte[] data, int length, EventHandler sendCallback, EventHandler<CompletePackageRequestEventArgs> completeCallback)
        {
            PortName = portName;
            SrcAddr = srcAddr;
            DesAddr = desAddr;
            DeviceType = deviceType;
            PortAddr = portAddr;
            ScanBoardAddr = scanBoardAddr;
            HighAddr = highAddr;
            LowAddr = lowAddr;
            Timeout = timeout;
            Tag = tag;
            Data = data;
            Length = length;
            SendCallback = sendCallback;
            CompleteCallback = completeCallback;
        }

        /// <summary>
        /// 端口名称
        /// </summary>
        public string PortName { get; }
        /// <summary>
        /// 发送方地址
        /// </summary>
        public byte SrcAddr { get; }
        /// <summary>
        /// 发送卡号
        /// </summary>
        public byte DesAddr { get; }
        /// <summary>
        /// 设备类型
        /// </summary>
        public byte DeviceType { get; }
        /// <summary>
        /// 网口号
        /// </summary>
        public byte PortAddr { get; }
        /// <summary>
        /// 接收卡号
        /// </summary>
        public ushort ScanBoardAddr { get; }
        /// <summary>
        /// 起始地址高位
        /// </summary>
        public ushort HighAddr { get; }
        /// <summary>
        /// 起始地址低位
        /// </summary>
        public ushort LowAddr { get; }
        /// <summary>
        /// 等待超时时间
        /// </summary>
        public int Timeout { get; }
        /// <summary>
        /// 记录标签
        /// </summary>
        public string Tag { get; }
        /// <summary>
        /// 写：发送的数据；读：回包的数据
        /// </summary>
        public byte[] Data { get; set; }
        /// <summary>
        /// 数据长度
        /// </summary>
        public int Length { get; }
        /// <summary>
        /// 发送回调函数
        /// </summary>
        public EventHandler SendCallback { get; }
        /// <summary>
        /// 回包回调函数
        /// </summary>
        public EventHandler<CompletePackageRequestEventArgs> CompleteCallback { get; }
        /// <summary>
        /// 回包结果
        /// </summary>
        public PackageResults PackResult { get; set; }
        /// <summary>
        /// 通讯结果
        /// </summary>
        public CommResults CommResult { get; set; }
        /// <summary>
        /// 应答码，0为成功
        /// </summary>
        public byte AckCode { get; set; }
    }

    /// <summary>
    /// 写请求
    /// </summary>
    public class PackageRequestWriteData : PackageBase
    {
        /// <summary>
        /// 长度单位与是否回读请求不保存
        /// </summary>
        public PackageRequestWriteData(string portName, byte srcAddr, byte desAddr, byte deviceType, byte portAddr, ushort scanBoardAddr, ushort highAddr, ushort lowAddr, byte lengthUnit, int timeout, string tag, bool isReadBack, byte[] data, int length, EventHandler sendCallback, EventHandler<CompletePackageRequestEventArgs> completeCallback)
            : base(portName, srcAddr, desAddr, deviceType, portAddr, scanBoardAddr, highAddr, lowAddr, timeout, tag, data, length, sendCallback, completeCallback)
        {
        }
    }

    /// <summary>
    /// 读请求，回包数据在Data
    /// </summary>
    public class PackageRequestReadData : PackageBase
    {
        /// <summary>
        /// 长度单位不保存
        /// </summary>
        public PackageRequestReadData(string portName, byte srcAddr, byte desAddr, byte deviceType, byte portAddr, ushort scanBoardAddr, ushort highAddr, ushort lowAddr, byte lengthUnit, int timeout, string tag, int length, EventHandler sendCallback, EventHandler<CompletePackageRequestEventArgs> completeCallback)
            : base(portName, srcAddr, desAddr, deviceType, portAddr, scanBoardAddr, highAddr, lowAddr, timeout, tag, null, length, sendCallback, completeCallback)
        {
        }
    }

    /// <summary>
    /// 回包回调参数
    /// </summary>
    public class CompletePackageRequestEventArgs : EventArgs
    {
        /// <summary>
        /// 完成的请求
        /// </summary>
        public CompletePackageRequestEventArgs(PackageBase request)
        {
            Request = request;
        }

        /// <summary>
        /// 完成的请求
        /// </summary>
        public PackageBase Request { get; }
    }
}
