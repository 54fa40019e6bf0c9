/*
 * Describes object dictionary entries read from EDS files: three enums for the object code, data
 * type and access, and CanOpenObject for one entry, which nests its sub-entries in Subobjects. The
 * two static searches work in two steps: SearchObject finds an entry by index in a top-level
 * array, and SearchSubobject then looks among that entry's Subobjects by subindex.
 */
using System;

namespace VelbeFen.CanPlugin
{
    /// <summary>CiA 306 object codes, as the EDS files give them.</summary>
    public enum CanOpenObjectTypes
    {
        NULL = 0,
        DOMAIN = 2,
        DEFTYPE = 5,
        DEFSTRUCT = 6,
        VAR = 7,
        ARRAY = 8,
        RECORD = 9
    }

    /// <summary>CiA 301 data type numbers, as the EDS files give them.</summary>
    public enum CanOpenStandardDataTypes
    {
        BOOLEAN = 0x01,
        INTEGER8 = 0x02,
        INTEGER16 = 0x03,
        INTEGER32 = 0x04,
        UNSIGNED8 = 0x05,
        UNSIGNED16 = 0x06,
        UNSIGNED32 = 0x07,
        REAL32 = 0x08,
        VISIBLE_STRING = 0x09,
        OCTET_STRING = 0x0A,
        UNICODE_STRING = 0x0B,
        TIME_OF_DAY = 0x0C,
        TIME_DIFFERENCE = 0x0D,
        DOMAIN = 0x0F,
        INTEGER24 = 0x10,
        REAL64 = 0x11,
        INTEGER40 = 0x12,
        INTEGER48 = 0x13,
        INTEGER56 = 0x14,
        INTEGER64 = 0x15,
        UNSIGNED24 = 0x16,
        UNSIGNED40 = 0x18,
        UNSIGNED48 = 0x19,
        UNSIGNED56 = 0x1A,
        UNSIGNED64 = 0x1B
    }

    /// <summary>
    /// No explicit values are given, so ReadWrite through Const are 0 to 3 in declared order.
    /// </summary>
    public enum CanOpenAccessType
    {
        ReadWrite,
        WriteOnly,
        ReadOnly,
        Const
    }

    /// <summary>
    /// One entry of a device's object dictionary, as the EDS file describes it; an object with
    /// sub-entries holds them in Subobjects.
    /// </summary>
    public class CanOpenObject : ICloneable
    {
        public int Index { get; set; }
        public int Subindex { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DefaultValue { get; set; }
        public string StrValue { get; set; }
        public bool HasSubobjects { get; set; }
        public bool IsSubobject { get; set; }
        public bool PdoMapping { get; set; }
        public bool HasLimits { get; set; }
        public CanOpenObject[] Subobjects { get; set; }
        public CanOpenObjectTypes ObjectType { get; set; }
        public CanOpenStandardDataTypes DataType { get; set; }
        public CanOpenAccessType AccessType { get; set; }
        public uint HighLimit { get; set; }
        public uint LowLimit { get; set; }

        public object Clone()
        {
            // The copy is shallow: the clone shares the same Subobjects array and its entries, so
            // a subobject changed through the clone also changes in the original.
            return MemberwiseClone();
        }

        public static CanOpenObject SearchObject(int index, CanOpenObject[] objects)
        {
            // A null array is treated as empty and null entries are skipped. Only Index is
            // compared, so the first entry with that index is returned whatever its Subindex, and
            // Array.Find gives null when none matches.
            return Array.Find(objects ?? new CanOpenObject[0], o => o != null && o.Index == index);
        }

        public static CanOpenObject SearchSubobject(int index, int subIndex, CanOpenObject[] objects)
        {
            CanOpenObject parent = SearchObject(index, objects);
            // Returns null when the index is not found or the entry has no Subobjects array; the
            // HasSubobjects flag is not consulted.
            if (parent == null || parent.Subobjects == null)
            {
                return null;
            }
            // For example, SearchSubobject(0x1018, 2, objs) first finds the 0x1018 entry and then
            // the entry among its Subobjects whose Subindex is 2.
            return Array.Find(parent.Subobjects, o => o != null && o.Subindex == subIndex);
        }
    }
}
