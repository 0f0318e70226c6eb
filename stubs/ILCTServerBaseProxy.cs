// Stand-in for the maker's SDK (Nova.LCT.Message.Client), which is not to be had: the link to the
// server that drives the controller cards, as the library calls it.
using Nova.Message.Common;

namespace Nova.LCT.Message.Client
{
    /// <summary>
    /// 服务代理
    /// </summary>
    public interface ILCTServerBaseProxy
    {
        /// <summary>
        /// 下发写请求；true表示请求已排队，随后调用其回包回调
        /// </summary>
        bool SendRequestWriteData(PackageRequestWriteData request);

        /// <summary>
        /// 下发读请求；true表示请求已排队，随后调用其回包回调
        /// </summary>
        bool SendRequestReadData(PackageRequestReadData request);
    }
}
