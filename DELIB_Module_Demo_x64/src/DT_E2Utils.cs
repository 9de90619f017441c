using System;
using DeLib;

/// <summary>
/// Helpers that write or restore per-channel module settings in EEPROM through DapiSpecialCommand;
/// none of these checks the result except the PT100 writers.
/// </summary>
public class DT_E2Utils
{
    public DT_E2Utils()
    {
    }

    public class RO
    {
        public RO()
        {
        }

        public class DA16
        {
            /// <summary>
            /// Stores the current setting of channel ch in EEPROM, using the same command group 6
            /// as the load and factory helpers.
            /// </summary>
            public static void E2ChannelConfigSave(uint handle, uint ch)
            {
                // DAPI_E2_CH1_CONFIG_SAVE (Port Befehl, DAC16 Modul)
                DeLibNET.DapiSpecialCommand(handle, 6u, 2u, ch, 0);
            }

            public static void E2ChannelConfigLoad(uint handle, uint ch)
            {
                // DAPI_E2_CH1_CONFIG_LOAD (Port Befehl, DAC16 Modul)
                DeLibNET.DapiSpecialCommand(handle, 6u, 3u, ch, 0);
            }

            /// <summary>
            /// Restores factory settings and then saves them, so they are also what the next load
            /// reads back.
            /// </summary>
            public static void E2ChannelSaveFactorySettings(uint handle, uint ch)
            {
                // DAPI_E2_CH1_SETTINGS_FACTORY (Port Befehl, DAC16 Modul)
                DeLibNET.DapiSpecialCommand(handle, 6u, 1u, ch, 0);
                // DAPI_E2_CH1_CONFIG_SAVE (Port Befehl, DAC16 Modul)
                DeLibNET.DapiSpecialCommand(handle, 6u, 2u, ch, 0);
            }
        }

        public class CNT48
        {
			/// <summary>
			/// Splits the 16-bit mode word into two bytes at EEPROM index ch*2 and ch*2+1, e.g. ch
			/// 3 with mode 0x1234 writes 0x34 at 6 and 0x12 at 7.
			/// </summary>
			public static void E2ChannelConfigSave(uint handle, uint ch)
            {
			    // Speicher lesen: Lesen des Betriebsmodus des CNT48
                uint mode;
			    mode = DeLibNET.DapiCnt48ModeGet(handle, ch);
            
			    // 1.Low-Byte im E2 speichern
			    uint data = (ch*2);		                // lower byte - Index im E2 des Moduls
			    uint command = mode & 0x00FF;   // lower byte - Parameter
			    DeLibNET.DapiSpecialCommand(handle, 0xF0001005u, 0u, data, command);
			    
			    // 2.High-Byte im E2 speichern
			    data = ch*2+1;		        // Index im E2 des Moduls
			    // Mode bits above 0xFFFF are dropped; only two bytes per channel are stored.
			    command = (mode & 0xFF00) >> 8;   // higher byte - Parameter
			    DeLibNET.DapiSpecialCommand(handle, 0xF0001005u, 0u, data, command);        
            }

            /// <summary>
            /// Reads the mode only; the value is not stored or returned.
            /// </summary>
            public static void E2ChannelConfigLoad(uint handle, uint ch)
            {
                // Betriebmodus lesen
                uint mode = DeLibNET.DapiCnt48ModeGet(handle, ch);
            }
        }

        public class PT100
        {
            /// <summary>
            /// Each channel takes four EEPROM bytes: offset at ch*4 and ch*4+1, gain at ch*4+2 and
            /// ch*4+3. Returns 0 on success and 1 as soon as a write returns nonzero, so a failed
            /// MSB write leaves the new LSB stored.
            /// </summary>
            public static uint E2ChannelCorrectureOffsetWrite(uint handle, uint ch, uint abgleichwert)
            {
                uint retVal;

                // Abgleichwert 'abgleichwert' in den E2 schreiben
                // 1. OffsetWert (LSB)
                uint command = 0;
                uint data = ch * 4;                     // Index
                // Only the low 16 bits of abgleichwert are written, e.g. 0x0102 gives LSB 0x02,
                // MSB 0x01.
                uint parameter = abgleichwert & 0xFF;
                retVal = DeLibNET.DapiSpecialCommand(handle, 0xF0001005u, command, data, parameter);
                if (retVal != 0) return 1;
	
                // 2. OffsetWert (MSB)
                data = ch * 4 + 1;                      // Index
                parameter = (abgleichwert >> 8) & 0xFF;
                retVal = DeLibNET.DapiSpecialCommand(handle, 0xF0001005u, command, data, parameter);
                if (retVal != 0) return 1;

                return 0;
            }
        
            /// <summary>
            /// Same layout and failure rule as the offset writer, shifted by two bytes; ch 1 writes
            /// indexes 6 and 7.
            /// </summary>
            public static uint E2ChannelCorrectureGainWrite(uint handle, uint ch, uint abgleichwert)
            {
                uint retVal;

                // Abgleichwert 'abgleichwert' in den E2 schreiben
                // 1.GainWert (LSB)
                uint command = 0;
                uint data = ch * 4 + 2;                 // Index
                uint parameter = abgleichwert & 0xFF;
                retVal = DeLibNET.DapiSpecialCommand(handle, 0xF0001005u, command, data, parameter);
                if (retVal != 0) return 1;
	
                // 2.GainWert (MSB)
                data = ch * 4 + 3;                      // Index
                parameter = (abgleichwert >> 8) & 0xFF;
                retVal = DeLibNET.DapiSpecialCommand(handle, 0xF0001005u, command, data, parameter);
                if (retVal != 0) return 1;

                return 0;
            }
        }
    }
}
