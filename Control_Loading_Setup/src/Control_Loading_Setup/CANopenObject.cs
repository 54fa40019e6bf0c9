/*
 * Holds the index, subindex and byte size that address one object in a CANopen object dictionary.
 * EliteEEPROMOperations uses Size to decide how many bytes and EEPROM words a value takes.
 */
using System;
using System.Windows.Forms;


namespace Control_Loading_Setup
{
    public class CANopenObject: ICloneable
    {
        private int index, subindex, size;

        /// <summary>
        /// The default and two-argument constructors leave Size at 0. SetObjectInEEPROM treats that
        /// size as nothing to write on its mapped paths.
        /// </summary>
        public CANopenObject()
        {
            this.Index = 0;
            this.Subindex = 0;
            this.size = 0;
        }

        public CANopenObject(int index, int subindex, int size)
        {
            this.Index = index;
            this.Subindex = subindex;
            this.Size = size;
        }

        public CANopenObject(int index, int subindex)
        {
            this.Index = index;
            this.Subindex = subindex;
            this.size = 0;
        }

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }

        public int Subindex
        {
            get
            {
                return subindex;
            }
            set
            {
                subindex = value;
            }
        }

        public int Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        /// <summary>
        /// Returns a new object with the same three values, so changing the clone leaves this one
        /// as it was.
        /// </summary>
        public object Clone()
        {
            return new CANopenObject(index, subindex, size);
        }
    }
}
