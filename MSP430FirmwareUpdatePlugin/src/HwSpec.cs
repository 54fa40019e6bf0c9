/*
 * Holds the fixed hardware description that update code checks devices and images against:
 * identity values, descriptor markers, object indices, and a per-chip flash layout returned by
 * GetFlashMemMap. The nested structs give field-by-field views of the update agent and firmware
 * descriptors. Two flag structs translate between a 16-bit word and named booleans: one decodes a
 * status word, the other builds a reset word. IsUpdateAgent and the descriptor checks compare
 * their inputs against the private constants declared here. Every member is static or a value
 * type, so no mutable state is shared between callers.
 */
using System;
using System.Collections.Generic;

namespace MSP430FirmwareUpdatePlugin
{
    static class HwSpec
    {

        /// <summary>
        /// IsUpdateAgent compares this against IdentityObject.vendorId, and the public getter below
        /// returns it unchanged.
        /// </summary>
        const uint CALRENOR_VENDOR_ID = 0x000001A1;
        /// <summary>
        /// IsUaDescrValid accepts a descriptor only when its marker equals this value exactly.
        /// </summary>
        const uint UA_DESCR_MARKER = 0x14EED634;
        /// <summary>
        /// Exposed only through NomFwDescrMarker; the FirmwareDescriptor struct in this class
        /// checks its version field but never compares its marker against this value.
        /// </summary>
        const uint FW_DESCR_MARKER = 0x20B5B49F;

        /// <summary>
        /// IsUpdateAgent rejects a device unless the device type and the product code both match
        /// these values and the vendor id matches too.
        /// </summary>
        const uint UA_DEVICE_TYPE = 0x700000;
        const uint UA_PRODUCT_CODE = 0x55410430;

        /// <summary>
        /// GetFlashMemMap recognises only MSP430F22xx, so UNKNOWN and any other value cast into
        /// this enum get the empty map.
        /// </summary>
        public enum ChipId
        {
            UNKNOWN = 0,
            MSP430F22xx = 0xF227,
        }

        /// <summary>
        /// For MSP430F22xx the update agent region spans 0x8000 to 0x97FF (0x1800 bytes). The
        /// firmware region spans 0x9800 to 0xFFFF (0x6800 bytes), so the two regions are adjacent
        /// and end exactly at 0x10000.
        /// </summary>
        const UInt16 MSP430F22xx_uaStartAddr = 0x8000;
        const UInt16 MSP430F22xx_uaSize = 0x1800;

        const UInt16 MSP430F22xx_fwStartAddr = 0x9800;
        const UInt16 MSP430F22xx_fwSize = 0x6800;

        /// <summary>
        /// The agent descriptor sits at the very start of the agent region. Its 0x1C = 28 bytes
        /// match the 4-byte marker plus twelve UInt16 fields of UpdateAgentDescriptor.
        /// </summary>
        const UInt16 MSP430F22xx_uaDescrAddr = 0x8000;
        const UInt16 MSP430F22xx_uaDescrSize = 0x001C;

        /// <summary>
        /// The firmware descriptor lies inside the firmware region, from 0xFFC0 to 0xFFDD. Its 0x1E
        /// = 30 bytes equal FirmwareDescriptor.Size.
        /// </summary>
        const UInt16 MSP430F22xx_fwDescrAddr = 0xFFC0;
        const UInt16 MSP430F22xx_fwDescrSize = 0x001E;


        public static UInt32 CalrenorVendorId
        {
            get { return CALRENOR_VENDOR_ID; }
        }

        public static UInt32 NomUaDescrMarker
        {
            get { return UA_DESCR_MARKER; }
        }

        /// <summary>
        /// An unknown chip gets a parameterless FlashMemMap rather than an exception, so callers
        /// can tell the lookup failed only by inspecting the returned map.
        /// </summary>
        public static FlashMemMap GetFlashMemMap(HwSpec.ChipId chipId)
        {            
            if (chipId == HwSpec.ChipId.MSP430F22xx)
            {
                return new FlashMemMap(MSP430F22xx_uaStartAddr,
                                        MSP430F22xx_uaSize,
                                        MSP430F22xx_fwStartAddr,
                                        MSP430F22xx_fwSize,
                                        MSP430F22xx_uaDescrAddr,
                                        MSP430F22xx_uaDescrSize,
                                        MSP430F22xx_fwDescrAddr,
                                        MSP430F22xx_fwDescrSize);
            }

            return new FlashMemMap(); // empty instance indicates unknown chipId

        }

        public static UInt32 NomFwDescrMarker
        {
            get { return FW_DESCR_MARKER; }
        }


        /** @brief Object index of device type object
         *
         */
        const int objIdx_devType = 0x1000;

        public static int ObjIdx_devType
        {
            get { return objIdx_devType; }
        }

        const int objIdx_idObj = 0x1018;

        public static int ObjIdx_idObj
        {
            get { return objIdx_idObj; }
        }

        const int objIdx_uaDescr = 0x2000;

        public static int ObjIdx_uaDescr
        {
            get { return objIdx_uaDescr; }
        }
        
        const int objIdx_fwDescr = 0x2010;

        public static int ObjIdx_fwDescr
        {
            get { return objIdx_fwDescr; }
        }

        /// <summary>
        /// The four hwInfo indices are consecutive, 0x2020 to 0x2023, in the same order as
        /// InfoFlashType 0 to 3. For example, ObjIdx_hwInfoA + (int)InfoFlashType.INFO_C equals
        /// 0x2022.
        /// </summary>
        const int objIdx_hwInfoA = 0x2020;

        public static int ObjIdx_hwInfoA
        {
            get { return objIdx_hwInfoA; }
        }

        const int objIdx_hwInfoB = 0x2021;

        public static int ObjIdx_hwInfoB
        {
            get { return objIdx_hwInfoB; }
        }

        const int objIdx_hwInfoC = 0x2022;

        public static int ObjIdx_hwInfoC
        {
            get { return objIdx_hwInfoC; }
        }

        const int objIdx_hwInfoD = 0x2023;

        public static int ObjIdx_hwInfoD
        {
            get { return objIdx_hwInfoD; }
        }

        const int objIdx_chipId = 0x2030;

        public static int ObjIdx_chipId
        {
            get { return objIdx_chipId; }
        }

        const int objIdx_initRdFwFlash = 0x3000;

        public static int ObjIdx_initRdFwFlash
        {
            get { return objIdx_initRdFwFlash; }
        }

        const int objIdx_readFwFlash = 0x3001;

        public static int ObjIdx_readFwFlash
        {
            get { return objIdx_readFwFlash; }
        }

        const int objIdx_eraseFwSegs = 0x3010;

        public static int ObjIdx_eraseFwSegs
        {
            get { return objIdx_eraseFwSegs; }
        }

        const int objIdx_initFwBuf = 0x3020;

        public static int ObjIdx_initFwBuf
        {
            get { return objIdx_initFwBuf; }
        }

        const int objIdx_readFwBufWrIdx = 0x3021;

        public static int ObjIdx_readFwBufWrIdx
        {
            get { return objIdx_readFwBufWrIdx; }
        }

        const int objIdx_fwBufEntry = 0x3028;

        public static int ObjIdx_fwBufEntry
        {
            get { return objIdx_fwBufEntry; }
        }

        const int objIdx_flashFwBuf = 0x3029;

        public static int ObjIdx_flashFwBuf
        {
            get { return objIdx_flashFwBuf; }
        }

        const int objIdx_restoreResetVec = 0x3030;

        public static int ObjIdx_restoreResetVec
        {
            get { return objIdx_restoreResetVec; }
        }

        const int objIdx_readStatus = 0x3040;

        public static int ObjIdx_readStatus
        {
            get { return objIdx_readStatus; }
        }

        const int objIdx_signFw = 0x3050;

        public static int ObjIdx_signFw
        {
            get { return objIdx_signFw; }
        }

        const int objIdx_resetDev = 0x3F00;

        public static int ObjIdx_resetDev
        {
            get { return objIdx_resetDev; }
        }

#region HwSpecific structures

        /// <summary>
        /// IsUpdateAgent checks only vendorId and productCode; revisionNr and serialNr are carried
        /// along but not tested anywhere in this class.
        /// </summary>
        public struct IdentityObject
        {
            public UInt32 vendorId;
            public UInt32 productCode;
            public UInt32 revisionNr;
            public UInt32 serialNr;
        }

        public enum InfoFlashType
        {
            INFO_A = 0,
            INFO_B = 1,
            INFO_C = 2,
            INFO_D = 3,
        }
        /// <summary>
        /// Holds one 64-byte info flash segment as a list that is created on first use and filled
        /// with zeros. Data therefore returns 64 entries even on a default-constructed struct.
        /// </summary>
        public struct InfoFlash
        {
            const int size = 64;     
            /// <summary>
            /// Null until the first Data or SetData call. Because InfoFlash is a struct, a copy
            /// taken before that call creates its own list, while copies taken afterwards share the
            /// same list object.
            /// </summary>
            List<byte> data;

            public List<byte> Data
            {
                get 
                {
                    CreateIfNull();
                    return data;  
                }
            }
            public int Size
            {
                get { return size; }
            }
            public bool SetData(byte data, int index)
            {
                // An index of 64 or more returns false and leaves the data unchanged.
                if (index >= size)
                {
                    return false;
                }

                CreateIfNull();
                this.data[index] = data;

                return true;
            }

            /// <summary>
            /// The list is filled with zeros up to size because capacity alone leaves Count at 0,
            /// which would make the indexer in SetData throw for every index.
            /// </summary>
            private void CreateIfNull()
            {
                if (data == null)
                {
                    data = new List<byte>(size);
                    for (int i = 0; i < size; i++)
                    {
                        data.Add(0x00);
                    }
                }
            }
        }

        /// <summary>
        /// All three checks must pass. A device with the right vendor id and product code but a
        /// different device type is still rejected.
        /// </summary>
        public static bool IsUpdateAgent(UInt32 devType, IdentityObject idObj)
        {
            if (devType != UA_DEVICE_TYPE)
            {
                return false;
            }
            
            if (idObj.vendorId != CALRENOR_VENDOR_ID)
            {
                return false;
            }

            if (idObj.productCode != UA_PRODUCT_CODE)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Field view of the 28-byte agent descriptor. Items reports its 13 fields: marker,
        /// descriptor version, agent version, flags and nine reserved words.
        /// </summary>
        public struct UpdateAgentDescriptor
        {
            public int Items
            {
                get { return 13; }
            }

            public UInt32 uaDescrMarker; //UInt32[2]
            public UInt16 uaDescrVers;
            public UInt16 uaVersion;
            public UInt16 uaFlags; //UInt16[3]
            public UInt16 reserved0;
            public UInt16 reserved1;
            public UInt16 reserved2;
            public UInt16 reserved3;
            public UInt16 reserved4;
            public UInt16 reserved5;
            public UInt16 reserved6;
            public UInt16 reserved7;
            public UInt16 reserved8;
                        
            /// <summary>
            /// Accepted ranges are descriptor version exactly 0x0001 and agent version 0x1000
            /// through 0x10FF inclusive.
            /// </summary>
            const UInt16 minUaDescrVers = 0x0001;
            const UInt16 maxUaDescrVers = 0x0001;
            const UInt16 minUaVersion = 0x1000;
            const UInt16 maxUaVersion = 0x10FF;

            /// <summary>
            /// Only the marker is checked here; version compatibility is decided separately by
            /// IsUaVersSupported.
            /// </summary>
            public bool IsUaDescrValid()
            {
                if (uaDescrMarker != UA_DESCR_MARKER)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Both bounds are inclusive, so agent versions 0x1000 and 0x10FF pass and 0x1100
            /// fails. The non-short-circuit | evaluates both comparisons but yields the same result
            /// as ||.
            /// </summary>
            public bool IsUaVersSupported()
            {
                if ((uaDescrVers < minUaDescrVers) | (uaDescrVers > maxUaDescrVers))
                {
                    return false;
                }

                if ((uaVersion < objIdx_devType) | (uaVersion > maxUaVersion))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Field view of the 30-byte firmware descriptor. Size adds 4+2+2+4+4+4+4*2+2 = 30, and
        /// Items reports its 11 fields.
        /// </summary>
        public struct FirmwareDescriptor
        {
            public int Size
            {
                get { return 30; }
            }
            public int Items
            {
                get { return 11; }
            }

            public UInt32 fwDescrMarker;
            public UInt16 fwDescrVers;
            public UInt16 fwVersion;
            public UInt32 fwStartAddr;
            public UInt32 vendorId;
            public UInt32 productCode;
            public UInt16 reserved0;
            public UInt16 reserved1;
            public UInt16 reserved2;
            public UInt16 reserved3;
            public UInt16 uaSignCrc;
                        
            /// <summary>
            /// All-ones values that stand for an unassigned productCode or uaSignCrc. This struct
            /// never compares against them itself.
            /// </summary>
            public UInt32 UnassignedProductCode
            {
                get { return 0xFFFFFFFF; }
            }
            public UInt16 UnassignedUaSignCrc
            {
                get { return 0xFFFF; }
            }
            

            /// <summary>
            /// Only descriptor version 0x0001 is accepted; unlike the agent descriptor, no range of
            /// versions is allowed.
            /// </summary>
            public bool IsCompatibleFwDescrVers()
            {
                if (fwDescrVers == 0x0001)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Decodes a 16-bit status word into eight named booleans; bit 0x0080 and every bit above
        /// 0x0100 are ignored. For example, 0x0105 sets UaDescrValid, FwDescrValid and StayInUagent
        /// and clears the other five.
        /// </summary>
        public struct UpdateAgentStatusFlags
        {
            const UInt16 uaDescrValidMask = 0x0001;
            const UInt16 uaParamsValidMask = 0x0002;
            const UInt16 fwDescrValidMask = 0x0004;
            const UInt16 fwParamsValidMask = 0x0008;
            const UInt16 resetVecValidMask = 0x0010;
            const UInt16 hwInfoValidMask = 0x0020;
            const UInt16 wdResetFlagMask = 0x0040;
            const UInt16 stayInUagentMask = 0x0100;

            bool uaDescrValid;
            bool uaParamsValid;
            bool fwDescrValid;
            bool fwParamsValid;
            bool resetVecValid;
            bool hwInfoValid;
            bool wdResetFlag;
            bool stayInUagent;


            /// <summary>
            /// Each branch assigns its field, so every field of the struct is definitely assigned
            /// before the constructor returns, as the language requires.
            /// </summary>
            public UpdateAgentStatusFlags(UInt16 flags)
            {

                // uaDescrValid
                if ((flags & uaDescrValidMask) == 0)
                {
                    uaDescrValid = false;
                }
                else
                {
                    uaDescrValid = true;
                }

                // uaParamsValid
                if ((flags & uaParamsValidMask) == 0)
                {
                    uaParamsValid = false;
                }
                else
                {
                    uaParamsValid = true;
                }

                // fwDescrValid
                if ((flags & fwDescrValidMask) == 0)
                {
                    fwDescrValid = false;
                }
                else
                {
                    fwDescrValid = true;
                }

                //fwParamsValid
                if ((flags & fwParamsValidMask) == 0)
                {
                    fwParamsValid = false;
                }
                else
                {
                    fwParamsValid = true;
                }

                // resetVecValid
                if ((flags & resetVecValidMask) == 0)
                {
                    resetVecValid = false;
                }
                else
                {
                    resetVecValid = true;
                }

                // hwInfoValid
                if ((flags & hwInfoValidMask) == 0)
                {
                    hwInfoValid = false;
                }
                else
                {
                    hwInfoValid = true;
                }

                // wdResetFlag
                if ((flags & wdResetFlagMask) == 0)
                {
                    wdResetFlag = false;
                }
                else
                {
                    wdResetFlag = true;
                }

                // stayInUagent
                if ((flags & stayInUagentMask) == 0)
                {
                    stayInUagent = false;
                }
                else
                {
                    stayInUagent = true;
                }

            }

            public bool UaDescrValid
            {
                get { return uaDescrValid; }
            }
            public bool UaParamsValid
            {
                get { return uaParamsValid; }
            }
            public bool FwDescrValid
            {
                get { return fwDescrValid; }
            }
            public bool FwParamsValid
            {
                get { return fwParamsValid; }
            }
            public bool ResetVecValid
            {
                get { return resetVecValid; }
            }
            public bool HwInfoValid
            {
                get { return hwInfoValid; }
            }
            public bool WdResetFlag
            {
                get { return wdResetFlag; }
            }
            public bool StayInUagent
            {
                get { return stayInUagent; }
            }
        }

        /// <summary>
        /// Builds the word returned by All from three option bits: stayInUagent 0x0001, useNodeId
        /// 0x0002 and useCanBaudrate 0x0004. For example, arguments (true, true, false, true) give
        /// 0x0005.
        /// </summary>
        public struct ResetDeviceFlags
        {
            const UInt16 stayInUagentMask = 0x0001;
            const UInt16 useNodeIdMask = 0x0002;
            const UInt16 useCanBaudrateMask = 0x0004;

            bool reset;
            bool stayInUagent;
            UInt16 all;

            public ResetDeviceFlags(bool reset, bool stayInUagent, bool useNodeId, bool useCanBaudrate)
            {
                all = 0;

                // When reset is false all options are dropped and All stays 0, whatever the other
                // arguments are.
                if (reset)
                {
                    this.reset = reset;
                    this.stayInUagent = stayInUagent;

                    if (stayInUagent)
                    {
                        all |= stayInUagentMask;
                    }

                    if (useNodeId)
                    {
                        all |= useNodeIdMask;
                    }

                    if (useCanBaudrate)
                    {
                        all |= useCanBaudrateMask;
                    }
                }
                else
                {
                    this.reset = false;
                    this.stayInUagent = false;
                }
            }

            public UInt16 All
            {
                get { return all; }
            }


        }
#endregion
    }
}
