/*
 * Holds the sending card's register map as 32-bit addresses and byte counts, the kind passed to
 * the MarsDataSend sender methods, which address the card as device type FirstScaleDevice. Every
 * field is const, so the values can serve as case labels and are compiled into the code that uses
 * them. Several addresses coincide with scanner-side entries in AddressMappingScanner, such as the
 * module ID at 0 and the hardware ID at 0x200_0509, and some blocks nest inside others.
 */
using System;

namespace LCT.DataManager.TGDataManager
{
    /// <summary>
    /// Example of the split done in CommonMarsData: Sender_Bit12GammaBase_G_Addr 0xe10_0000 is sent
    /// as high half 0x0E10 and low half 0x0000.
    /// </summary>
    public static class AddressMappingSender
    {
        #region General
        /// <summary>
        /// Generic byte counts: 1, 2 and 256 (0x100).
        /// </summary>
        public const int OneLen = 0x1;
        public const int TwoLen = 0x2;
        public const int Len256 = 0x100;

        //基本参数空间 0x200_0000 BASE 512 默认
        public const uint Sender_SpecialityBase = 0x200_0000;

        //基本参数空间 0x200_0100 BASE 512 偏移后基址
        public const uint Sender_Base100 = 0x200_0100;
        /// <summary>
        /// 512 bytes from Sender_SpecialityBase cover 0x200_0000 to 0x200_01FF. Sender_Base100 at
        /// 0x200_0100 is the midpoint, so 512 bytes from there run to 0x200_02FF.
        /// </summary>
        public const int Sender_BaseAddr_Len = 512;

        #endregion

        #region 协议文档坐标系

        //拓扑结构 长度 6(station) * 2Port * 64(ScannerNum) * 6(拓扑信息 260-264) byte

        public const uint Sender_TopoEndCmdAddr = 0x200_00AE;//发送卡拓扑唤醒结束指令位 长度2B

        #endregion

        #region 一体化主控方案
        //PRO0.7-PRO1.1-23 一体化主控方案 动态主控卡屏参数  
        public const uint Sender_DynamicEngineAddr = 0x8B00_001A;
        //PRO0.7-PRO1.1-23 一体化主控方案 峰值亮度主控卡屏参数  
        public const uint Sender_PeakBrightnessAddr = 0x8B00_0026;
        #endregion

        #region 发送卡功能表
        /// <summary>
        /// 发送卡功能表地址[64 Byte]
        /// </summary>
        public const uint SenderFunction = 0x202_0020;
        /// <summary>
        /// 发送卡功能表长度
        /// </summary>
        public const int SenderFunctionLenth = 0x40;
        #endregion

        #region

        /// <summary>
        ///   	0x220_00CD
        ///       百兆端口 定位设备使能
        ///       0
        ///       00: disable Locate Device
        ///       02: Locate 双向lamp
        ///       03: Locate 单向lamp
        /// </summary>
        public const uint LocateDeviceAddr = 0x220_00CD;
        #endregion

        #region 交互功能控制
        /// <summary>
        /// 交互功能控制
        /// </summary>
        public const uint Sender_InteractionFunctionControl = 0x220_0000;
        #endregion

        #region 扫描板信息
        /// <summary>
        /// 扫描板模组ID
        /// </summary>
        public const uint ScanModuleID_Addr = 0x0000_0000;
        /// <summary>
        /// Two bytes at address 0, the same address and length as
        /// AddressMappingScanner.Scanner_ModelIdAddr.
        /// </summary>
        public const int ScanModuleID_Lenth = 0x2;

        /// <summary>
        /// 扫描板版本
        /// </summary>
        public const uint ScanVersion_Addr = 0x800_0000;
        /// <summary>
        /// 256 bytes at 0x800_0000, the same address and length as
        /// AddressMappingScanner.Scanner_RemarkAddr.
        /// </summary>
        public const int ScanVersion_Lenth = 256;

        /// <summary>
        /// 扫描板硬件编号
        /// </summary>
        public const uint ScanHardwareID_Addr = 0x200_0509;
        /// <summary>
        /// One byte at 0x200_0509, matching AddressMappingScanner.Scanner_HardwareIDAddr.
        /// </summary>
        public const int ScanHardwareID_Lenth = 0x1;
        #endregion

        #region 主控同步方式，默认 0： 系统自动确定 ，1 ： 异步，2 ： 同步 03 : 后同步
        /// <summary>
        /// 250包0x100包 uTimingMode
        /// </summary>
        public const uint Sender_LowDelayAddr = 0x200_0074;

        #endregion

        #region 多个扫描模式
        /// <summary>
        /// 主从切换
        /// </summary>
        public const uint Sender_WorkTypeAddr = 0x200_01DF;

        /// <summary>
        /// Lies 0x40 bytes into the 576-byte extended data block at Sender_SenderExtendDataAddr
        /// (0x201_0000).
        /// </summary>
        public const uint SenderNew32PortOccupancy = 0x201_0040;
        /// <summary>
        /// Same address as Sender_Base100 (0x200_0100).
        /// </summary>
        public const uint SenderMasterOrSlaveNew16Addr = 0x200_0100;
        /// <summary>
        /// 0x200_0098, 0x200_0018 and 0x200_0125 all fall within the first 512 bytes at 0x200_0000.
        /// </summary>
        public const uint SenderMasterOrSlaveNewAddr = 0x200_0098;
        public const uint SenderMasterOrSlaveAddr = 0x200_0018;
        public const uint SenderScreen = 0x200_0125;
        /// <summary>
        /// 0x270_0000 lies outside the 0x200 parameter blocks.
        /// </summary>
        public const uint SenderR5CloseRotate = 0x270_0000;

        #endregion

        #region PRO040_PRO0.9-213 新增视频边缘融合系统
        /// <summary>
        /// 0x200_01EC   视频处理系统使能   0X00操作中无视频边缘融合系统；0X01操作中有视频边缘融合系统 UserGamDetect_EnableComputerFlag
        /// </summary>
        public const uint SenderVideoEnclosingAddr = 0x200_01EC;
        #endregion

        #region 协议接口等定义

        /// <summary>
        /// 软件启动数据空间 0x500_0000 BASE 500_0000
        /// </summary>
        public const uint SenderSoftHeadAddr = 0x500_0000;

        /// <summary>
        /// 软件头部启动标志空间 0x210_0000
        /// </summary>
        public const uint SenderSoftHWTagAddr = 0x210_0000;

        /// <summary>
        /// 数据保存空间
        /// </summary>
        public const uint SenderSaveAddr = 0x100_0001;//pro0.7-pro0.8-83 发送卡存在可能被覆盖参数的指令

        /// <summary>
        /// 固件还原空间
        /// </summary>
        public const uint SenderReduAddr = 0x506_5000;
        #endregion

        #region 虚拟化模式
        /// <summary>
        /// 虚拟化模式虚拟位置 PRO0.7-PRO0.7-286 虚拟化大屏歪斜显示问题 长度为8Byte，每1byte分配1个2bit位
        /// </summary>
        public const uint VirtualMapNewAddr = 0x200_00F0;

        /// <summary>
        /// The four light-mode entries below sit on the consecutive bytes 0x282_0241 to 0x282_0244,
        /// in the same 0x282 block as VirtualModeNewAddr.
        /// </summary>
        public const uint VirtualModeNewAddr = 0x282_0000;
        public const uint VirtualLightModeAddr_FOUR = 0x282_0241;
        public const uint VirtualLightModeAddr_THREE = 0x282_0242;

        //支持显示控制器hw之间虚拟化六层显示
        public const uint VirtualLightModeAddr_SIX = 0x282_0243;
        public const uint VirtualLightModeAddr_EIGHT = 0x282_0244;

        /// <summary>
        /// Sender_HDRMode 0:HDR模式打开，1:HDR模式关闭,增加用于判断HDR处理数据
        /// </summary>
        public const uint Sender_HDRModeAddr = 0x220_0117;
        /// <summary>
        /// One byte at 0x220_0117.
        /// </summary>
        public const int Sender_HDRModeAddr_Len = 0x1;
        #endregion

        #region PRO0.7-PR1.1-6  PANEL 主控支持TBS模式
        /// <summary>
        /// 1：主控、2： 非主控
        /// </summary>
        public const uint Sender_MasterModeAddr = 0x200_01DA;
        /// <summary>
        /// One byte; 0x200_01DA is inside the 512 bytes starting at 0x200_0000.
        /// </summary>
        public const int Sender_MasterModeAddr_Len = 0x1;
        #endregion

        #region 3D  EnableAddr
        /// <summary>
        /// 0x200_0039, also inside that 512-byte base block.
        /// </summary>
        public const uint Sender_3DEnableAddr = 0x200_0039;
        #endregion

        #region PRO0.7-PRO1.1-27 【发送卡】支持独立的工作模式停留和切换
        public const uint Sender_WorkModeAddr = 0x1300_002C;
        /// <summary>
        /// One byte at 0x1300_002C.
        /// </summary>
        public const int Sender_WorkModeAddr_Len = 0x1;
        #endregion


        #region bit10Gamma
        /// <summary>
        /// The R, G and B tables are 0x10_0000 apart. Each 8192-byte (0x2000) 10-bit table starts
        /// where the 12-bit table of the same color ends; for example, the R 12-bit table spans
        /// 0xe00_0000 to 0xe00_1FFF and the R 10-bit table starts at 0xe00_2000.
        /// </summary>
        public const uint Sender_Bit10GammaBase_R_Addr = 0xe00_2000;
        public const uint Sender_Bit10GammaBase_G_Addr = 0xe10_2000;
        public const uint Sender_Bit10GammaBase_B_Addr = 0xe20_2000;
        public const int Sender_Bit10Gamma_Len = 8192;
        #endregion

        #region bit12Gamma
        /// <summary>
        /// PRO0.7-PRO0.9-44    发送卡支持12Bit Gamma系数初始化功能
        /// </summary>
        public const uint Sender_Bit12GammaBase_R_Addr = 0xe00_0000;
        /// <summary>
        /// Same 0x10_0000 spacing as the 10-bit tables, at offset 0 of each color's block.
        /// </summary>
        public const uint Sender_Bit12GammaBase_G_Addr = 0xe10_0000;
        public const uint Sender_Bit12GammaBase_B_Addr = 0xe20_0000;
        public const int Sender_Bit12Gamma_Len = 8192;
        #endregion

        #region 主控设备版本更新 		2208110011  PQ模式增强主控的颜色
        /// <summary>
        /// PQ模式，0：off，1：on
        /// </summary>
        public const uint Sender_PQModeAddr = 0x220_0140;
        /// <summary>
        /// One byte at 0x220_0140, directly before the HDR10+ fields that start at 0x220_0141.
        /// </summary>
        public const int Sender_PQModeAddr_Len = 0x1;
        #endregion
        #region 主控设备版本更新 	2211230043【主控模块】支持HDR10+ 元数据交互
        /// <summary>
        /// 2211230043【主控模块】支持HDR10+ 元数据交互 最大内容亮度
        /// </summary>
        public const uint Sender_MaxContentBrightness = 0x220_0141;

        /// <summary>
        /// 配置开关，是否覆盖最大内容亮度
        /// </summary>
        public const uint Sender_IsOverwriteMaxContentBrightness = 0x220_0143;

        /// <summary>
        /// 覆盖的最大内容亮度
        /// </summary>
        public const uint Sender_OverwriteMaxContentBrightness = 0x220_0144;

        /// <summary>
        /// 视频源的类型 SDR/HDR
        /// </summary>
        public const uint Sender_VideoSourceType = 0x220_0146;
        #endregion

        #region
        /// <summary>
        /// 查 询 倍 增 上 限 以 及 Gamma PQ BASE 设置  0x310_0109
        /// </summary>
        public const uint Sender_QueryGammaType = 0x310_0109;
        #endregion

        #region PRO0.7-PRO1.2-405 新增支持300Hz发送卡扫描图像一致性功能
        /// <summary>
        ///起始地址为0x2A1_0000
        /// </summary>
        public const uint Sender_PatternBitBaseAddr = 0x2A1_0000;
        /// <summary>
        /// Declared uint, unlike the int lengths elsewhere; 0x1000 is 4096 bytes, spanning
        /// 0x2A1_0000 to 0x2A1_0FFF.
        /// </summary>
        public const uint Sender_PatternBitBaseAddr_Len = 0x1000;
        #endregion

        #region PRO0.7-PRO0.9-82 元数据获取点屏延迟获取逻辑调用

        /// <summary>
        /// 新增下传不同显存的下标
        /// </summary>
        public const uint Sender_SenderDataAddr = 0x200_0000;
        /// <summary>
        /// Same address and length as Sender_SpecialityBase with Sender_BaseAddr_Len.
        /// </summary>
        public const Int32 Sender_SenderDataAddr_Len = 512;

        /// <summary>
        /// 发送卡新增下传不同显存的下标的映射地址
        /// </summary>
        public const uint Sender_SenderExtendDataAddr = 0x201_0000;
        /// <summary>
        /// 576 bytes is 0x240, so the block spans 0x201_0000 to 0x201_023F.
        /// </summary>
        public const Int32 Sender_SenderExtendDataAddr_Len = 576;
        #endregion


        #region 获取剩余的空间大小,单位Kb
        /// <summary>
        /// Same address as SenderReduAddr (0x506_5000), with a 10-byte length declared for it.
        /// </summary>
        public const uint Sender_SoftwareSpaceAddr = 0x506_5000;
        public const Int32 Sender_SoftwareSpaceAddr_Len = 10;
        #endregion

        #region PRO0.7-PRO1.2-1 发送卡支持设置和读取IP地址dhcp enable
        /// <summary>
        /// PRO0.7-PRO1.2-1 网络相关配置
        /// </summary>
        public const uint Sender_RestartAddr = 0x100_0002;
        #endregion
    }
}
