using System;

namespace LCT.DataManager.TGDataManager
{
    /// <summary>
    /// These values line up with the AckCode in a reply. CommonMarsData treats only 0 (ok) as
    /// success.
    /// </summary>
    [Serializable]
    public enum AckResultsNew
    {
        /// <summary>
        /// 操作成功
        /// </summary>
        ok = 0,
        /// <summary>
        /// 回应超时
        /// </summary>
        timeout = 1,
        /// <summary>
        /// 请求方CRC错误
        /// </summary>
        requestCrcErr = 2,
        /// <summary>
        /// 回应方CRC错误
        /// </summary>
        replyCrcErr = 3,
        /// <summary>
        /// 不能识别的命令
        /// </summary>
        unknownCmd = 4,
        /// <summary>
        /// 无效
        /// </summary>
        invalid = 0xFF
    }
}
