namespace LCT.DataManager.TGDataManager
{
    /// <summary>
    /// 发送卡：默认超时
    /// </summary>
    public static class SendTimeOut
    {
        /// <summary>
        /// 发送卡：发送简单的命令。默认
        /// </summary>
        public static readonly int SENDER_SIMPLYCOMMAND_TIMEOUT = 1000;

        /// <summary>
        /// 发送卡：发送操作类命令。默认
        /// </summary>
        public static readonly int SENDER_COMMONCOMMAND_TIMEOUT = 2000;

        /// <summary>
        /// 发送卡：下发参数保存参数
        /// </summary>
        public static readonly int SENDER_SAVEPARAMS_TIMEOUT = 3 * 1000;

        /// <summary>
        /// 发送卡：发送通讯文件
        /// </summary>
        public static readonly int SENDER_SIMPLYFILE_TIMEOUT = 10000;

        /// <summary>
        /// 主控读取扫描板基本信息超时
        /// </summary>
        public static readonly int SENDER_READSCANNERINFO_TIMEOUT = 1000;

        /// <summary>
        /// 固化系数到flash写数据长度0x632_0000~
        /// </summary>
        public static readonly int SENDER_TBSSOLIDCOMMAND_TIMEOUT = 15000;

        /// <summary>
        /// Value in milliseconds, as with the other timeouts. CommonMarsData multiplies these
        /// values by a SendTimeOutMulyiple factor before waiting.
        /// </summary>
        public static readonly int SENDER_TBSCOMMAND_TIMEOUT = 5000;
    }

    /// <summary>
    /// 发送卡：地址
    /// </summary>
    public static class SendSystemAddress
    {
        /// <summary>
        /// 广播地址
        /// </summary>
        public static readonly byte SENDER_BROADCAST_ADDRESS = 255;

        /// <summary>
        /// 端口广播地址
        /// </summary>
        public static readonly byte PORT_BROADCAST_ADDRESS = 255;

        /// <summary>
        /// 扫描板广播地址
        /// </summary>
        public static readonly ushort SCANBOARD_BROADCAST_ADDRESS = 65535;
    }

    /// <summary>
    /// 超时等待倍数设置
    /// </summary>
    public static class SendTimeOutMulyiple
    {
        /// <summary>
        /// 写一次等待2次
        /// </summary>
        public static readonly int TIMEOUT_MULTIPLE_TWO = 2;

        /// <summary>
        /// 写一次等待3次。默认
        /// </summary>
        public static readonly int TIMEOUT_MULTIPLE_THREE = 3;

        /// <summary>
        /// 写一次等待5次
        /// </summary>
        public static readonly int TIMEOUT_MULTIPLE_FIVE = 5;

        /// <summary>
        /// 写一次等待10次
        /// </summary>
        public static readonly int TIMEOUT_MULTIPLE_TEN = 10;

        /// <summary>
        /// 写一次等待20次
        /// </summary>
        public static readonly int TIMEOUT_MULTIPLE_TWENTY = 20;

        /// <summary>
        /// 写一次等待50次
        /// </summary>
        public static readonly int TIMEOUT_MULTIPLE_FIFTY = 50;

        /// <summary>
        /// 写一次等待100次
        /// </summary>
        public static readonly int TIMEOUT_MULTIPLE_HUNDRED = 100;
    }

    /// <summary>
    /// Default scanner size in pixels.
    /// </summary>
    public static class DefaultScannerSize
    {
        /// <summary>
        /// Default width.
        /// </summary>
        public static readonly int Width = 830;
        /// <summary>
        /// Default height.
        /// </summary>
        public static readonly int Height = 768;
    }
}
