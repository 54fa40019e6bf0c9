/*
 * Writes single CANopen object values into device EEPROM through the indirect address/data objects
 * of a CANopenConnection. The first original value of each changed word is kept in an EEPROMBackup
 * so it can be written back later. SetObjectInEEPROM maps an object to an EEPROM word address and
 * converts the value text into 16-bit words. It reads each word and writes only the words that
 * differ. Callers set the public ui32ProductCode and ui32Instance fields before writing, because
 * they choose the mapping table and the addresses used for objects 0x2201 and 0x3005.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Control_Loading_Setup
{
    public class EliteEEPROMOperations
    {
        CANopenConnection connection;
        EEPROMBackup backup;
        public uint ui32ProductCode;
        public uint ui32Instance;

        public EliteEEPROMOperations(CANopenConnection connection)
        {
            this.connection = connection;
            backup = new EEPROMBackup();
        }

        /// <summary>
        /// Returns true once an object is mapped and its words are handled, even if no word
        /// changed. Returns false if the object is not in the mapping or has no EEPROM address or
        /// size.
        /// </summary>
        public bool SetObjectInEEPROM(int objIndex, int objSubindex, string objValue)
        {
            // A product code of 3495 selects EEPROMMapping1; any other code, including the default
            // 0, uses EEPROMMapping.
            if(ui32ProductCode != 3495u)
            {
                CANopenObject obj;
                int eepromIndex;

                if (EEPROMMapping.GetCanOpenObjectFromMapping(objIndex, objSubindex, out obj))
                {
                    if (EEPROMMapping.GetEepromIndex(obj, out eepromIndex) && obj.Size > 0)
                    {
                        short[] dataToWrite = convertToEEPROMData(obj, objValue);

                        for (int i = 0; i < dataToWrite.Length; i++)
                        {
                            short currentDataAtEEPROM = (short)ReadEEPROMData(eepromIndex + i);

                            // A word is backed up only the first time it changes.
                            // RestoreFromBackup therefore writes back the value from before the
                            // first change, not an intermediate one.
                            if (currentDataAtEEPROM != dataToWrite[i])
                            {
                                if(!backup.BackupExists(eepromIndex + i))
                                {
                                    backup.Backup(eepromIndex + i, currentDataAtEEPROM);
                                }

                                WriteEEPROMData(eepromIndex + i, dataToWrite[i]);
                            }
                        }

                        return true;
                    }
                }             
            }
            else
            {
                CANopenObject obj;

                if (EEPROMMapping1.GetCanOpenObjectFromMapping(objIndex, objSubindex, out obj))
                {
                    int eepromIndex;

                    // Objects 0x2201 and 0x3005 bypass the mapping's address lookup and size
                    // check. Their address comes from ui32Instance below.
                    if (objIndex != 0x2201 && objIndex != 0x3005)
                    {
                        if (EEPROMMapping1.GetEepromIndex(obj, out eepromIndex) && obj.Size > 0)
                        {
                            short[] dataToWrite = convertToEEPROMData(obj, objValue);

                            for (int i = 0; i < dataToWrite.Length; i++)
                            {
                                short currentDataAtEEPROM = (short)ReadEEPROMData(eepromIndex + i);

                                if (currentDataAtEEPROM != dataToWrite[i])
                                {
                                    if (!backup.BackupExists(eepromIndex + i))
                                    {
                                        backup.Backup(eepromIndex + i, currentDataAtEEPROM);
                                    }

                                    WriteEEPROMData(eepromIndex + i, dataToWrite[i]);
                                }
                            }

                            return true;
                        }                       
                    }
                    else
                    {
                        //Identify Instance for PDOs
                        if(ui32Instance == 0)
                        {
                            if(objIndex == 0x3005)
                            {
                                eepromIndex = 978;
                            }
                            else
                            {
                                eepromIndex = 962;
                            }
                        }
                        else
                        {
                            if (objIndex == 0x3005)
                            {
                                eepromIndex = 979;
                            }
                            else
                            {
                                eepromIndex = 963;
                            }
                        }

                        short[] dataToWrite = convertToEEPROMData(obj, objValue);

                        for (int i = 0; i < dataToWrite.Length; i++)
                        {
                            short currentDataAtEEPROM = (short)ReadEEPROMData(eepromIndex + i);

                            if (currentDataAtEEPROM != dataToWrite[i])
                            {
                                if (!backup.BackupExists(eepromIndex + i))
                                {
                                    backup.Backup(eepromIndex + i, currentDataAtEEPROM);
                                }

                                WriteEEPROMData(eepromIndex + i, dataToWrite[i]);
                            }
                        }

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The address object is written before the data object is read, so the read refers to that
        /// address. A write failure is only logged, and a non-timeout read failure returns 0.
        /// </summary>
        public int ReadEEPROMData(int address)
        {
            connection.WriteInt(CANopenObjectList.EEPROM_ADDRESS_INDEX, CANopenObjectList.EEPROM_ADDRESS_SUBINDEX,
                CANopenObjectList.EEPROM_ADDRESS_SIZE, address, connection.SDOTimeout);

            return connection.ReadInt(CANopenObjectList.EEPROM_DATA_INDEX, CANopenObjectList.EEPROM_DATA_SUBINDEX, connection.SDOTimeout);
        }

        /// <summary>
        /// Same address-then-data order as ReadEEPROMData. Both writes log failures instead of
        /// throwing, so a failed write is not reported here.
        /// </summary>
        public void WriteEEPROMData(int address, int value)
        {
            connection.WriteInt(CANopenObjectList.EEPROM_ADDRESS_INDEX, CANopenObjectList.EEPROM_ADDRESS_SUBINDEX,
                CANopenObjectList.EEPROM_ADDRESS_SIZE, address, connection.SDOTimeout);

            connection.WriteInt(CANopenObjectList.EEPROM_DATA_INDEX, CANopenObjectList.EEPROM_DATA_SUBINDEX,
                CANopenObjectList.EEPROM_DATA_SIZE, value, connection.SDOTimeout);
        }

        public bool BackupAvailable()
        {
            return backup.Available();
        }

        /// <summary>
        /// Writes every backed-up word back to its address and reports how many were written, or 0
        /// when no backup is available.
        /// </summary>
        public void RestoreFromBackup(out int amountRestored)
        {
            if(backup.Available())
            {
                EEPROMBackupValue[] values = backup.RestoreAll();

                foreach(EEPROMBackupValue value in values)
                {
                    WriteEEPROMData(value.Address, value.Value);
                }

                amountRestored = values.Length;
            }
            else
            {
                amountRestored = 0;
            }
        }

        /// <summary>
        /// Parses objValue as hex when it starts with "0x", otherwise as decimal, into Size bytes.
        /// It packs the bytes into 16-bit words in BitConverter order and pads an odd byte count
        /// with a zero high byte. Example: Size 3 and "0x123456" give the bytes 56 34 12 on a
        /// little-endian machine, so the words are 0x3456 and 0x0012. Size 0 returns null.
        /// </summary>
        private short[] convertToEEPROMData(CANopenObject objectToWrite, string objValue)
        {
            int stringBase;

            byte[] bytes = new byte[objectToWrite.Size];

            if(objValue.StartsWith("0x"))
            {
                stringBase = 16;
            }
            else
            {
                stringBase = 10;
            }

            if (objectToWrite.Size == 1)
            {
                Array.Copy(BitConverter.GetBytes(Convert.ToByte(objValue, stringBase)), 0, bytes, 0, bytes.Length);
            }
            else if (objectToWrite.Size <= 2)
            {
                // Text without a leading minus is parsed unsigned and cast, so values up to 0xFFFF
                // (or 0xFFFFFFFF for the four-byte case) fit even though the result type is
                // signed.
                Array.Copy(BitConverter.GetBytes(objValue.StartsWith("-") ? Convert.ToInt16(objValue, stringBase) : (short)Convert.ToUInt16(objValue, stringBase)), 0, bytes, 0, bytes.Length);
            }
            else if (objectToWrite.Size <= 4)
            {
                Array.Copy(BitConverter.GetBytes(objValue.StartsWith("-") ? Convert.ToInt32(objValue, stringBase) : (int)Convert.ToUInt32(objValue, stringBase)), 0, bytes, 0, bytes.Length);
            }
            else if (objectToWrite.Size <= 8)
            {
                Array.Copy(BitConverter.GetBytes(Convert.ToInt64(objValue, stringBase)), 0, bytes, 0, bytes.Length);
            }

            if (bytes.Length != 0)
            {
                int amountThatShouldBeAddedInEEPROM = bytes.Length;

                if (bytes.Length % 2 != 0)
                {
                    amountThatShouldBeAddedInEEPROM++;
                }

                List<short> dataToWrite = new List<short>();

                for (int i = 0; i < amountThatShouldBeAddedInEEPROM; i += 2)
                {
                    if ((i + 1) < bytes.Length)
                    {
                        dataToWrite.Add(BitConverter.ToInt16(new byte[] { bytes[i], bytes[i + 1] }, 0));
                    }
                    else
                    {
                        dataToWrite.Add(BitConverter.ToInt16(new byte[] { bytes[i], 0 }, 0));
                    }
                }

                return dataToWrite.ToArray();
            }

            return null;
        }
    }
}
