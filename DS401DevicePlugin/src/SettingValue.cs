/*
 * Holds a named setting value with an integer tag, so that a list of these can be sorted by tag
 * through IComparable.
 */
using System;

namespace DS401DevicePlugin
{
    public class SettingValue : IComparable
    {
        private string name;
        private object value;
        private int tag;

        public SettingValue(String name, object value, int tag)
        {
            this.name = name;
            this.value = value;
            this.tag = tag;
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                this.name = value;
            }
        }

        public object Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        public int Tag
        {
            get
            {
                return tag;
            }
            set
            {
                this.tag = value;
            }
        }

        /// <summary>
        /// Orders by Tag ascending: comparing tag 3 with tag 5 returns -1, and equal tags return 0.
        /// As an explicit implementation it is reached only through IComparable, as List.Sort uses
        /// it. An argument that is not a SettingValue fails the cast.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            SettingValue setting_value = (SettingValue)obj;

            if (this.Tag > setting_value.Tag)
                return 1;
            if (this.Tag < setting_value.Tag)
                return -1;

            return 0;
        }
    }
}
