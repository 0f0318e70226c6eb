/*
 * Holds the scanner board's register map as 32-bit addresses, the kind passed as addr to the
 * MarsDataSend methods, where CommonMarsData splits each one into a 16-bit high half (addr >> 16)
 * and a 16-bit low half (addr & 0xffff). Most addresses are paired with a _length, _Len or
 * Occupancy field that gives a byte count. The class has no methods and no mutable state. Many
 * registers sit inside or next to larger blocks, and some names share one address. Fields declared
 * const can serve as case labels, while the static readonly ones cannot.
 */
using System;

namespace LCT.DataManager.TGDataManager
{
    /// <summary>
    /// Example of the address split: Scanner_Brightness 0x200_0001 is sent as high half 0x0200 and
    /// low half 0x0001.
    /// </summary>
    public static class AddressMappingScanner
    {

        /// <summary>
        /// 扫描板静态数据块1：1Byte
        /// </summary>
        public static readonly Int32 Scanner_OneLenth = 1;

        /// <summary>
        /// 扫描板亮度地址: 0x200_0001 (扫描板静态数据块1)
        //00-100[只读]
        /// </summary>
        public static readonly uint Scanner_Brightness = 0x200_0001;
        /// <summary>
        /// One byte; the brightness register is at offset 1 of the 512-byte parameter block that
        /// starts at Scanner_ParamAddr 0x200_0000.
        /// </summary>
        public static readonly Int32 Scanner_Brightness_length = 1;
        /// <summary>
        /// 0x200_043E		CoB 间隙补偿使能	0----关，1----开
        /// </summary>
        public const uint Scanner_DynamicGapCobAddr = 0x200_043E;

        /// <summary>
        /// 0x200_0051		系数切换方式寄存	0----client选择，1----u盘选
        /// </summary>
        public const uint Scanner_CoefSwitchAddr = 0x200_0051;
        /// <summary>
        /// Byte count for the coefficient switch register; 0x200_0051 also lies inside the 512-byte
        /// block at 0x200_0000.
        /// </summary>
        public const Int32 Scanner_CoefSwitch_length = 1;//1B

        /// <summary>
        /// 额温枪控制功能
        /// </summary>
        public const uint CabinetsMaintenanceModeAddr = 0x100_009B;

        /// <summary>
        /// 0x100_0079		扫描板模组操作命令框架管理地址
        /// </summary>
        public const uint ModuleOperaCmdAddr = 0x100_0079;

        /// <summary>
        /// 扫描板模组ID地址,指令代码：0xB8，长度：256
        /// </summary>
        public static readonly uint Scanner_ModuleID = 0x1600_0000;
        /// <summary>
        /// 256 bytes from 0x1600_0000, so the block ends at 0x1600_00FF.
        /// </summary>
        public static readonly Int32 Scanner_ModuleID_length = 256;

        /// <summary>
        /// 0x100_0079		扫描板模组操作命令框架管理地址
        /// </summary>
        public static readonly uint Scanner_ModuleOperCmdAddr = 0x100_0079;
        /// <summary>
        /// Scanner_ModuleOperCmdAddr holds the same address as ModuleOperaCmdAddr above
        /// (0x100_0079); the 11-byte count covers 0x100_0079 through 0x100_0083.
        /// </summary>
        public static readonly Int32 Scanner_ModuleOperCmdAddr_length = 11;

        /// <summary>
        /// 0x100_0011		参数内存转存 SPI
        /// </summary>
        public const uint ParameterStore2SpiFlashAddr = 0x100_0011;

        /// <summary>
        /// 充电温度补偿开关
        /// </summary>
        public const uint Scanner_MultiBatchSwitchAddr = 0x200_04C7;
        /// <summary>
        /// One byte at 0x200_04C7, which falls inside the 512-byte block at
        /// Scanner_CorrectionThresholdBaseAddr (0x200_0400 to 0x200_05FF).
        /// </summary>
        public const Int32 Scanner_MultiBatchSwitch_length = 1;//1B


        /// <summary>
        /// 扫描板模组指令Flash画点数据有效地址 长度3B
        /// </summary>
        public const uint Scanner_LowPayValueAddr = 0x600_03D0;
        /// <summary>
        /// Three bytes, 0x600_03D0 through 0x600_03D2; Scanner_LowPayValue further down holds the
        /// same address.
        /// </summary>
        public const Int32 Scanner_LowPayValueAddr_length = 3;

        /// <summary>
        /// 扫描板模组指令Flash画点数据有效地址 长度512B
        /// </summary>
        public const uint Scanner_LowSoftSpaceAddr = 0x600_0200;
        /// <summary>
        /// 512 bytes span 0x600_0200 to 0x600_03FF, which contains the single-byte 0x600_03Cx
        /// registers and the low-gray value at 0x600_03D0.
        /// </summary>
        public const Int32 Scanner_LowSoftSpaceAddr_length = 512;


        /// <summary>
        /// IO功能配置 长度1位
        /// </summary>

        public const uint IOFunctionAddr = 0x200_01FC;

        /// <summary>
        /// 0x200_01F9 1   温度传感器开关
        /// 0：未启用，1/255：启用
        /// </summary>
        public const uint ThermalSwitchAddr = 0x200_01F9;

        /// <summary>
        /// 0x200_01FA 1   基于温控IC的亮度调节
        /// 当温度传感器未启用时，该参数保存额温检感器测得的实时温度
        /// </summary>
        public const uint ThermalBrightnessAddr = 0x200_01FA;

        /// <summary>
        /// PRO0.7-PRO2.9-53 扫描板增加支持屏体峰值亮度设置功能
        /// </summary>
        public const uint Scanner_ScreenMaxBright = 0x600_03CC;
        //是否重写亮度 读取值      600_03C6 1
        public const uint Scanner_IsReWriteScreenMaxBright = 0x600_03C6;
        //重写屏体峰值亮度        600_03C7 1
        public const uint Scanner_ReWriteScreenMaxBrightReWrite = 0x600_03C7;
        //	环绕光设置值         600_03CB 1
        public const uint Scanner_SurroundLightingValue = 0x600_03CB;
        //	计算需求的芯片等级     600_03C9 1
        public const uint Scanner_ChipLevel = 0x600_03C9;

        /// <summary>
        /// 低灰
        /// </summary>
        public const uint Scanner_LowPayValue = 0x600_03D0;
        #region 220
        /// <summary>
        /// 10Bit Source PQ Gamma 地址
        /// </summary>
        //R
        public const uint Scanner_10BitSourcePQRGamma = 0x3320_0000;
        //G
        public const uint Scanner_10BitSourcePQGGamma = 0x3320_1000;
        //B
        public const uint Scanner_10BitSourcePQBGamma = 0x3320_2000;
        #endregion

        #region 色彩管理
        /// <summary>
        /// 扫描板模组指令域色彩管理设置地址 长度2B  屏幕色彩管理
        /// </summary>
        public const uint Scanner_ColorManagerAddr = 0x200_0130;
        #endregion

        #region 校正功能
        #region  断路检测
        /// <summary>
        /// 断路检测总开关
        /// </summary>
        public const uint Scanner_VoltageDetectionSwitchAddr = 0x200_01FF;
        /// <summary>
        /// One byte; 0x200_01FF is the last byte of the 512-byte parameter block at 0x200_0000.
        /// </summary>
        public const Int32 Scanner_VoltageDetectionSwitch_length = 1;//1B

        /// <summary>
        /// 断路/暗模组/预开路检测百分比
        /// </summary>
        public const uint Scanner_VoltageDetectionThresholdAddr = 0x200_01D2;
        /// <summary>
        /// One-byte percentage register at 0x200_01D2, inside the same parameter block.
        /// </summary>
        public const Int32 Scanner_VoltageDetectionThreshold_length = 1;//1B
        #endregion

        #region  消除黑场
        /// <summary>
        /// 修暗块失效问题，PRO0.7-PRO0.9-9 
        /// 1、支持按照不同行列设置消除黑块倍数功能（包含红屏检测异常、映射、暗模组修改）
        /// </summary>
        public const uint Scanner_BlackFieldOneAddr = 0x200_013A;
        /// <summary>
        /// BlackFieldTwo is at 0x200_002A, apart from the run 0x200_013A to 0x200_0143 that holds
        /// the other black-field addresses.
        /// </summary>
        public const uint Scanner_BlackFieldTwoAddr = 0x200_002A;
        //PRO0.7-PRO0.9-9 
        public const uint Scanner_BlackFieldThreeAddr = 0x200_0141;
        /// <summary>
        /// Four and Five follow Three on the consecutive bytes 0x200_0142 and 0x200_0143.
        /// </summary>
        public const uint Scanner_BlackFieldFourAddr = 0x200_0142;
        public const uint Scanner_BlackFieldFiveAddr = 0x200_0143;
        /// <summary>
        /// Three bytes counted from BlackFieldFour would cover 0x200_0142 to 0x200_0144.
        /// </summary>
        public const int Scanner_BlackFieldFour_length = 0x3;// 3 Byte
        /// <summary>
        /// 16 bytes from BlackFieldOne cover 0x200_013A to 0x200_0149, ending right before
        /// BitErrorRateAddr at 0x200_014A.
        /// </summary>
        public const int Scanner_BlackFieldOne_length = 16;// 16Byte
        #endregion
        #endregion


        #region 其他参数   15448
        /// <summary>
        /// 扫描板模组指令域当前亮度灰度值(0～65535)地址(2Bytes)
        /// </summary>
        public const uint Scanner_TotalUnitNumPerAddr = 0x300_0800;
        /// <summary>
        /// 8176 bytes, 0x1FF0 in hex, counted from 0x300_0800.
        /// </summary>
        public const Int32 Scanner_TotalUnitNumPer_length = 8176;


        #endregion

        #region 源压缩功能
        /// <summary>
        /// 0x100_00DC 浏览状态：支持源压缩功能 1 Byte
        /// </summary>
        public const uint Scanner_SourceCompressEnAddr = 0x0100_00DC;
        #endregion

        /// <summary>
        /// 扫描板模组指令域硬件设计编号编址 长度1B   255：通用
        /// </summary>
        public const uint Scanner_HardwareIDAddr = 0x200_0509;
        /// <summary>
        /// One byte at 0x200_0509; AddressMappingSender.ScanHardwareID_Addr names the same address
        /// and length.
        /// </summary>
        public const Int32 Scanner_HardwareIDAddr_length = 1;

        /// <summary>
        /// 扫描板参数 512B
        /// </summary>
        public static readonly uint Scanner_ParamAddr = 0x200_0000;
        /// <summary>
        /// 512 bytes cover 0x200_0000 to 0x200_01FF. Reading this block therefore returns many of
        /// the single registers defined here, such as brightness at offset 1 and gray depth at
        /// offset 0x25.
        /// </summary>
        public static readonly Int32 Scanner_ParamAddr_length = 512;

        /// <summary>
        /// 扫描板模组低灰度点编码地址	
        /// </summary>
        public static readonly uint Scanner_LowGrayAddr = 0x600_03CA;
        /// <summary>
        /// One byte at 0x600_03CA, inside the 512-byte block at Scanner_LowSoftSpaceAddr.
        /// </summary>
        public static readonly Int32 Scanner_LowGrayAddr_length = 1;

        /// <summary>
        /// 扫描板模组指令域R伽马表地址（8bit）
        /// </summary>
        public static readonly uint Scanner_RedGammaTableAddr = 0x500_0000;
        /// <summary>
        /// 扫描板模组指令域G伽马表地址（8bit）
        /// </summary>
        public static readonly uint Scanner_GreenGammaTableAddr = 0x500_0200;
        /// <summary>
        /// 扫描板模组指令域B伽马表地址（8bit）
        /// </summary>
        public static readonly uint Scanner_BlueGammaTableAddr = 0x500_0400;

        /// <summary>
        /// 0x200_0025		显示灰度值（0~8）
        /// </summary>
        public static readonly uint Scanner_GrayDepthAddr = 0x200_0025;


        /// <summary>
        /// 0x200_0099		功能设置域
        /// 0:SDRAM数据用于画点功能；1:用于测试PS信号；2－用于一键Gamma或者常规gamma 3 未知
        /// </summary>
        public static readonly uint Scanner_MutiFuncSetAddr = 0x200_0099;

        /// <summary>
        /// 0x100_0074		Flash数据用于画点：0----SDRAM数据用于画点，1----Flash数据用于画点
        /// </summary>
        public static readonly uint Scanner_FlashDotScreenAddr = 0x100_0074;

        /// <summary>
        /// 0x100_00CC:映射画点使能
        /// </summary>
        public static readonly uint Scanner_MappingDotScreenAddr = 0x100_00CC;

        /// <summary>
        /// 0x200_04FC 2   白平衡调节倍数
        //01-FF	×1 ~ ×255
        /// </summary>
        public static readonly uint Scanner_WhiteBrightAddr = 0x200_04FC;
        /// <summary>
        /// Two bytes, 0x200_04FC and 0x200_04FD, ending right before
        /// Scanner_CorrectionTranRangeAddr at 0x200_04FE.
        /// </summary>
        public static readonly Int32 Scanner_WhiteBrightAddr_length = 2;

        /// <summary>
        /// Gamma 后置rgb参数 长度为3Byte
        /// </summary>
        public static readonly uint Scanner_LSGammatParameterAddr = 0x600_03DE;
        /// <summary>
        /// Three bytes, 0x600_03DE to 0x600_03E0, inside the 512-byte block at
        /// Scanner_LowSoftSpaceAddr.
        /// </summary>
        public static readonly Int32 Scanner_LSGammatParameter_length = 3;



        #region 多屏校正参数

        /// <summary>
        /// 0x200_0400 删点阈值域
        /// </summary>
        public static readonly uint Scanner_CorrectionThresholdBaseAddr = 0x200_0400;
        /// <summary>
        /// 512 bytes cover 0x200_0400 to 0x200_05FF, which holds the dynamic, multi-layer,
        /// white-balance and hardware-ID registers defined in this class.
        /// </summary>
        public static readonly Int32 Scanner_CorrectionThresholdBaseAddr_length = 512;


        /// <summary>
        /// 0x200_04F4 1		删点阈值调节倍数		0			00-FF	
        /// </summary>
        public static readonly uint Scanner_CorrectionThresholdStateAddr = 0x200_04F4;
        /// <summary>
        /// One byte at 0x200_04F4.
        /// </summary>
        public static readonly Int32 Scanner_CorrectionThresholdStateAddr_length = 1;


        /// <summary>
        /// 8  检测Gamma互换后删点uChipGamma阈值	
        //2 ---2 ---uChipCefR
        //2 ---3 ---uChipCefG
        //2 ---4 ---uChipCefB
        /// </summary>
        public static readonly uint Scanner_CorrectionThresholdGammaAddr = 0x200_009D;
        /// <summary>
        /// Eight bytes, 0x200_009D to 0x200_00A4, ending right before
        /// Scanner_CorrectionCommCoefAddr at 0x200_00A5.
        /// </summary>
        public static readonly Int32 Scanner_CorrectionThresholdGammaAddr_length = 8;

        /// <summary>
        /// 0x200_00A5	 系数1参数	8
        /// </summary>
        public static readonly uint Scanner_CorrectionCommCoefAddr = 0x200_00A5;
        /// <summary>
        /// Eight bytes, 0x200_00A5 to 0x200_00AC.
        /// </summary>
        public static readonly Int32 Scanner_CorrectionCommCoefAddr_length = 8;



        /// <summary>
        /// 倍增系数	8
        /// uChipXishu K 系数右移位数
        /// </summary>
        public static readonly uint Scanner_CorrectionMulitCoefAddr = 0x200_0501;
        /// <summary>
        /// Eight bytes from 0x200_0501 through 0x200_0508, ending right before the hardware ID at
        /// 0x200_0509.
        /// </summary>
        public static readonly Int32 Scanner_CorrectionMulitCoefAddr_length = 8;


        /// <summary>
        /// 0x200_04FE 3		uChipBrig 调节后亮度
        ///  uChipMulBig  亮度倍增值
        /// </summary>
        public static readonly uint Scanner_CorrectionTranRangeAddr = 0x200_04FE;
        /// <summary>
        /// Three bytes, 0x200_04FE to 0x200_0500. Together with the white-balance multiplier before
        /// it and the multiply coefficient after it, this field forms one contiguous run from
        /// 0x200_04FC to 0x200_0508.
        /// </summary>
        public static readonly Int32 Scanner_CorrectionTranRangeAddr_length = 3;

        #endregion


        #region 动态相关的
        /// <summary>
        /// 动态亮屏混色模式
        /// </summary>
        public static readonly uint Scanner_Dynamic_ColorModeAddr = 0x200_044C;
        /// <summary>
        /// One byte at 0x200_044C, directly before Scanner_MultiLayerBaseShiftAddr at 0x200_044D.
        /// </summary>
        public static readonly Int32 Scanner_Dynamic_ColorMode_length = 1;

        /// <summary>
        /// 读取当前上传的图层数
        /// </summary>

        public static readonly uint Scanner_ReadUploadLayerAddr = 0x200_022A;
        /// <summary>
        /// One byte at 0x200_022A, inside the 64-byte function table that starts at
        /// ScannerFunctionTableAddr 0x200_0220.
        /// </summary>
        public static readonly Int32 Scanner_ReadUploadLayerAddr_length = 1;

        /// <summary>
        /// 多层独立固化完成之后操作策略
        /// 0：单层图层固化完成响应
        /// 1：全部图层固化完成响应偏移地址
        /// </summary>
        public static readonly uint Scanner_SelfAdaptionEraseCoefAddr = 0x100_00B2;

        /// <summary>
        /// 单层固化后重载系数
        //00----关
        //非00：固化完成后指定重载图层号
        /// </summary>
        public static readonly uint Scanner_SelfAdaEraseReloadCoefAddr = 0x100_00B1;


        /// <summary>
        /// 上层系数RAM
        /// </summary>
        public static readonly uint Scanner_Dynamic_UploadCoefAddr = 0x3900_0000;

        /// <summary>
        /// 0x100_00C2		上传系数中地准备选项:	选全部80  取消选择0
        /// </summary>
        public static readonly uint Scanner_Dynamic_UploadPrepareAddr = 0x100_00C2;


        /// <summary>
        /// 图层包络起始位置, 连续多个byte(1-6)表示, 支持1-6个图层, 显示所有图层时可不设置此参数
        /// </summary>
        public static readonly uint Scanner_MultiLayerBaseShiftAddr = 0x200_044D;
        /// <summary>
        /// Six bytes, one per layer for up to six layers, spanning 0x200_044D to 0x200_0452 and
        /// ending right before Scanner_MultiLayerPosGapAddr at 0x200_0453.
        /// </summary>
        public static readonly Int32 Scanner_MultiLayerBaseShift_length = 6;

        /// <summary>
        /// The dynamic base shift starts one byte after Scanner_NumberLayersAddr (0x200_0425).
        /// </summary>
        public static readonly uint Scanner_DynamicBaseShiftAddr = 0x200_0426;
        /// <summary>
        /// Six bytes, 0x200_0426 to 0x200_042B, ending right before Scanner_DynamicPosGapAddr at
        /// 0x200_042C.
        /// </summary>
        public static readonly Int32 Scanner_DynamicBaseShift_length = 6;


        /// <summary>
        /// 图层数
        /// </summary>
        public static readonly uint Scanner_NumberLayersAddr = 0x200_0425;
        /// <summary>
        /// One byte at 0x200_0425.
        /// </summary>
        public static readonly Int32 Scanner_NumberLayers_length = 1;


        /// <summary>
        /// 图层位置坐标, 每个图层分配3个字节, 每个字节图层分配8位, 支持16M容量
        /// </summary>
        public static readonly uint Scanner_MultiLayerPosGapAddr = 0x200_0453;
        /// <summary>
        /// 18 bytes is 6 layers times 3 bytes each, matching the six base-shift bytes; the span is
        /// 0x200_0453 to 0x200_0464.
        /// </summary>
        public static readonly Int32 Scanner_MultiLayerPosGapAddr_length = 18;


        //动态曲面显示gap
        public static readonly uint Scanner_DynamicPosGapAddr = 0x200_042C;
        /// <summary>
        /// Also 18 bytes (6 × 3), spanning 0x200_042C to 0x200_043D, so Scanner_DynamicGapCobAddr
        /// at 0x200_043E is the next byte.
        /// </summary>
        public static readonly Int32 Scanner_DynamicPosGapAddr_length = 18;

        /// <summary>
        /// 固化顺序
        /// </summary>
        public static readonly uint Scanner_Dynamic_ReadyOrderAddr = 0x100_00C3;


        //0x100_00B0	1	硬件动态系数固化操作	60-放弃；70-处理中；80-完成
        public static readonly uint Scanner_Dynamic_SolidifyCoefAddr = 0x100_00B0;

        /// <summary>
        /// 0x200_0438		校正亮色度HDR白场域		0			00~ff	调节强度待确认
        /// </summary>
        public static readonly uint Scanner_CorrectionWhiteThresholdValueAddr = 0x200_0438;
        /// <summary>
        /// Six bytes, 0x200_0438 to 0x200_043D.
        /// </summary>
        public static readonly Int32 Scanner_CorrectionWhiteThresholdValueAddr_length = 6;


        #endregion

        #region PRO0.7-PRO0.9-21
        /// <summary>
        /// 16 bytes from 0xA00_00C0, running to 0xA00_00CF.
        /// </summary>
        public static readonly uint NoiseRatioCountAddr = 0xA00_00C0;
        public static readonly Int32 NoiseRatioCountOccupancy = 16;
        #endregion


        #region PRO0.7-PRO1.1-2

        /// <summary>
        /// The 11202G and the 10480G/10486G entries hold the same base 0x1B00_0120 and the same
        /// 18-byte length, so both cover 0x1B00_0120 to 0x1B00_0131.
        /// </summary>
        public static readonly uint Scanner_LowAshunformity_11202G_Base = 0x1B00_0120;
        public static readonly Int32 Scanner_LowAshunformity_11202G_length = 18;

        public static readonly uint Scanner_LowAshunformity_10480GOR10486G_Base = 0x1B00_0120;

        public static readonly Int32 Scanner_LowAshunformity_10480GOR10486G_length = 18;

        /// <summary>
        /// Single-byte mode registers: 0x1B00_0006 for the 2260 entry and 0x1B00_0136 for the 2270
        /// entry. Both lie above the shared base 0x1B00_0000 defined below.
        /// </summary>
        public static readonly uint Scanner_LowMode_2260 = 0x1B00_0006;
        public static readonly Int32 Scanner_LowMode_2260_length = 1;

        public static readonly uint Scanner_LowMode_2270 = 0x1B00_0136;
        public static readonly Int32 Scanner_LowMode_2270_length = 1;

        /// <summary>
        /// One byte at 0x1B00_0000, the lowest address this region uses in the 0x1B00 block.
        /// </summary>
        public static readonly uint Scanner_LowAshunformity_2260OR2270_Base = 0x1B00_0000;
        public static readonly Int32 Scanner_LowAshunformity_2260OR2270_length = 1;

        /// <summary>
        /// 扫描板低灰写入应用 （1208G卡屏体启用低灰）
        /// </summary>
        public static readonly uint Scanner_LowAshunformity_Apply = 0x0100_0090;

        #endregion

        #region 扫描板模组应用指令域地址编址	

        /// <summary>
        /// 扫描板模组应用指令域地址编址	
        /// </summary>
        public static readonly uint Scanner_LightPlankFlashTopologyAddr = 0x300_2000;
        /// <summary>
        /// 4096 bytes, 0x300_2000 to 0x300_2FFF.
        /// </summary>
        public static readonly Int32 Scanner_LightPlankFlashTopologyAddr_length = 4096;

        /// <summary>
        /// Single address at 0x100_00DB, with no length field declared.
        /// </summary>
        public static readonly uint Scanner_CoefEraseByFlashAddr = 0x0100_00DB;

        /// <summary>
        /// Same address as Scanner_ScreenMaxBright (0x600_03CC); the four bytes reach 0x600_03CF,
        /// just before the low-gray value at 0x600_03D0.
        /// </summary>
        public static readonly uint Scanner_PeakBrightnessAddr = 0x0600_03CC;
        public static readonly Int32 Scanner_PeakBrightnessAddr_length = 4;

        /// <summary>
        /// pro0.7-pro1.2-9 扫描板增加超窄黑线产品设置
        /// 动态队列报错码
        /// </summary>
        public static readonly uint Scanner_SuperDriveStatusAddr = 0x200_04A1;
        /// <summary>
        /// Three bytes, 0x200_04A1 to 0x200_04A3.
        /// </summary>
        public static readonly Int32 Scanner_SuperDriveStatusAddr_length = 3;

        /// <summary>
        /// PRO0.7-PRO1.2-192 扫描板实现色彩管理存储地址调整
        /// </summary>
        public static readonly uint Scanner_GetColorManagementAddr = 0x100_00A5;
        
        /// <summary>
        /// 0x100_0011		参数内存固化SPI
        /// </summary>
        public static readonly uint Scanner_ParameterSolidFlashAddr = 0x100_0011;

        #endregion

        #region PRO0.7-PRO0.8-61（SDK) C0459_温控风扇调速控制
        /// <summary>
        /// 控制风扇档位
        /// </summary>
        public static readonly uint Scanner_TempContrlFanAddr = 0x100_00B7;
        /// <summary>
        /// 读取当前风扇档位
        /// </summary>
        public static readonly uint Scanner_TempContrlFanReadAddr = 0x200_0700;
        /// <summary>
        /// One byte at 0x200_0700, outside the 512-byte blocks at 0x200_0000 and 0x200_0400.
        /// </summary>
        public static readonly Int32 Scanner_TempContrlFanReadAddr_length = 1;
        #endregion

        #region PRO0.7-PRO0.9-17 温控IC风扇调速
        /// <summary>
        /// 风扇档位设置
        /// </summary>
        public static readonly uint FanSpeedGearAddr = 0x200_0105;
        /// <summary>
        /// One byte at 0x200_0105, inside the parameter block at 0x200_0000.
        /// </summary>
        public static readonly Int32 FanSpeedGearOccupancy = 1;

        /// <summary>
        /// 开启温控高温继电器保护的温度
        /// </summary>
        public static readonly uint ConnectRelayTemperatureAddr = 0x1400_0401;
        public static readonly Int32 ConnectRelayTemperatureOccupancy = 1;

        /// <summary>
        /// 关闭温控高温继电器保护的温度
        /// </summary>
        public static readonly uint DisConnectRelayTemperatureAddr = 0x1400_0402;
        public static readonly Int32 DisConnectRelayTemperatureOccupancy = 1;

        /// <summary>
        /// 开启和关闭 芯片温控的 模式开关
        /// </summary>
        public static readonly uint SingleChipMicyocoSpaceAutoAddr = 0x1400_0400;
        /// <summary>
        /// Three bytes from 0x1400_0400 cover 0x1400_0400 to 0x1400_0402. That range includes the
        /// relay on and off temperature bytes at 0x1400_0401 and 0x1400_0402, so one read of this
        /// length returns all three.
        /// </summary>
        public static readonly Int32 SingleChipMicyocoSpaceAutoOccupancy = 3;
        #endregion

        #region PRO0.7-PRO0.9-10  扫描板支持获取模组型号功能
        /// <summary>
        /// 扫描板支持获取模组型号功能
        /// </summary>
        public static readonly uint Scanner_ModelIdAddr = 0x0000_0000;
        /// <summary>
        /// Two bytes at address 0; AddressMappingSender.ScanModuleID_Addr names the same address
        /// and length.
        /// </summary>
        public static readonly Int32 Scanner_ModelIdAddr_length = 0x2;
        #endregion


        #region PRO0.7-PRO1.2-1 扫描板隔离上下行网络建表各版本插网口问题
        //PRO0.7-PRO1.2-1 扫描板隔离上下行网络建表各版本插网口问题
        public static readonly uint Scanner_NCPTypeAddr = 0x200_022E;

        /// <summary>
        /// NcpIsolateAddr holds the same address as Scanner_NCPTypeAddr, 0x200_022E.
        /// </summary>
        public static readonly uint NcpIsolateAddr = 0x200_022E;
        /// <summary>
        /// One byte; 0x200_022E lies inside the 64-byte function table at 0x200_0220.
        /// </summary>
        public static readonly Int32 NcpIsolateAddr_length = 0x1;
        #endregion

        #region 310协议上下行集合

        /// <summary>
        /// 扫描板功能表地址[64 Byte]
        /// </summary>
        public static readonly uint ScannerFunctionTableAddr = 0x200_0220;
        /// <summary>
        /// 扫描板功能表长度
        /// </summary>
        public static readonly int ScannerFunctionLenth = 0x40;
        #endregion



        #region Nova5k+
        /// <summary>
        /// 扫描板备注[256 Byte]
        /// </summary>
        public static readonly uint Scanner_RemarkAddr = 0x0800_0000;
        /// <summary>
        /// 扫描板备注长度
        /// </summary>
        public static readonly int Scanner_RemarkAddr_length = 256;

        #region PRO0.7-PRO1.2-22 每个扫描板误码率实时刷新 
        /// <summary>
        /// Three bytes, 0x200_014A to 0x200_014C.
        /// </summary>
        public static readonly uint BitErrorRateAddr = 0x200_014A;
        public static readonly Int32 BitErrorRateOccupancy = 3;
        #endregion

        #region PRO0.7-PRO1.2-23 误码清零
        /// <summary>
        /// One byte at 0x100_0076.
        /// </summary>
        public static readonly uint BitErrorRateClearAddr = 0x100_0076;
        public static readonly Int32 BitErrorRateClearOccupancy = 1;
        #endregion

        #region PRO0.7-PRO1.2-24 实时更新误码数
        /// <summary>
        /// One byte at 0x200_04FB, immediately before the white-balance multiplier at 0x200_04FC.
        /// </summary>
        public static readonly uint BitErrorRateCountAddr = 0x200_04FB;
        public static readonly Int32 BitErrorRateCountOccupancy = 1;
        #endregion

        #region PRO1.1_0029

        /// <summary>
        /// One byte at 0x200_0101.
        /// </summary>
        public static readonly uint SelfTestModeAddr = 0x200_0101;
        public static readonly int SelfTestModeOccupancy = 1;
        #endregion
        #endregion

        #region 220 【扫描板】支持  5个 5块亮度设置
        /// <summary>
        /// 5个 5块亮度设置
        /// </summary>
        public static readonly uint Scanner_TBS_Bit8GammaBase_R_Addr = 0x3300_0000;
        /// <summary>
        /// The R, G and B tables are 0x400 apart, which equals Scanner_Gamma_TBS_Bit8_Len (1024),
        /// so each table ends where the next begins: R spans 0x3300_0000 to 0x3300_03FF, G starts
        /// at 0x3300_0400 and B at 0x3300_0800.
        /// </summary>
        public static readonly uint Scanner_TBS_Bit8GammaBase_G_Addr = 0x3300_0400;
        public static readonly uint Scanner_TBS_Bit8GammaBase_B_Addr = 0x3300_0800;

        /// <summary>
        /// 5个 5xbitOpen
        /// </summary>
        public static readonly uint Scanner_TBS_XbitOpenBit8GammaBase_R_Addr = 0x3350_0000;
        /// <summary>
        /// Same 0x400 spacing as the tables above, in the 0x3350 block.
        /// </summary>
        public static readonly uint Scanner_TBS_XbitOpenBit8GammaBase_G_Addr = 0x3350_0400;
        public static readonly uint Scanner_TBS_XbitOpenBit8GammaBase_B_Addr = 0x3350_0800;
        /// <summary>
        /// GammaBase_Len
        /// </summary>
        public static readonly Int32 Scanner_Gamma_TBS_Bit8_Len = 1024;
        #endregion

        #region Gamma
        /// <summary>
        /// 扫描板模组指令域LED目标工作电流Gamma系数地址
        /// </summary>
        public static readonly uint Scanner_XbitOpenGammaBase_R_Addr = 0x2A00_0000;
        /// <summary>
        /// R, G and B are 0x200 apart, matching Scanner_Gamma_8Bit_Len (512). The Ex tables start
        /// 0x800 above R with the same 0x200 spacing.
        /// </summary>
        public static readonly uint Scanner_XbitOpenGammaBase_G_Addr = 0x2A00_0200;
        public static readonly uint Scanner_XbitOpenGammaBase_B_Addr = 0x2A00_0400;
        public static readonly uint Scanner_XbitOpenGammaBase_REx_Addr = 0x2A00_0800;
        public static readonly uint Scanner_XbitOpenGammaBase_GEx_Addr = 0x2A00_0A00;
        public static readonly uint Scanner_XbitOpenGammaBase_BEx_Addr = 0x2A00_0C00;
        /// <summary>
        /// GammaBase_Len
        /// </summary>
        public static readonly Int32 Scanner_Gamma_8Bit_Len = 512;

        /// <summary>
        /// 扫描板模组指令域R伽马表地址（8bit）
        /// </summary>
        public static readonly uint Scanner_GammaBase_R_Addr = 0x500_0000;
        /// <summary>
        /// 扫描板模组指令域G伽马表地址（8bit）
        /// </summary>
        public static readonly uint Scanner_GammaBase_G_Addr = 0x500_0200;
        /// <summary>
        /// 扫描板模组指令域B伽马表地址（8bit）
        /// </summary>
        public static readonly uint Scanner_GammaBase_B_Addr = 0x500_0400;

        #region 220 bit10xbitGamma 
        /// <summary>
        /// 220 bit10xbitGammaBase
        /// </summary>
        public static readonly uint Scanner_Bit10GammaBase_R_Addr = 0x3310_0000;
        /// <summary>
        /// R, G and B are 0x1000 apart, matching Scanner_Gamma_10Bit_Len (4096); R spans
        /// 0x3310_0000 to 0x3310_0FFF.
        /// </summary>
        public static readonly uint Scanner_Bit10GammaBase_G_Addr = 0x3310_1000;
        public static readonly uint Scanner_Bit10GammaBase_B_Addr = 0x3310_2000;
        /// <summary>
        /// 220 bit10xbitGammaBase Len
        /// </summary>
        public static readonly Int32 Scanner_Gamma_10Bit_Len = 4096;
        #endregion

        #region 220 bitOpenxbit10Gamma 
        /// <summary>
        /// 220 bitOpenxbit10GammaBase
        /// </summary>
        public static readonly uint Scanner_XbitOpenBit10GammaBase_R_Addr = 0x3310_0000;
        /// <summary>
        /// These hold the same three addresses as the Scanner_Bit10GammaBase fields above.
        /// </summary>
        public static readonly uint Scanner_XbitOpenBit10GammaBase_G_Addr = 0x3310_1000;
        public static readonly uint Scanner_XbitOpenBit10GammaBase_B_Addr = 0x3310_2000;
        #endregion
        #endregion
    }
}
