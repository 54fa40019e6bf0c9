/*
 * Holds a firmware descriptor that arrives as exactly twelve 32-bit words and answers checks on
 * it. The constructor maps the words to fields in order and splits some words into two 16-bit
 * halves, low half first. The check methods compare those fields with a fixed marker, a supported
 * version range and all-ones "unassigned" values. The parameterless constructor gives an all-zero
 * descriptor, which fails the marker check.
 */
using System;

namespace TivaCFirmwareUpdatePlugin.Model
{
    public class FirmwareDescriptor
    {
        private const uint FwDescrValidMarker = 0x581ACA58;     // denotes a valid firmware descriptor
        /// <summary>
        /// Min and max are equal, so only descriptor version 0x00010000 is accepted.
        /// </summary>
        private const uint FwDescrVersMin = 0x00010000;         // minimum firmware descriptor version we support
        private const uint FwDescrVersMax = 0x00010000;         // maximum firmware descriptor version we support
        private const uint UnassignedProductCode = 0xFFFFFFFF;  // marks a product code as unassigned
        private const uint UnassignedUaSignCrc = 0xFFFFFFFF;    // marks a signed UA CRC as unassigned


        public enum FwFeatureFlag : uint
        {
            EepromVar1 = 0x00000001,
            RebrandFwBuildVar = 0x00000002,
        }

        public uint FwDescrMarker { get; }
        public uint FwDescrVers { get; }
        //
        public ushort FwVersion { get; }
        public ushort Reserved0 { get; }
        //
        public uint ProductCode { get; }
        public uint FwStartAddr { get; }
        public uint FwSize { get; }
        public uint FwFeatures { get; }
        public uint BuildTimestamp { get; }
        //
        public ushort BuildVariant { get; }
        public ushort Reserved1 { get; }
        public ushort Reserved2 { get; }
        public ushort Reserved3 { get; }
        public ushort Reserved4 { get; }
        public ushort Reserved5 { get; }
        public uint UaSignCrc { get; }

        /// <summary>
        /// Passes twelve zeros, so the length check passes and every field is 0.
        /// </summary>
        public FirmwareDescriptor() : this(new uint[12])
        {
        }
        //
        public readonly int FwDescrItems = 16;
        /// <summary>
        /// This is the exact word count the array constructor demands.
        /// </summary>
        public static readonly int FwDescrU32Items = 12;
        //
        public FirmwareDescriptor(uint[] descrVal)
        {
            // Any other length, including an empty array, throws; a null array throws
            // NullReferenceException when Length is read.
            if (descrVal.Length != FwDescrU32Items)
            {
                throw new ApplicationException("FirmwareDescriptor: Invalid Descriptor Length!");
            }
            //
            FwDescrMarker = descrVal[0];
            FwDescrVers = descrVal[1];
            //
            FwVersion = (ushort)(descrVal[2]);
            Reserved0 = (ushort)(descrVal[2] >> 16);
            //
            ProductCode = descrVal[3];
            FwStartAddr = descrVal[4];
            FwSize = descrVal[5];
            FwFeatures = descrVal[6];
            BuildTimestamp = descrVal[7];
            //
            BuildVariant = (ushort)descrVal[8];
            Reserved1 = (ushort)(descrVal[8] >> 16);
            Reserved2 = (ushort)descrVal[9];
            Reserved3 = (ushort)(descrVal[9] >> 16);
            Reserved4 = (ushort)descrVal[10];
            Reserved5 = (ushort)(descrVal[10] >> 16);
            UaSignCrc = descrVal[11];
        }
        //
        public bool IsFwDescrValid()
        {
            return (FwDescrMarker == FwDescrValidMarker);
        }

        public bool IsFwDescrVersSupported()
        {
            // Because min equals max, this range test passes only for exactly 0x00010000.
            if (FwDescrVers < FwDescrVersMin || FwDescrVers > FwDescrVersMax)
            {
                return false;
            }
            return true;
        }

        public bool IsProductCodeAssigned()
        {
            return (ProductCode != UnassignedProductCode);
        }
        //
        public bool IsFwFeatureSupported(FwFeatureFlag flag)
        {
            // Every bit of the flag must be set; e.g. FwFeatures 0x2 supports RebrandFwBuildVar
            // but not EepromVar1, and 0x3 supports both.
            return ((FwFeatures & (uint)flag) == (uint)flag);
        }
        //
        public bool IsUaSignCrcAssigned()
        {
            return (UaSignCrc != UnassignedUaSignCrc);
        }
    }
}
