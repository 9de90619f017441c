// Stand-in for the I/O module and its driver: the 48-bit counter's mode word and feature bit.
// Bits 0-3 of the mode word hold the mode, bits 4-7 the sub-mode or time base, bits 8-11 the
// input filter.
namespace theDelib
{
    public enum CounterMode : uint
    {
        READ_RISINGEDGE = 0, READ_RISINGEDGE_X2 = 1, READ_RISINGEDGE_X4 = 2, LATCHMODE = 3,
        USER_PERIODIC_TIME = 13, USER_FREQUENCY = 14, USER_PWM = 15,

        SUBMODE_NO_RESET = 0x00, SUBMODE_RESET_WITH_READ = 0x10, SUBMODE_NO_RESET_NO_HW_RESET = 0x20,
        SUBMODE_RESET_WITH_READ_NO_HW_RESET = 0x30, SW_RESET_ON_CHANNEL_8 = 0x40,

        SUBMODE_DURATION_1MS = 0x00, SUBMODE_DURATION_10MS = 0x10, SUBMODE_DURATION_100MS = 0x20,
        SUBMODE_DURATION_1S = 0x30,

        FILTER_20NS = 0x000, FILTER_100NS = 0x100, FILTER_250NS = 0x200, FILTER_500NS = 0x300,
        FILTER_1US = 0x400, FILTER_2_5US = 0x500, FILTER_5US = 0x600, FILTER_10US = 0x700,
        FILTER_25US = 0x800, FILTER_50US = 0x900, FILTER_100US = 0xA00, FILTER_250US = 0xB00,
        FILTER_500US = 0xC00, FILTER_1MS = 0xD00, FILTER_2_5MS = 0xE00, FILTER_5MS = 0xF00
    }

    public enum DIODIO48_FEAT_1_SW_Config : uint
    {
        COUNTER48_ALTERNATE_DISPLAY_OF_LATCHED_VALUE = 0x100
    }
}
