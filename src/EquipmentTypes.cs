using System;

namespace LCT.DataManager.TGDataManager
{
    /// <summary>
    /// The numeric values are cast to a byte and sent as the target device type. Changing a value
    /// changes which card a request addresses. DeviceTypesName relies on these values too.
    /// </summary>
    [Serializable]
    public enum EquipmentTypes
    {
        /// <summary>
        /// 发送卡/转接板
        /// </summary>
        FirstScaleDevice = 0,
        /// <summary>
        /// 接收卡
        /// </summary>
        Scanner = 1,
        /// <summary>
        /// 多功能卡
        /// </summary>
        FunctionCard = 2,
        /// <summary>
        /// 分线器
        /// </summary>
        Distributor = 3,
        /// <summary>
        /// 3D发送设备
        /// </summary>
        Sender3D = 4
    }
}
