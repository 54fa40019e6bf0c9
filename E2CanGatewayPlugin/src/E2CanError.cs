/*
 * Holds one device error entry as a code plus text, and provides the static table that turns a
 * code into readable text. E2CanDeviceErrors reads the entries of object 0x1003 through SdoHandler
 * and, for each value read, builds an E2CanError from the code and the text returned by
 * getErrorDescription. The code and the description are set in the constructor and can then be
 * changed separately through the properties; nothing keeps them in step. The lookup needs no
 * instance and no device connection, so it can be called on its own for any integer.
 */
using System;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Die Klasse stellt einen Fehler eines E2Can gerätes dar und verwaltet die ErrorCodes. 
    /// </summary>
    class E2CanError
    {
        #region Konstruktion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="code">ErrorCode des E2Can</param>
        /// <param name="description">Beschreibung des E2Can</param>
        public E2CanError(int code, string description)
        {
            // The description is stored exactly as passed and is not looked up from the code here.
            // A caller that wants the table text must pass getErrorDescription(code), as
            // getAllDeviceErrors does.
            errorCode = code;
            errorDescription = description;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Errorcode der gemäß Dokumentation vom E2Can supportet wird
        /// </summary>
        public int ErrorCode
        {
            get { return errorCode; }
            // Setting the code does not refresh ErrorDescription. For example, after setting
            // ErrorCode to 0xFF51, the old text stays until ErrorDescription is set as well.
            set { errorCode = value; }
        }

        /// <summary>
        /// Beschreibung des Errorcodes.
        /// </summary>
        public string ErrorDescription
        {
            get { return errorDescription; }
            // Accepts any string, including null, and nothing checks it against the current
            // ErrorCode.
            set { errorDescription = value; }
        }
        #endregion
        #region komplexe Methoden

        /// <summary>
        /// Methode um die beschreibung eines Fehlercodes des E2Cans zu bekommen.
        /// </summary>
        /// <param name="code">ErrorCode der des E2Can</param>
        /// <returns> den String der die beschreibung des E2cans zu dem Errorcode enthält.</returns>
        public static string getErrorDescription(int code)
        { 
            // The switch compares the whole int with each constant for exact equality, so all 32
            // bits count. For example, 0xFF06 yields the checksum text, while 0x1FF06 or any
            // negative value matches no case and reaches the default. The order of the cases does
            // not affect which text is returned, because every label is a distinct constant.
            switch (code)
	        {
                // Codes 0xFF01 to 0xFF0B carry texts about the serial framing states, the
                // checksum, the package size and the serial transmit ring buffer.
                case 0xFF01:
                    return "Intern: State 0, Expected Start \"DLE\" butfound another sign.";

                case 0xFF02:
                    return "Intern: State 1, Expected Start \"STX\" butfound another sign.";

                case 0xFF03:
                    return "Intern: State 2, Expected Start \"DLE\", \"ETX (STX)\" but found another sign.";

                case 0xFF04:
                    return "Intern: State 3, Expected Start \"DLE\", \"ETX\" but found \"STX\".";

                case 0xFF05:
                    return "Intern: Trial of \"SerialTransmitionStart\" while \"uiSerIfTXDCounter\" not idle.";

                case 0xFF06:
                    return "Intern: Checksum error.";

                case 0xFF07:
                    return "Intern: Package size too long.";

                case 0xFF08:
                    return "Intern: Incorrect package size.";

                case 0xFF09:
                    return "Intern: Detected an error (break, parity, overrun, frame).";

                case 0xFF0A:
                    return "Intern: Frame error.";

                case 0xFF0B:
                    return "Intern: SCI transmit ring buffer overflow.";

                // Codes 0xFF15 to 0xFF1F describe problems with CANopen expedited download and
                // upload. Values inside this range that have no case, such as 0xFF19, fall through
                // to the default text.
                case 0xFF15:
                    return "Communication: CANopen telegram expedited download subindex of is invalid.";

                case 0xFF16:
                    return "Communication: CANopen telegram expedited download memory access invalid (no writeaccess).";

                case 0xFF17:
                    return "Communication: Can to CANopen telegram conversion: Invalid data count in DLC.";

                case 0xFF18:
                    return "Intern: No write function for CANopen expedited download defined.";

                case 0xFF1C:
                    return "Communication: CANopen telegram expedited download invalid data type.";

                case 0xFF1D:
                    return "Communication: CANopen telegram expedited upload subindex of is invalid.";

                case 0xFF1E:
                    return "Communication: CANopen telegram expedited upload memory access invalid (no readaccess).";

                case 0xFF1F:
                    return "Intern: No read function for CANopen expedited upload defined.";

                // Codes 0xFF2C to 0xFF30 each name the memory processing step that failed.
                case 0xFF2C:
                    return "MEM: Processing \"pRAEvent\" failed.";

                case 0xFF2D:
                    return "MEM: Processing \"pREvent\" failed.";

                case 0xFF2E:
                    return "MEM: Processing \"duiErr_MEM_fn_StdWrite\" failed.";

                case 0xFF2F:
                    return "MEM: Processing \"duiErr_MEM_fn_StdRead\" failed.";

                case 0xFF30:
                    return "MEM: Processing \"duiErr_MEM_fn_RangeCheck\" failed.";

                // 0xFFFF is listed between the memory group and 0xFF20, but its position in the
                // switch does not change the lookup.
                case 0xFFFF:
                    return "The index could not be found (uiMEM_COObjIdx_to_ObjDesIdx).";

                case 0xFF20:
                    return "Wrong SetMode selected.";

                case 0xFF21:
                    return "Intern: Communication, transmit mailbox was busy,  telegram was reset.";

                case 0xFF22:
                    return "Intern: \"AutoNodeId\" function can't find Hardware first PLL.";

                case 0xFF23:
                    return "Intern: \"AutoNodeId\" function first PLL does not communicate.";

                case 0xFF24:
                    return "Intern: \"AutoNodeId\" function  PLL do not communicate.";

                // Codes 0xFF41 to 0xFF56 cover CANopen and CAN transmit problems, mailbox range
                // and initialisation errors, CAN bus error states, and an EEPROM access timeout.
                case 0xFF41:
                    return "Communication: CANopen telegram pending transmit request could not be reset.";

                case 0xFF42:
                    return "Communication: CANopen telegram transmit timed out without TA or AA.";

                case 0xFF43:
                    return "Communication: CANopenS telegram transmit resulted in abort acknowledge.";

                case 0xFF46:
                    return "Intern: Receive CAN Message (Invalid Message ID).";

                case 0xFF47:
                    return "Intern: Timeout during initialization of CAN transmit mailbox.";

                case 0xFF48:
                    return "Intern: \"MailboxNumber\" Out of range 0.";

                case 0xFF49:
                    return "Intern: \"MailboxNumber\" Out of range 1.";

                case 0xFF4A:
                    return "Intern: \"MailboxNumber\" Out of range 2.";

                case 0xFF4B:
                    return "Intern: \"MailboxNumber\" Out of range 3.";

                case 0xFF4C:
                    return "Receive mailbox has lost a message (was overwritten bevore pickup).";

                case 0xFF4D:
                    return "Intern: Failed during initialization of ECAN periferials.";

                case 0xFF4E:
                    return "Communication: Timeout receive CAN, no packet receive from PLL.";

                case 0xFF4F:
                    return "Command not allowed (CAN on initialize).";

                case 0xFF50:
                    return "Communication: CAN error, abort acknowledge.";

                case 0xFF51:
                    return "Communication: CAN error, bus off.";

                case 0xFF52:
                    return "Communication: CAN error, warning level.";

                case 0xFF53:
                    return "Communication: CAN error, passiv error.";

                case 0xFF54:
                    return "Communication: CAN error, writing denied.";

                case 0xFF55:
                    return "Communication: CAN error, receiving message lost.";

                case 0xFF56:
                    return "Intern: Timeout access EEPROM.";

                // Codes 0xFF60 to 0xFF68 cover socket, DHCP and LAN peripheral initialisation
                // errors.
                case 0xFF60:
                    return "Intern: Socket data not send.";

                case 0xFF61:
                    return "Intern: An error has occurred during the opening of the socket.";

                case 0xFF62:
                    return "Intern: DHCP socket closed in an unexpected manner.";

                case 0xFF63:
                    return "Intern: DHCP socket error occurred.";

                case 0xFF64:
                    return "Intern: DHCP socket, no IP address could be obtained.";

                case 0xFF65:
                    return "Intern: DHCP socket request failed.";

                case 0xFF66:
                    return "Intern: Failed during initialization of LAN peripherals.";

                case 0xFF67:
                    return "Intern: \"IBF3NET_SOCKETEVENT_TIMER_EXPIRED\".";

                case 0xFF68:
                    return "Intern: DHCP socket closed.";

                case 0xFF69:
                    return ".";

                case 0xFF6A:
                    return ".";

                // Codes 0xFF70 to 0xFF74 describe ring buffer overflows on the Ethernet, internal
                // CAN and serial paths.
                case 0xFF70:
                    return "Communication: Ethernet transmit ring buffer overflow.";

                case 0xFF71:
                    return "Communication: Internal CAN transmit ring buffer overflow.";

                case 0xFF72:
                    return "Communication: Serial transmit ring buffer overflow.";

                case 0xFF73:
                    return "Communication: Internal CAN receive ring buffer overflow.";

                case 0xFF74:
                    return "Communication: Internal CAN receive ring buffer overflow.";

                // Codes 0xFF80 to 0xFF83 cover a still-active command, an invalid node ID and
                // password states.
                case 0xFF80:
                    return "Intern: Comand still active (wait for end).";

                case 0xFF81:
                    return "Intern: Node ID not valid.";

                case 0xFF82:
                    return "Intern: Password not valid.";

                case 0xFF83:
                    return "Intern: Password not set.";

                case 0xFF90:
                    return "Intern: Error for debug.";

                case 0xFF91:
                    return ".";

                case 0xFF92:
                    return ".";

                // Any code not listed, including 0 and gap values such as 0xFF0C, returns this
                // text rather than null. Callers such as getAllDeviceErrors therefore always
                // receive a non-null description.
                default:
                    return "No error description found.";

	            }
        }
        #endregion
        #region Felder

        /// <summary>
        /// Only the constructor and the two property setters write these fields. The class keeps no
        /// reference to an SdoHandler or to the device.
        /// </summary>
        private int errorCode;
        private string errorDescription;
        #endregion
    }
}
