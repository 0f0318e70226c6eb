// Stand-in for the server behind ILCTServerBaseProxy (the maker's server that drives the
// controller cards), which is not rebuilt: it keeps each card's registers in memory and answers
// every request on an open port with a good reply, on another thread.
using System.Collections.Generic;
using System.Threading.Tasks;
using Nova.IO.Port;
using Nova.Message.Common;

namespace Nova.LCT.Message.Client
{
    /// <summary>
    /// 服务代理替身：每张卡一块内存寄存器空间
    /// </summary>
    public class LCTServerProxyStandIn : ILCTServerBaseProxy
    {
        private readonly HashSet<string> openPorts;
        private readonly Dictionary<(string, byte, byte, byte, ushort), Dictionary<uint, byte>> cards = new Dictionary<(string, byte, byte, byte, ushort), Dictionary<uint, byte>>();

        /// <summary>
        /// 已打开的端口名称，其他端口的请求被拒绝
        /// </summary>
        public LCTServerProxyStandIn(params string[] openPortNames)
        {
            openPorts = new HashSet<string>(openPortNames);
        }

        /// <summary>
        /// 从地址起保存写入的数据
        /// </summary>
        public bool SendRequestWriteData(PackageRequestWriteData request)
        {
            return Complete(request, (card, addr) =>
            {
                for (int i = 0; i < request.Data.Length; i++)
                {
                    card[addr + (uint)i] = request.Data[i];
                }
            });
        }

        /// <summary>
        /// 从地址起读取请求长度的数据，未写过的字节为0
        /// </summary>
        public bool SendRequestReadData(PackageRequestReadData request)
        {
            return Complete(request, (card, addr) =>
            {
                byte[] data = new byte[request.Length];
                for (int i = 0; i < data.Length; i++)
                {
                    card.TryGetValue(addr + (uint)i, out data[i]);
                }
                request.Data = data;
            });
        }

        private bool Complete(PackageBase request, System.Action<Dictionary<uint, byte>, uint> access)
        {
            if (!openPorts.Contains(request.PortName))
            {
                return false;
            }
            Task.Run(() =>
            {
                lock (cards)
                {
                    var key = (request.PortName, request.DesAddr, request.DeviceType, request.PortAddr, request.ScanBoardAddr);
                    if (!cards.TryGetValue(key, out Dictionary<uint, byte> card))
                    {
                        cards[key] = card = new Dictionary<uint, byte>();
                    }
                    access(card, (uint)(request.HighAddr << 16 | request.LowAddr));
                }
                request.PackResult = PackageResults.ok;
                request.CommResult = CommResults.OK;
                request.AckCode = 0;
                request.CompleteCallback(this, new CompletePackageRequestEventArgs(request));
            });
            return true;
        }
    }
}
