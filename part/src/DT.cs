using System.Diagnostics;
using System.Drawing;
using DeLib;

/// <summary>
/// Shared types of the module programs: the sub form size, the log, the opened module, a stop
/// watch and the constants of the calibration forms.
/// </summary>
public static partial class DT
{
    /// <summary>The size of every sub form.</summary>
    public static Size SIZE_SUB_FORM = new Size(445, 290);

    /// <summary>The log every form writes to; DT_Log holds its implementation.</summary>
    public class Log : DT_Log
    {
        public Log(DT_Log.Constructor constructor) : base(constructor) { }
    }

    /// <summary>A module opened through DELIB, with the channel counts and feature words it reports.</summary>
    public class Module
    {
        /// <summary>DapiSpecialCommand 1 asks the module for its configuration; par1 picks the value.</summary>
        private const uint CMD_GET_CONFIG = 1, CONFIG_AD = 4, CONFIG_DA = 5, CONFIG_TEMP = 9, CONFIG_HW_INTERFACE_1 = 13, CONFIG_SW_FEATURE_1 = 14;

        public uint MS_handle;
        public IOConfig MS_io_config = new IOConfig();

        public class IOConfig
        {
            public uint AD, DA, Temp, HW_Interface_1, SW_Feature_1;
        }

        /// <summary>Opens the module; MS_handle stays 0 when that fails.</summary>
        public Module(uint moduleId, uint moduleNr)
        {
            MS_handle = DeLibNET.DapiOpenModule(moduleId, moduleNr);
            MS_io_config.AD = DeLibNET.DapiSpecialCommand(MS_handle, CMD_GET_CONFIG, CONFIG_AD, 0, 0);
            MS_io_config.DA = DeLibNET.DapiSpecialCommand(MS_handle, CMD_GET_CONFIG, CONFIG_DA, 0, 0);
            MS_io_config.Temp = DeLibNET.DapiSpecialCommand(MS_handle, CMD_GET_CONFIG, CONFIG_TEMP, 0, 0);
            MS_io_config.HW_Interface_1 = DeLibNET.DapiSpecialCommand(MS_handle, CMD_GET_CONFIG, CONFIG_HW_INTERFACE_1, 0, 0);
            MS_io_config.SW_Feature_1 = DeLibNET.DapiSpecialCommand(MS_handle, CMD_GET_CONFIG, CONFIG_SW_FEATURE_1, 0, 0);
        }

        public void Close()
        {
            DeLibNET.DapiCloseModule(MS_handle);
        }
    }

    /// <summary>Stop watch in milliseconds.</summary>
    public class Timer
    {
        private readonly Stopwatch watch = new Stopwatch();

        public void TimerStart()
        {
            watch.Restart();
        }

        public float TimeGetDifferenceSinceStart()
        {
            return (float)watch.Elapsed.TotalMilliseconds;
        }
    }

    public enum Module_ChannelType : uint
    {
        DI = 0
    }

    public static class GLOB
    {
        /// <summary>Operating modes of the calibration forms; 3 is the calibration mode.</summary>
        public enum OP : uint
        {
            MODE_SERVICE_SELCT = 2,
            MODE_SERVICE_ADJUST = 3
        }

        /// <summary>The values the calibration mode combo stores.</summary>
        public enum MEASURE_MODE : uint
        {
            MODUL_ANALOG_INPUT1 = 1,
            MODUL_ANALOG_INPUT2 = 2,
            MODUL_ANALOG_INPUT3 = 3,
            MODUL_ANALOG_OUTPUT = 4,
            MODUL_TEMPERATURE = 5
        }
    }

    /// <summary>
    /// States of CalibrationControl's state machine. A state that runs ++ is followed by the state one
    /// higher; PT100_REG1 + 1 is the literal state 2201, and the literal A/D states 1004..1009 follow
    /// AD_START_WARTE33.
    /// </summary>
    public static class CALIB_SM
    {
        public static class STATE
        {
            public const uint READY = 0, CHANGE_CH_IDLE = 1;
            public const uint CHANGE_CH_0123 = 10, CHANGE_CH_01 = 11, CHANGE_CH_4567 = 12, CHANGE_CH_23 = 13,
                CHANGE_CH_45 = 14, CHANGE_CH_67 = 15, CHANGE_CH_89 = 16, CHANGE_CH_EF = 17;
            public const uint CHANGE_A_D = 1000, AD_START_WARTE31 = 1001, AD_START_WARTE32 = 1002, AD_START_WARTE33 = 1003;
            public const uint PT100_START_1 = 2100, PT100_START_2 = 2101;
            public const uint PT100_WARTE1 = 2110, PT100_WARTE11 = 2111, PT100_WARTE12 = 2112, PT100_WARTE13 = 2113,
                PT100_WARTE14 = 2114, PT100_WARTE15 = 2115;
            public const uint PT100_REG1 = 2200;
            public const uint CHANGE_D_A = 3000;
            public const uint AD_WARTE12 = 3010, AD_WARTE13 = 3011, AD_WARTE14 = 3012, AD_WARTE15 = 3013,
                AD_WARTE16 = 3014, AD_WARTE17 = 3015;
            /// <summary>Target of a blank button; no state has this value.</summary>
            public const uint NOP = 9999;
        }
    }
}
