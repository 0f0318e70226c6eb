// Stand-in for the maker's SDK (Nova.IO.Port), which is not to be had: the member the library uses.
namespace Nova.IO.Port
{
    /// <summary>
    /// 通讯结果
    /// </summary>
    public enum CommResults
    {
        /// <summary>
        /// 通讯成功
        /// </summary>
        OK = 0
    }
}
