using System;
using System.Text;
using System.Collections;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Klasse um die Ethernetsettings des Ethernets einzustellen.
    /// </summary>
    public class E2CanEthernetSettings
    {
        #region Eigenschaften

        /// <summary>
        /// direct Access on mac address
        /// </summary>
        public byte[] MacAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }

        /// <summary>
        /// direct Access on default use ip address
        /// </summary>
        public byte[] DefaultIpAddress
        {
            get { return defaultIpAddress; }
            set { defaultIpAddress = value; }
        }

        /// <summary>
        /// Direct access on the standard gateway
        /// </summary>
        public byte[] StandardGateway
        {
            get { return standardGateway; }
            set { standardGateway = value;  }
        }

        /// <summary>
        /// Direct Access on the subnet mask
        /// </summary>
        public byte[] SubnetMask
        {
            get { return subnetMask; }
            set { subnetMask = value; }
        }

        /// <summary>
        /// Direct access on the dhcp status
        /// </summary>
        public bool Dhcp
        {
            get { return dhcp; }
            set { dhcp = value; }
        }

        /// <summary>
        /// Direct access on the tcp port
        /// </summary>
        public ushort TcpPort
        {
            get { return tcpPort; }
            set { tcpPort = value; }
        }

        /// <summary>
        /// Direct access on the udp source port
        /// </summary>
        public ushort UdpSourcePort
        {
            get { return udpSourcePort; }
            set { udpSourcePort = value; }
        }

        /// <summary>
        /// Direct access on the udp destination port
        /// </summary>
        public ushort UdpDestinationPort
        {
            get { return udpDestinationPort; }
            set { udpDestinationPort = value; }
        }

        /// <summary>
        /// direct access on the parameter bit value
        /// </summary>
        public ushort Parameter
        {
            get { return parameter; }
            set { parameter = value; }
        }

        /// <summary>
        /// Direct access on watchdog1
        /// </summary>
        public ushort Watchdog1
        {
            get { return watchdog1; }
            set { watchdog1 = value; }
        }

        /// <summary>
        /// Direct access on watchdog2
        /// </summary>
        public ushort Watchdog2
        {
            get { return watchdog2; }
            set { watchdog2 = value; }
        }

        #endregion 

        #region Konstruktion

        /// <summary>
        /// Konstruktor der Klasse E2CanEhthernetsettings
        /// </summary>
        /// <param name="com">Sdo Handler</param>
        public E2CanEthernetSettings(SdoHandler com)
        {
            // Fields are only initialised when a handler is given. With null, the byte arrays stay
            // null and the string getters and writers would throw.
            if (com != null)
            {
                this.com = com;
                macAddress = new byte[6];
                defaultIpAddress = new byte[4];
                standardGateway = new byte[4];
                subnetMask = new byte[4];
                dhcp = false;
                tcpPort = 0;
                udpSourcePort = 0;
                udpDestinationPort = 0;
                parameter = 0;
                watchdog1 = 0;
                watchdog2 = 0;
                com = null;
            }
        }
        #endregion

        #region Zugriffsmethoden

        /// <summary>
        /// Methode um diese einzelnen Methoden zusammen zu fassen. Liest alle Einstellungen des E2Can einzeln aus.
        /// </summary>
        public void ReadSettingsFromDevice()      
        {
            ReadMacAddress();
            ReadDefaultIPAddress();
            ReadStandardgateway();
            ReadSubnetmask();
            ReadDhcp();
            ReadTcpPort();
            ReadUdpSourcePort();
            ReadUdpDestinationPort();
            ReadLanParameter();
            ReadWatchdog1();
            ReadWatchdog2();
        }

        /// <summary>
        /// Methode um die Mac-Addresse einzulesen.
        /// </summary>
        private void ReadMacAddress()       
        {
            byte[] macByteArray = new byte[6];


            // The MAC address is stored as three 16-bit values in subindices 1 to 3 of 0x2130,
            // with the low byte first.
            int retryValue, subIndex = 0;
        
            for (int i = 1; i <= 3; i++)
            {
                // On any failed read the whole address is reset to zeros rather than left
                // half-filled.
                if (!com.getObjectValue(0x2130, i, out retryValue))
                {
                    macAddress = new byte[6];
                    return;
                }
                // On a little-endian machine a value of 0x2211 gives bytes 0x11 then 0x22, so
                // macAddress[0] is the low byte of subindex 1.
                byte[] bytes = BitConverter.GetBytes((ushort)retryValue);

                macByteArray[subIndex] = bytes[0];
                macByteArray[subIndex + 1] = bytes[1];
                subIndex += 2;

            }
            macAddress = macByteArray;
        }

        /// <summary>
        /// Methode um die Default Ip Adresse einzulesen.
        /// </summary>
        private void ReadDefaultIPAddress()     
        {
            int retryValue;
            // On failure this and the other single-value reads keep the previous value;
            // ReadSettingsFromDevice reports nothing.
            if (!com.getObjectValue(0x2130, 4, out retryValue))
                return;

            // On a little-endian machine 0xC0A80001 becomes [0x01, 0x00, 0xA8, 0xC0], so index 3
            // holds the first octet.
            defaultIpAddress = convertTo4ByteArray((uint)retryValue);

        }

        /// <summary>
        /// Methode um die Subnet Maske einzulesen.
        /// </summary>
        private void ReadSubnetmask()           
        {
            int retryValue;
            if (!com.getObjectValue(0x2130, 6, out retryValue))
                return;

            subnetMask = convertTo4ByteArray((uint)retryValue);
        }

        /// <summary>
        /// Methode um die Standartgateway Ip Adresse einzulesen
        /// </summary>
        private void ReadStandardgateway()      
        {
            int retryValue;
            if (!com.getObjectValue(0x2130, 5, out retryValue))
                return;

            standardGateway = convertTo4ByteArray((uint)retryValue);
        }
 
        /// <summary>
        /// Methode um DHCP einzulesen.
        /// </summary>
        private void ReadDhcp()                 
        {
            int retryValue;
            if (!com.getObjectValue(0x2130, 7, out retryValue))
                return;

            // Only the low byte decides DHCP: any non-zero low byte means enabled.
            dhcp = (byte)retryValue != 0;
        }

        /// <summary>
        /// Methode um den Tcp Port einzulesen.
        /// </summary>
        private void ReadTcpPort()              
        {
            int retryValue;
            if (!com.getObjectValue(0x2130, 8, out retryValue))
                return;

            // The value is truncated to 16 bits; higher bits from the device are dropped.
            tcpPort = (ushort)retryValue;
        }

        /// <summary>
        /// Methode um den UDP-Source-Port einzulesen.
        /// </summary>
        private void ReadUdpSourcePort()        
        {
            int retryValue;
            if (!com.getObjectValue(0x2130, 9, out retryValue))
                return;

            udpSourcePort = (ushort)retryValue;
        }

        /// <summary>
        /// Methode um den UDP-Zielport einzulesen. 
        /// </summary>
        private void ReadUdpDestinationPort()
        {
            int retryValue;
            if (!com.getObjectValue(0x2130, 10, out retryValue))
                return;

            udpDestinationPort = (ushort)retryValue;
        }

        /// <summary>
        /// Methode um den eingestellten Watchdog Timeout 1 einzulesen.
        /// </summary>
        private void ReadWatchdog1()
        {
            int retryValue;
            if (!com.getObjectValue(0x2130, 12, out retryValue))
                return;

            watchdog1 = (ushort)retryValue;
        }

        /// <summary>
        /// Methode um den eingestellten Watchdog 2 einzulesen.
        /// </summary>
        private void ReadWatchdog2()
        {
            int retryValue;
            if (!com.getObjectValue(0x2130, 13, out retryValue))
                return;

            watchdog2 = (ushort)retryValue;
        }

        /// <summary>
        /// Methode um die LAN-Parameter des E2Can einzulesen.
        /// </summary>
        private void ReadLanParameter()
        {
            int retryValue;
            if (!com.getObjectValue(0x2130, 11, out retryValue))
                return;

            parameter = (ushort)retryValue;
        }

        /// <summary>
        /// Methode um die einzelnen LanParameter des einzulesenden Parametersets zu lesen.
        /// </summary>       
        public  bool GetLanParameter(LanParameter param)
        {

            // Works on the cached parameter word only. ReadLanParameter fills it from the device
            // and WriteLanParameter sends it back.
            BitArray tempArray = new BitArray(BitConverter.GetBytes(parameter));
            // SwitchFullDublex is true only when both bit 4 and bit 5 are set. Every other enum
            // value is used directly as its bit index.
            if (param == LanParameter.SwitchFullDublex)
                return (tempArray[4] & tempArray[5]);
            else
                return tempArray[(int)param];
        }

        /// <summary>
        /// Methode um die einzelnen LanParameter des zu schreibenden Parametersets setzen.
        /// </summary>
        /// <param name="param">Lan Parameter (siehe LanParameterEnum).</param>
        /// <param name="value">zu setzende Wert.</param>
        public void SetLanParameter(LanParameter param, bool value)
        {
            BitArray tempArray = new BitArray(BitConverter.GetBytes(parameter));
            
            // SwitchFullDublex is ignored here because it spans two bits. Other values set or
            // clear the single bit at the enum's value.
            if (param != LanParameter.SwitchFullDublex)
                if (value)
                {
                    parameter |= Convert.ToUInt16(( 1 << (int)param));
                }
                else
                {
                    // Example: clearing bit 2 ANDs with 0xFFFB and leaves the other 15 bits
                    // unchanged.
                    ushort tmpPara = (ushort)~Convert.ToUInt16((1 << (int)param));
                    parameter &= tmpPara;                    
                }
        }

        /// <summary>
        /// Methode um die gespeicherten Daten formatiert zu bekommen
        /// </summary>
        /// <returns>MAC-Adresse als formatierter String</returns>
        public string GetMacAddressAsString()
        {
            // Bytes are printed from index 5 down to 0, so the first group shown is the high byte
            // of subindex 3.
            return macAddress[5].ToString("X2") + ":" + macAddress[4].ToString("X2") + ":" + macAddress[3].ToString("X2") 
                + ":" + macAddress[2].ToString("X2") + ":" + macAddress[1].ToString("X2") + ":" + macAddress[0].ToString("X2");
        }

        /// <summary>
        /// Methode um die gespeicherten Daten formatiert zu bekommen
        /// </summary>
        /// <returns>Default IP-Adresse als formatierter String</returns>
        public string GetDefaultIpAddressAsString() 
        {
            // Index 3 is printed first to give normal dotted order. D3 pads each octet, e.g.
            // 192.168.000.001.
            return defaultIpAddress[3] .ToString("D3")  + "." + defaultIpAddress[2].ToString("D3") + "." 
                + defaultIpAddress[1].ToString("D3") + "." + defaultIpAddress[0].ToString("D3");
        }

        /// <summary>
        /// Methode um die gespeicherten Daten formatiert zu bekommen
        /// </summary>
        /// <returns>Subnet Maske als formatierter String</returns>
        public string GetSubnetMaskAsString()
        {
            return subnetMask[3].ToString("D3") + "." + subnetMask[2].ToString("D3") + "."
                + subnetMask[1].ToString("D3") + "." + subnetMask[0].ToString("D3");
        }

        /// <summary>
        /// Methode um die gespeicherten Daten formatiert zu bekommen
        /// </summary>
        /// <returns>Standardgateway als formatierter String</returns>
        public string GetStandardGatewayAsString()
        {
            return standardGateway[3].ToString("D3") + "." + standardGateway[2].ToString("D3") + "."
                + standardGateway[1].ToString("D3") + "." + standardGateway[0].ToString("D3");
        }

        /// <summary>
        /// Methode um eine Unformatierte Macadresse abzulegen.
        /// </summary>
        /// <param name="address">mac adresse als String, bsp.  24:56:24:56:73:43</param>
        public void SetMacAddressAsString(string address)
        {
            // byte array umdrehen....                        
            string[] adressArray = address.Split(':');
            // Input with other than six colon-separated parts is ignored silently. Parts are
            // parsed as hex, and an invalid or too-large part throws from Convert.ToByte.
            if (adressArray.Length == macAddress.Length)
                for (int x = 0; x < macAddress.Length; x++)            
                    macAddress[x] = Convert.ToByte(adressArray[macAddress.Length - 1 - (x)],16);            
        }

        /// <summary>
        /// Methode um eine Unformatierte Default IP-Adresse abzulegen.
        /// </summary>
        /// <param name="address">IP-Adresse als String, bsp.  24.56.24.56</param>
        public void SetDefaultIpAddressAsString(string address)
        {
            // byte array umdrehen....
            string[] adressArray = address.Split('.');
            if (adressArray.Length == defaultIpAddress.Length)
                for (int x = 0; x < defaultIpAddress.Length; x++)
                    defaultIpAddress[x] = Convert.ToByte(adressArray[defaultIpAddress.Length - 1 - (x)]);
        }


        /// <summary>
        /// Methode um eine Unformatierte Subnet Maske abzulegen.
        /// </summary>
        /// <param name="mask">Subnet Maske als String, bsp.  24.56.24.56</param>
        public void SetSubnetMaskAsString(string mask)
        {
            // byte array umdrehen....
            string[] adressArray = mask.Split('.');
            if (adressArray.Length == subnetMask.Length)
                for (int x = 0; x < subnetMask.Length; x++)
                    subnetMask[x] = Convert.ToByte(adressArray[subnetMask.Length - 1 - (x)]);
        }


        /// <summary>
        /// Methode um eine Unformatierte Standardgateway Adresse abzulegen.
        /// </summary>
        /// <param name="address">Gateway Adresse als String, bsp.  24.56.24.56</param>
        public void SetStandardGatewayAsString(string address)
        {
            // byte array umdrehen....
            string[] adressArray = address.Split('.');
            if (adressArray.Length == standardGateway.Length)
                for (int x = 0; x < standardGateway.Length; x++)
                {
                    string tmp = adressArray[standardGateway.Length - 1 - (x)];
                    // Empty parts are skipped, so "10..0.1" keeps the old second octet instead of
                    // throwing.
                    if (!tmp.Equals(""))
                        standardGateway[x] = Convert.ToByte(tmp);
                }
        }

         /// <summary>
        /// Methode um die Parameter in den Buffer zu schreiben.
         /// </summary>
         /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteSettingsToDevice()
        {
            // The MAC address is not part of this sequence and must be written with
            // WriteMacAddress. The first failure stops the sequence, and settings already written
            // stay on the device.
            if (!WriteDefaultIPAddress())
                return false;
            if (!WriteStandardGateway())
                return false;
            if (!WriteSubnetMask())
                return false;
            if (!WriteDhcp())
                return false;
            if (!WriteTcpPort())
                return false;
            if (!WriteUdpSourcePort())
                return false;
            if (!writeUdpDestinationPort())
                return false;
            if (!WriteLanParameter())
                return false;
            if (!WriteWatchdog1())
                return false;
            if (!WriteWatchdog2())
                return false;
            return true;
        }

        /// <summary>
        /// Methode um die MAC-Adresse zu schreiben.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteMacAddress()        
        {
            try
            {
                int index = 0;
                for (int i = 1; i <= 3; i++)
                {
                    // This rebuilds each 16-bit word with index+1 as the high byte, the reverse of
                    // ReadMacAddress. Example: bytes 0x11, 0x22 give 0x2211.
                    ushort value = Convert.ToUInt16(macAddress[index + 1] << 8);
                    value += macAddress[index];
                    index += 2;
                    if (!com.setObjectValue(0x2130, i, 2, value))
                        return false;


                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeMacAddress() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }
        /// <summary>
        /// Methode um die default Ip Adresse zu schreiben.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteDefaultIPAddress()        
        {
            try
            {
                uint value = 0;
                // Packs index 3 as the top byte. [1, 0, 168, 192] gives 0xC0A80001, and the cast
                // to int keeps the bit pattern for the 4-byte write.
                value = Convert.ToUInt32(defaultIpAddress[3]);
                value = value << 8;
                value += Convert.ToUInt32(defaultIpAddress[2]);
                value = value << 8;
                value += Convert.ToUInt32(defaultIpAddress[1]);
                value = value << 8;
                value += defaultIpAddress[0];
                return com.setObjectValue(0x2130, 4, 4, (int) value);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeDefaultIpAddress() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
            
        }

        /// <summary>
        /// Methode um die Standardgateway Adresse zu schreiben.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteStandardGateway()     
        {
            try
            {
                uint value = 0;
                value = Convert.ToUInt32(standardGateway[3]);
                value = value << 8;
                value += Convert.ToUInt32(standardGateway[2]);
                value = value << 8;
                value += Convert.ToUInt32(standardGateway[1]);
                value = value << 8;
                value += standardGateway[0];
                return com.setObjectValue(0x2130, 5, 4, (int) value);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeStandardGateway() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um die Subnet Maske zu schreiben.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteSubnetMask()      
        {
            try
            {
                uint value = 0; 
                value = Convert.ToUInt32(subnetMask[3]);
                value = value << 8;
                value += Convert.ToUInt32(subnetMask[2]);
                value = value << 8;
                value += Convert.ToUInt32(subnetMask[1]);
                value = value << 8;
                value += subnetMask[0];
                return com.setObjectValue(0x2130, 6, 4, (int) value);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeSubnetMask() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um den DHCP Status zu schreiben.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteDhcp()                
        {
            try
            {
                // DHCP is sent as a single byte, 1 or 0.
                return com.setObjectValue(0x2130, 7, 1, Convert.ToByte(dhcp));
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeDhcp() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um den TCP Port zu setzen
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteTcpPort()            
        {
            try
            {
                // Ports, LAN parameter and watchdogs are each written as 2-byte values into
                // subindices 8 to 13 of 0x2130.
                return com.setObjectValue(0x2130, 8, 2, (int) tcpPort);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeTcpPort() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um den UDP Source Port zu setzen.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteUdpSourcePort()        
        {
            try
            {
                return com.setObjectValue(0x2130, 9, 2, (int) udpSourcePort);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeUdpSourcePort() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um den UDP Destintion Port zu setzen
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool writeUdpDestinationPort()      
        {
            try
            {
                return com.setObjectValue(0x2130, 10, 2, (int) udpDestinationPort);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeUdpDestinationPort() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um die Lanparameter zu setzen
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteLanParameter()        
        {
            try
            {
                return com.setObjectValue(0x2130, 11, 2, (int) parameter);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeLanParameter() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um Watchdog 1 zu setzen
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteWatchdog1()           
        {
            try
            {
                return com.setObjectValue(0x2130, 12, 2, (int) watchdog1);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeWatchdog1() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Methode um Watchdog 2 zu setzen.
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool WriteWatchdog2()           
        {
            try
            {
                return com.setObjectValue(0x2130, 13, 2, (int) watchdog2);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in writeWatchdog2() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }
   
        /// <summary>
        /// Methode um einen Integerwert in ein 4-Byte-Array zu konvertieren.
        /// </summary>
        /// <param name="value">integer Wert der konvertiert werden soll</param>
        /// <returns>byte[] array</returns>
        private byte[] convertTo4ByteArray(uint value)
        {
            // The byte order follows the machine's endianness; the getters and writers assume
            // index 0 is the low byte.
            return BitConverter.GetBytes(value);
        }

        /// <summary>
        /// Methode um die Schreib- und Lesesperre des E2Can freizuschalten. 
        /// </summary>
        /// <returns>gibt true zurück falls es geklappt hat, sonst false.</returns>
        public bool UnlockPassword()
        {
            try
            {
                int retryValue = 0;
                // Reads the value at 0x2031 and writes it back plus 345, truncated to 16 bits. A
                // failed read returns false and writes nothing.
                if (!com.getObjectValue(0x2031, 0, out retryValue))
                    return false;

                short value = (short)(retryValue + 345);
                return com.setObjectValue(0x2031, 0, 2, value);
               
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in unlockPassword() der Klasse E2CanEthernetSettings: \n" + ex.Message + "\n" + ex.StackTrace);
            }
            return false;
        }
        #endregion

        #region Felder

        private byte[] macAddress;
        private byte[] defaultIpAddress;
        private byte[] standardGateway;
        private byte[] subnetMask;
        private bool dhcp;
        private ushort tcpPort;
        private ushort udpSourcePort;
        private ushort udpDestinationPort;
        private ushort parameter;
        private ushort watchdog1;
        private ushort watchdog2;
        private SdoHandler com;
        #endregion
    }
}
