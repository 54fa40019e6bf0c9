/*
 * Reads the DescriptionAttribute text of an enum member by reflection; a type that is not an enum
 * throws ArgumentException.
 */
using System;
using System.ComponentModel;

namespace CANopenCommanderPlugin.Control
{
    internal static class EnumHelper
    {
        public static string GetDescription<T>(T value) where T : struct
        {
            Type type = typeof(T);
            if (!type.IsEnum) throw new ArgumentException("Type must be an enum");
            // Undefined values, including combined flags, return null, as does a member without
            // exactly one Description.
            if (!Enum.IsDefined(type, value))
                return null;
            string name = Enum.GetName(type, value);
            System.Reflection.MemberInfo[] members = type.GetMember(name);
            if (members.Length != 1) return null;
            object[] attributes = members[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length == 1
                ? ((DescriptionAttribute)attributes[0]).Description : null;
        }
    }
}
