/*
 * Decodes a 32-bit status word into single-bit flags and small multi-bit fields, then turns two of
 * those fields into display text. The constructor does all of the decoding once, so the properties
 * only return stored values. GetDoorStateString and GetHabaneroProfileStatus read the DoorState
 * and HabaneroProfileStatus fields set there, and no input can make them fail.
 */
using System;
using DortaLix.Utils;

namespace DortaLix.Model
{
    public class HabaneroStatusFlags
    {
        public bool InitDone { get; }
        public bool DigInItfEna { get; }
        public bool FbItfEna { get; }
        public bool DriveEna { get; }
        public byte DoorState { get; }
        public byte ActiveHabaneroProfile { get; }
        public byte HabaneroProfileStatus { get; }
        public bool Obstacle { get; }
        public bool ObstacleExt { get; }
        public bool LswCloseActive { get; }
        public bool WarnReg { get; }
        public bool ErrorReg { get; }

        /// <summary>
        /// Bits 3 to 6 and 27 to 29 are not read, so changing them in the input has no effect on
        /// the object.
        /// </summary>
        public HabaneroStatusFlags(uint value)
        {
            InitDone = (value & (1 << 0)) != 0;
            DigInItfEna = (value & (1 << 1)) != 0;
            FbItfEna = (value & (1 << 2)) != 0;
            DriveEna = (value & (1 << 7)) != 0;
            // Bits 8 to 15 form the whole door state byte. For value 0x00002100 it is 0x21, which
            // GetDoorStateString shows as "Move CLOSE".
            DoorState = (byte)((value >> 8) & 0xFF);
            // Bits 16 to 18 are masked to a 3-bit field, so this is always between 0 and 7.
            ActiveHabaneroProfile = (byte)((value >> 16) & 0x07);
            // Bits 19 to 21 form another 3-bit field. For example, 0x00300000 >> 19 = 6, which
            // GetHabaneroProfileStatus shows as "In Target".
            HabaneroProfileStatus = (byte)((value >> 19) & 0x07);
            Obstacle = (value & (1 << 24)) != 0;
            ObstacleExt = (value & (1 << 25)) != 0;
            LswCloseActive = (value & (1 << 26)) != 0;
            WarnReg = (value & (1 << 30)) != 0;
            // As an int, 1 << 31 is negative. Both operands widen to long, so the mask still tests
            // only bit 31 of the unsigned value.
            ErrorReg = (value & (1 << 31)) != 0;


        }

        /// <summary>
        /// Door states group by their high nibble: 0x1_ for stops, 0x2_ for moves, 0x3_ for
        /// reversing, and 0x8_ to 0xA_ for homing, FProf and door weight sequences.
        /// </summary>
        public string GetDoorStateString()
        {
            switch (DoorState)
            {
                case 0x00: return "OFF";
                case 0x01: return "Init";
                case 0x10: return "Stop CLOSE";
                case 0x11: return "Stop OPEN";
                case 0x12: return "Stop POPEN";
                case 0x13: return "Stop in between";
                case 0x14: return "Stop CLOSE Ext Range";
                case 0x15: return "Stop OPEN Ext Range";
                case 0x16: return "Stop CLOSE Out of Range";
                case 0x17: return "Stop OPEN Out of Range";
                case 0x18: return "Stop Unknown";
                case 0x19: return "Stop Evaluation";
                case 0x20: return "Move OPEN";
                case 0x21: return "Move CLOSE";
                case 0x22: return "Move POPEN";
                case 0x23: return "Move POPEN -> CLOSE";
                case 0x24: return "Move Dyn OPEN";
                case 0x25: return "Move Dyn CLOSE";
                case 0x30: return "Rev CLOSE";
                case 0x31: return "Rev OPEN";
                case 0x32: return "RevP CLOSE";
                case 0x33: return "RevP OPEN";
                case 0x34: return "Rev Obstacle Move Back";
                case 0x35: return "Rev Obstacle Move Try";
                case 0x36: return "Rev Done";
                case 0x80: return "Homing Init";
                case 0x81: return "Homing Find CLOSE (+)";
                case 0x82: return "Homing Find CLOSE (-)";
                case 0x83: return "Homing Set CLOSE Pos";
                case 0x84: return "Homing Find OPEN Pos";
                case 0x85: return "Homing Set OPEN Pos";
                case 0x86: return "Homing Done";
                case 0x90: return "FProf Init";
                case 0x91: return "FProf Move CLOSE Pos";
                case 0x92: return "Capture FProf OPEN Data";
                case 0x93: return "Capture FProf CLOSE Data";
                case 0x94: return "FProf Done";
                case 0xA0: return "Door Weight Init";
                case 0xA1: return "Door Weight CENTER";
                case 0xA2: return "Door Weight Detect";
                case 0xA3: return "Door Weight Done";
                // A door state with no label is shown as its raw byte through
                // StringUtils.GetHexString rather than causing an error.
                default: return "Unknown: " + StringUtils.GetHexString(DoorState);
            }
        }

        public string GetHabaneroProfileStatus()
        {
            switch (HabaneroProfileStatus)
            {
                case 0x00: return "Init";
                case 0x01: return "Start";
                case 0x02: return "Start Short";
                case 0x03: return "Start Extended";
                case 0x04: return "Stop";
                case 0x05: return "Stop Torque Mode";
                case 0x06: return "In Target";
                case 0x07: return "Error";
                // The field is masked to 3 bits in the constructor, and all values from 0 to 7 are
                // listed above. This branch therefore cannot be reached for any value this class
                // builds. It would print the number in decimal, not hex.
                default: return "Unknown: " + HabaneroProfileStatus;
            }
        }
    }
}
