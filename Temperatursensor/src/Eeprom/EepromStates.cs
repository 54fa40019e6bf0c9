/*
 * Maps an EEPROM state code, such as the one EepromFunctions.ReadEepromState stores in StateCode,
 * to a fixed English message for display. It holds no state, and EepromFunctions keeps one
 * instance and forwards its GetStateMessage calls to it.
 */
using System;

namespace Temperatursensor.Eeprom
{
    class EepromStates
    {
        public EepromStates()
        { }

        /// <summary>
        /// Gets the eeprom state message.
        /// </summary>
        /// <param name="stateCode">The state code.</param>
        /// <returns></returns>
        public string GetEepromStateMessage(int stateCode)
        {
            
            string eepromMessage = "";
            // Each listed code has its own text. Any other value falls to default and yields
            // "Error", whether negative, above 0x50 or between listed codes such as 0x03, so the
            // empty initial string is never returned.
            switch (stateCode)
            {
                // Code 0x00 is a real state with its own message, so a zero read is not reported
                // as an error.
                case 0x00:
                    {
                        eepromMessage = "EEPROM State Unknown";
                        break;
                    }
                case 0x01:
                    {
                        eepromMessage = "EEPROM State Valid Content";
                        break;
                    }
                case 0x02:
                    {
                        eepromMessage = "EEPROM State Empty";
                        break;
                    }
                case 0x10:
                    {
                        eepromMessage = "EEPROM State Invalid Content";
                        break;
                    }
                case 0x11:
                    {
                        eepromMessage = "EEPROM State Invalied Hardware Type";
                        break;
                    }
                case 0x21:
                    {
                        eepromMessage = "EEPROM State Reformattable Content";
                        break;
                    }
                case 0x30:
                    {
                        eepromMessage = "EEPROM State not present";
                        break;
                    }
                case 0x50:
                    {
                        eepromMessage = "EEPROM State bad EEPROM map (Overlapping Entries)";
                        break;
                    }
                default:
                    {
                        eepromMessage = "Error";
                        break;
                    }
            }

            return eepromMessage;
        }

    }
}
