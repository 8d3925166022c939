/*
 * Extension helpers for enums: Localize finds a resource string keyed "EnumType_Value" and falls
 * back to the member name, and ToEnumType parses strings into enum members.
 */
using System;

namespace WellaNor.Web.Controls {
    public static class ControlUtility {
        public static string Localize(this Enum enumValue) {
            var value = enumValue.ToString();
            var enumName = enumValue.GetType().Name;
            return Resources.Enums.ResourceManager.GetString(String.Format("{0}_{1}", enumName, value)) ?? value;
        }

        public static T ToEnumType<T>(this string stringType) where T : struct {
            T result;
            // TryParse accepts numeric text such as "99" even when no member matches, and
            // IsDefined rejects that; such input, like null or empty text, returns the first entry
            // of Enum.GetValues.
            if (!String.IsNullOrEmpty(stringType) && Enum.TryParse(stringType, out result) && Enum.IsDefined(typeof(T), result))
                return result;

            return (T)Enum.GetValues(typeof(T)).GetValue(0);
        }
        public static string ToEnumString(this Enum enumValue) {
            return Enum.GetName(enumValue.GetType(), enumValue);
        }
    }
}
