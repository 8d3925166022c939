using System;

namespace WellaNor.Common.Utils
{
    public static class EnumUtils
    {
        /// <summary>
        /// The member of T with the given number, e.g. a type ID read from the database. Throws
        /// ArgumentOutOfRangeException when T has no member with that number.
        /// </summary>
        public static T NumToEnum<T>(long value) where T : struct
        {
            object member = Enum.ToObject(typeof(T), value);
            if (Convert.ToInt64(member) != value || !Enum.IsDefined(typeof(T), member))
            {
                throw new ArgumentOutOfRangeException("value", value, string.Format("{0} has no member with the value {1}.", typeof(T).Name, value));
            }

            return (T)member;
        }
    }
}
