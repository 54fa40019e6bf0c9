using System;
using VelbeFen.CanPlugin;

namespace DS401DevicePlugin
{
    /** 
     * Liefert Informationen zu den Objekten des Objektverzeichnisses.
     **/
    public class ObjectProfileHandler
    {
        /// <summary>
        /// Stays null when the constructor gets null. objectExists and subObjectExists then throw
        /// NullReferenceException.
        /// </summary>
        private CanOpenObject[] objects;
        private bool found;


        /**
         * Konstruktor.
         **/
        public ObjectProfileHandler(CanOpenObject[] objects)
        {
            if (objects != null)
            {
                this.objects = objects;
            }
            this.found = false;
        }

        /// <summary>
        /// True only if the last lookup matched. It is needed because "" and 0 are also valid
        /// results.
        /// </summary>
        public bool Found
        {
            get { return this.found;  }
            set { this.found = value; }
        }

        /**
         * Gibt den Namen des Hauptindex; wird der Index nicht gefunden, ist der Rückagbewert eine leere Zeichenkette.
         **/
        public string getObjectName(int index)
        {
            // Reset first so a miss leaves the flag false.
            this.resetFoundFlag();

            CanOpenObject obj = this.getObject(index);
            if (obj != null)
            {
                this.found = true;
                return obj.Name;
            }
            return "";
        }

        /**
         * Gibt den Namen des Subindex; wird der Index nicht gefunden, ist der Rückagbewert eine leere Zeichenkette.
         **/
        public string getSubobjectName(int index, int subindex)
        {
            this.resetFoundFlag();

            CanOpenObject obj = this.getSubobject(index, subindex);
            if (obj != null)
            {
                this.found = true;
                return obj.Name;
            }
            return "";
        }

        /**
         * Gibt den Defaultwert des Hauptindex; wird der Index nicht gefunden, ist der Rückagbewert 0.
         **/
        public UInt32 getObjectDefaultValue(int index)
        {
            this.resetFoundFlag();

            CanOpenObject obj = this.getObject(index);
            if (obj != null)
            {
                this.found = true;
                // Found is already true here. Convert.ToUInt32 throws for a negative or
                // out-of-range default value, and the flag stays set.
                return Convert.ToUInt32(obj.DefaultValue);
            }
            return 0;
        }

        /**
         * Gibt den Defaultwert des Subindex; wird der Index nicht gefunden, ist der Rückagbewert 0.
         **/
        public UInt32 getSubobjectDefaultValue(int index, int subindex)
        {
            this.resetFoundFlag();

            CanOpenObject obj = this.getSubobject(index, subindex);
            if (obj != null)
            {
                this.found = true;
                return Convert.ToUInt32(obj.DefaultValue);
            }
            return 0;
        }

        /**
         * Gibt den unteren Grenzwert des Hauptindex; wird der Index nicht gefunden, ist der Rückagbewert 0.
         **/
        public Int32 getObjectLowLimit(int index)
        {
            this.resetFoundFlag();

            CanOpenObject obj = this.getObject(index);
            if (obj != null)
            {
                this.found = true;
                return (Int32)obj.LowLimit;
            }
            return 0;
        }

        /**
         * Gibt den unteren Grenzwert des Subindex.
         **/
        public Int32 getSubobjectLowLimit(int index, int subindex)
        {
            this.resetFoundFlag();

            CanOpenObject obj = this.getSubobject(index, subindex);
            if (obj != null)
            {
                this.found = true;
                return (Int32)obj.LowLimit;
            }
            return 0;
        }

        /**
         * Gibt den oberen Grenzwert des Hauptindex; wird der Index nicht gefunden, ist der Rückagbewert 0.
         **/
        public Int32 getObjectHighLimit(int index)
        {
            this.resetFoundFlag();

            CanOpenObject obj = this.getObject(index);
            if (obj != null)
            {
                this.found = true;
                return (Int32)obj.HighLimit;
            }
            return 0;
        }

        /**
         * Gibt den oberen Grenzwert des Subindex.
         **/
        public Int32 getSubobjectHighLimit(int index, int subindex)
        {
            this.resetFoundFlag();

            CanOpenObject obj = this.getSubobject(index, subindex);
            if (obj != null)
            {
                this.found = true;
                return (Int32)obj.HighLimit;
            }
            return 0;
        }

        /// <summary>
        /// Callers treat a null result as not found.
        /// </summary>
        public CanOpenObject getObject(int index)
        {
            return CanOpenObject.SearchObject(index, this.objects);
        }

        /// <summary>
        /// Subindex 0 is treated as the main object, so getSubobject(i, 0) returns the same as
        /// getObject(i).
        /// </summary>
        public CanOpenObject getSubobject(int index, int subindex)
        {
            if (subindex != 0)
                return CanOpenObject.SearchSubobject(index, subindex, this.objects);
            else
                return CanOpenObject.SearchObject(index, this.objects);
        }

        /// <summary>
        /// A linear scan over main indices only, and subobjects are not examined.
        /// </summary>
        public bool objectExists(int index)
        {
            for (int i = 0; i < this.objects.Length; i++)
            {
                if (this.objects[i].Index == index)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only entries with HasSubobjects are searched. Every entry with a matching index is
        /// checked, not just the first.
        /// </summary>
        public bool subObjectExists(int index, int subindex)
        {
            if (subindex != 0)
            {
                for (int i = 0; i < this.objects.Length; i++)
                {
                    if (this.objects[i].Index == index && this.objects[i].HasSubobjects)
                    {
                        for (int j = 0; j < this.objects[i].Subobjects.Length; j++)
                        {
                            if (this.objects[i].Subobjects[j].Subindex == subindex)
                                return true;
                        }
                    }
                }
                return false;
            }
            else
                return this.objectExists(index);
        }

        /**
         * Reset Found-Status des ObjektProfileHandler
         **/
        private void resetFoundFlag()
        {
            this.found = false;
        }
    }
}
