/*
 * Plain holder for one object-dictionary entry: its index, subindex, a length and the raw bytes,
 * each exposed as a read-write property with no checks.
 */
using System;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen;
using VelbeFen.Communication;

namespace DS401DevicePlugin
{
    internal class CanObject {
        private int index;
        private int subindex;
        private int length;
        private byte[] data;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public int Subindex
        {
            get { return subindex; }
            set { subindex = value; }
        }

        public int Length
        {
            get { return length; }
            set { length = value; }
        }

        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        public CanObject()
        {
        }


         /// <summary>
         /// Assigns through the properties; Length is stored as given and is never compared with
         /// Data's length, and Data keeps the caller's array reference.
         /// </summary>
         public CanObject(int index, int subindex, int length, byte[] data){
            Index = index;
             Subindex = subindex;
             Length = length;
             Data = data;
         }
    }
}
