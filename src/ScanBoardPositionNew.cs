namespace LCT.Utils.Models
{
    /// <summary>
    /// 接收卡位置：端口、发送卡、网口、接收卡
    /// </summary>
    public class ScanBoardPositionNew
    {
        /// <summary>
        /// 端口名称
        /// </summary>
        public string SelectedPortName { get; set; }

        /// <summary>
        /// 发送卡号
        /// </summary>
        public int SenderIndex { get; set; }

        /// <summary>
        /// 网口号
        /// </summary>
        public int PortIndex { get; set; }

        /// <summary>
        /// 接收卡号
        /// </summary>
        public int ScanBdIndex { get; set; }
    }
}
