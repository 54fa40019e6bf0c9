using System;
using System.Collections.Generic;
using TivaCFirmwareUpdatePlugin.Utils;

namespace TivaCFirmwareUpdatePlugin.Model
{
    /// <summary>
    /// UpdateAgent descriptor.
    /// Storage for data describing update agent version.
    ///
    /// Description:
    /// The UA Descriptor provides information about update agent code itself,
    /// like its version, size and date of compilation.
    /// </summary>
    public class UpdateAgentDescriptor
    {
        /// <summary>
        /// Create empty update agent descriptor with zeroed fields.
        /// </summary>
        public UpdateAgentDescriptor() : this(new uint[UaDescrU32Items])
        {
            /* no further code */
        }


        /// <summary>
        /// UA descriptor marker value.
        /// </summary>
        private const uint UaDescrValidMarker = 0xCA8E083D;

        /// <summary>
        /// Supported maximum version of UA Descriptor.
        /// </summary>
        private const uint UaDescrVersMax = 0x00010000;

        /// <summary>
        /// Supported minimum version of UA Descriptor.
        /// </summary>
        private const uint UaDescrVersMin = 0x00010000;

        /// <summary>
        /// Supported minimum version of UA.
        /// </summary>
        private const uint UaVersMin = 0x02010000;

        /// <summary>
        /// UA descriptor marker data field.
        /// </summary>
        public uint UaDescrMarker { get; }

        /// <summary>
        /// UA descriptor version data field.
        /// </summary>
        public uint UaDescrVers { get; }

        /// <summary>
        /// UA version data field.
        /// </summary>
        public uint UaVersion { get; }

        /// <summary>
        /// UA memory size data field.
        /// </summary>
        public uint UaSize { get; }

        /// <summary>
        /// UA features code data field.
        /// </summary>
        public uint UaFeatures { get; }

        /// <summary>
        /// UA build timestamp data field.
        /// </summary>
        /// <remarks>
        /// Packed binary fields:
        /// bits 31..20 -> year
        /// bits 19..16 -> month [1 .. 12]
        /// bits 15..11 -> day [1 .. 31]
        /// bits 10..6  -> hour [0 .. 23]
        /// bits 5..0   -> minute [0 .. 59]
        /// </remarks>
        public uint BuildTimestamp { get; }

        /// <summary>
        /// UA build variant data field.
        /// </summary>
        public ushort BuildVariant { get; }

        /// <summary>
        /// UA reserved0 data field.
        /// </summary>
        public ushort Reserved0 { get; }

        /// <summary>
        /// UA reserved1 data field.
        /// </summary>
        public ushort Reserved1 { get; }

        /// <summary>
        /// UA reserved2 data field.
        /// </summary>
        public ushort Reserved2 { get; }

        /// <summary>
        /// Update agent descriptor features.
        /// </summary>
        [Flags]
        public enum UaFeatureFlag : uint
        {
            StreamCipherEncryption  = 0x00000001,
            ConfigurableNodeId      = 0x00000002,
            ConfigurableCanBaudrate = 0x00000004,
            FwVersRangeInfo         = 0x00000008,
            FwBootFaultCheck        = 0x00000010,
        }

        /// <summary>
        /// UA descriptor number of 32-bit data items.
        /// </summary>
        public static readonly int UaDescrU32Items = 8;

        /// <summary>
        /// UA number of items for description purpose.
        /// </summary>
        public readonly int UaDescrItems = 10;

        /// <summary>
        /// Create update agent descriptor instance from 32-bit value array.
        /// </summary>
        /// <param name="descrVal">UA descriptor value array to be parsed.</param>
        public UpdateAgentDescriptor(uint[] descrVal)
        {
            // The descriptor must hold exactly UaDescrU32Items (8) words; any other length throws
            // ApplicationException instead of producing a partly filled descriptor.
            if (descrVal.Length != UaDescrU32Items)
            {
                throw new ApplicationException("UpdateAgentDescriptor: Invalid Descriptor Length!");
            }

            // Words 0 to 5 map one to one onto the 32-bit fields, so their order here must match
            // the word order in which the descriptor is read.
            UaDescrMarker = descrVal[0];
            UaDescrVers = descrVal[1];
            UaVersion = descrVal[2];
            UaSize = descrVal[3];
            UaFeatures = descrVal[4];
            BuildTimestamp = descrVal[5];
            // Words 6 and 7 each pack two 16-bit fields, low half first. For example, 0x00020005
            // gives BuildVariant 5 and Reserved0 2.
            BuildVariant = (ushort)(descrVal[6]);
            Reserved0 = (ushort)(descrVal[6] >> 16);
            Reserved1 = (ushort)(descrVal[7]);
            Reserved2 = (ushort)(descrVal[7] >> 16);
        }

        /// <summary>
        /// Check UA descriptor data validity.
        /// </summary>
        public bool IsUaDescrValid()
        {
            // Validity rests only on the marker word; version compatibility is checked separately
            // by IsUaVersSupported.
            return (UaDescrMarker == UaDescrValidMarker);
        }

        /// <summary>
        /// Check overall UA version compatibility.
        /// </summary>
        public bool IsUaVersSupported()
        {
            // Both the descriptor format version and the update agent version must pass; the
            // descriptor version is checked first.
            if (!isUaDescrVersSupported())
            {
                return false;
            }

            if (!isUaVersSupported())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check feature support of UA descriptor.
        /// </summary>
        /// <param name="flag">Feature flag to check.</param>
        public bool IsUaFeatureSupported(UaFeatureFlag flag)
        {
            // All bits of flag must be set, so a combined flag value is supported only when every
            // feature in it is present.
            return (UaFeatures & (uint)flag) == (uint)flag;
        }

        /// <summary>
        /// Get UA descriptor information.
        /// </summary>
        public List<string> GetInfo()
        {
            // The list always holds UaDescrItems (10) rows in both branches, so rows line up with
            // the ten raw values from GetUaDescrStringList.
            List<string> info = new List<string>(UaDescrItems);

            if (!IsUaDescrValid())
            {
                // With an invalid marker the other fields are not interpreted, and the remaining
                // nine rows are filled with "n/a".
                info.Add("invalid marker");
                info.Add("n/a");
                info.Add("n/a");
                info.Add("n/a");
                info.Add("n/a");
                info.Add("n/a");
                info.Add("n/a");
                info.Add("n/a");
                info.Add("n/a");
                info.Add("n/a");
            }
            else
            {
                info.Add("valid marker");

                // Major version in the upper 16 bits, minor in the lower 16. For example,
                // 0x00010000 shows as "v1.0".
                string descrVers = "v" + (UaDescrVers >> 16).ToString() + "." + (UaDescrVers & 0xFFFF).ToString();
                if (!isUaDescrVersSupported())
                {
                    descrVers += "; not supported!";
                }
                info.Add(descrVers);

                // Upper byte, next byte, lower 16 bits. For example, 0x02010000 shows as "v2.1.0".
                string uaVers = "v" + (UaVersion >> 24).ToString() + "." + ((UaVersion >> 16) & 0xFF).ToString() + "." + (UaVersion & 0xFFFF).ToString();
                if (!isUaVersSupported())
                {
                    uaVers += "; not supported!";
                }
                info.Add(uaVers);
                
                // Integer division truncates. For example, 16383 bytes shows as "15 kB".
                info.Add((UaSize / 1024).ToString() + " kB");
                
                // Feature names are joined with ", " in flag bit order; no supported feature gives
                // an empty row.
                string features = string.Empty;
                if (IsUaFeatureSupported(UaFeatureFlag.StreamCipherEncryption))
                {
                    features += "encr";
                }
                if (IsUaFeatureSupported(UaFeatureFlag.ConfigurableNodeId))
                {
                    if (features != string.Empty) features += ", ";
                    features += "cfg-nid";
                }
                if (IsUaFeatureSupported(UaFeatureFlag.ConfigurableCanBaudrate))
                {
                    if (features != string.Empty) features += ", ";
                    features += "cfg-br";
                }
                if (IsUaFeatureSupported(UaFeatureFlag.FwVersRangeInfo))
                {
                    if (features != string.Empty) features += ", ";
                    features += "fw-v-rng";
                }
                if (IsUaFeatureSupported(UaFeatureFlag.FwBootFaultCheck))
                {
                    if (features != string.Empty) features += ", ";
                    features += "fw-boot-flt";
                }
                info.Add(features);

                // Empty row placed where the build timestamp would be, so that row positions keep
                // matching the raw value list.
                info.Add(string.Empty);

                // The shown number is one higher than the stored variant. For example, 0 shows as
                // "B001" and 41 as "B042".
                info.Add("B" + (BuildVariant + 1).ToString("D03"));
                // The three reserved fields get empty rows so that the total stays at ten.
                info.Add(string.Empty);
                info.Add(string.Empty);
                info.Add(string.Empty);
            }

            return info;
        }

        /// <summary>
        /// Check UA descriptor version.
        /// </summary>
        private bool isUaDescrVersSupported()
        {
            // Minimum and maximum are currently equal, so only the exact value 0x00010000 passes.
            if (UaDescrVers < UaDescrVersMin)
            {
                /* minimum descriptor version not attended */
                return false;
            }
            else if (UaDescrVers > UaDescrVersMax)
            {
                /* max. supported descriptor version exceeded */
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check UA version.
        /// </summary>
        private bool isUaVersSupported()
        {
            // Only a lower bound is checked; any newer update agent version counts as supported.
            if (UaVersion < UaVersMin)
            {
                /* minimum UA version not attended */
                return false;
            }

            /* version range compatibility is not checked in this method.
               It just checks for a reasonable minimum version. */

            return true;
        }
    }
}
