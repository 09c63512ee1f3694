/*
 * Turns enum types into lists and dictionaries for binding, pairing each value with display text.
 * Every builder gets that text from GetDescriptionResource, which tries a Description attribute
 * first, then a resource key looked up through the enum type's resource class, then the member
 * name. Builders keep members either by the presence of a DescriptionResourceKeyAttribute or by an
 * include or exclude list of boxed values. Some builders also add an "All" entry whose text
 * depends on AppBaseEntity.RightToLeft. EnumerationValue is the display/value pair that the list
 * builders return.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using Data.VO.Resources;
using Data;
using System.Text;

namespace WinControls
{
    public static class EnumHelper
    {
        /// <summary>
        /// Looks the value up by its ToString name, so a combined flags value such as "A, B" or an
        /// undefined value such as "5" matches no member and comes back as that string. A matched
        /// member gives its Description text, or else its own name.
        /// </summary>
        public static string GetDescription(Enum en)
        {
            MemberInfo[] memberInfo = en.GetType().GetMember(en.ToString());

            if (memberInfo != null && memberInfo.Length > 0)
            {
                object[] attrs = memberInfo[0].GetCustomAttributes(
                    typeof(DescriptionAttribute), false);

                if (attrs != null && attrs.Length > 0)
                {
                    return ((DescriptionAttribute)attrs[0]).Description;
                }
                return memberInfo[0].Name;
            }
            else
            {
                return en.ToString();
            }
        }


        /// <summary>
        /// Wraps the arguments in an ArrayList used as an include filter on T's values. Calling it
        /// with no items lists every value of T.
        /// </summary>
        public static List<EnumerationValue> ToBindingList<T>(params T[] items)
        {
            ArrayList arrayList = new ArrayList(items);

            return ToBindingList(typeof(T), arrayList);
        }

        /// <summary>
        /// Same wrapping as above, but the items become an exclude list for ToBindingList_Except.
        /// </summary>
        public static List<EnumerationValue> ToBindingList_Except<T>(bool ShowUnselectedItem, params T[] items)
        {
            ArrayList arrayList = new ArrayList(items);

            return ToBindingList_Except(typeof(T), arrayList, ShowUnselectedItem);
        }

        /// <summary>
        /// Copies the caller's list first, so the filter does not keep a reference to it.
        /// </summary>
        public static List<EnumerationValue> ToBindingList<T>(ArrayList items)
        {
            ArrayList arrayList = new ArrayList(items);

            return ToBindingList(typeof(T), arrayList);
        }

        /// <summary>
        /// Keeps only public members of t that carry a DescriptionResourceKeyAttribute, so members
        /// without a resource key are left out. Each kept name is parsed back to its enum value.
        /// </summary>
        public static List<EnumerationValue> ToBindingList(Type t, bool ShowUnselectedItem)
        {
            List<EnumerationValue> results = new List<EnumerationValue>();

            foreach (MemberInfo mInfo in t.GetMembers())
            {
                if (mInfo.GetCustomAttributes(typeof(DescriptionResourceKeyAttribute), true).Length > 0)
                {
                    var enumValue = Enum.Parse(t, mInfo.Name);

                    string description = GetDescriptionResource(enumValue as Enum);

                    results.Add(new EnumerationValue(description, enumValue));
                }
            }
            // The "All" entry goes in only if at least one member was kept.
            AddShowUnselectedItem(ref results, ShowUnselectedItem);
            return results;
        }

        /// <summary>
        /// Inserts the entry at index 0, with the string "All" as its value instead of an enum
        /// value, so code that reads ValueMember must allow for a string.
        /// </summary>
        private static void AddShowUnselectedItem(ref List<EnumerationValue> results, bool ShowUnselectedItem)
        {
            if ((results.Count > 0) & ShowUnselectedItem)
            {
                if (ShowUnselectedItem)
                {
                    if (AppBaseEntity.RightToLeft)
                    {
                        string TextLanguag = "الكل";
                        // The Arabic literal is encoded to UTF-8, converted to ISO-8859-6 bytes
                        // and decoded again, and the result is used as the display text.
                        byte[] ArabicByteUtf8 = Encoding.UTF8.GetBytes(TextLanguag);
                        byte[] ArabicByteIso = Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding("ISO-8859-6"), ArabicByteUtf8);
                        string TextArabic = Encoding.GetEncoding("ISO-8859-6").GetString(ArabicByteIso);
                        results.Insert(0, new EnumerationValue(TextArabic, "All"));
                    }
                    else
                    {
                        results.Insert(0, new EnumerationValue("All", "All"));
                    }
                }
            }
        }

        /// <summary>
        /// Keys are the values converted with Convert.ToInt32. Two keyed members with the same
        /// value make Add throw ArgumentException, and a value outside the int range throws
        /// OverflowException.
        /// </summary>
        public static Dictionary<int, string> ToBindingList_Dictionary(Type enumType, bool ShowUnselectedItem)
        {
            Dictionary<int, string> results = new Dictionary<int, string>();

            foreach (MemberInfo mInfo in enumType.GetMembers())
            {
                if (mInfo.GetCustomAttributes(typeof(DescriptionResourceKeyAttribute), true).Length > 0)
                {
                    var enumValue = Enum.Parse(enumType, mInfo.Name);

                    string description = GetDescriptionResource(enumValue as Enum);

                    results.Add(Convert.ToInt32(enumValue), description);
                }
            }

            return results;
        }

        /// <summary>
        /// Keys are the boxed enum values themselves; boxed enums compare by value, so two members
        /// sharing a value make Add throw.
        /// </summary>
        public static Dictionary<object, string> ToBindingList_Grid(Type enumType, bool ShowUnselectedItem)
        {
            Dictionary<object, string> results = new Dictionary<object, string>();

            foreach (MemberInfo mInfo in enumType.GetMembers())
            {
                if (mInfo.GetCustomAttributes(typeof(DescriptionResourceKeyAttribute), true).Length > 0)
                {
                    var enumValue = Enum.Parse(enumType, mInfo.Name);

                    string description = GetDescriptionResource(enumValue as Enum);

                    results.Add(enumValue, description);
                }
            }

            return results;
        }


        /// <summary>
        /// Walks every name, so aliases are visited separately and a second name with the same
        /// value throws on Add. Contains compares with Equals, so l must hold values of type t; a
        /// plain int 1 does not match.
        /// </summary>
        public static Dictionary<int, string> ToEnumItems_Dictionary(Type t, ArrayList l, bool ShowUnselectedItem)
        {
            Dictionary<int, string> results = new Dictionary<int, string>();
            foreach (string s in Enum.GetNames(t))
            {
                var enumValue = Enum.Parse(t, s);
                if (l.Count == 0 || l.Contains(enumValue))
                {
                    string description = GetDescriptionResource(Enum.Parse(t, s) as Enum);
                    results.Add(Convert.ToInt32(enumValue), description);
                }
            }
            // The "All" key starts at the count of entries already added: with three kept members it
            // is 3. If an enum value already uses that key, the next unused key is taken.
            if (ShowUnselectedItem)
            {
                int allKey = results.Count;
                while (results.ContainsKey(allKey))
                {
                    allKey++;
                }
                // In right-to-left mode the Arabic literal itself is added as the text; otherwise
                // the text is "All".
                if (AppBaseEntity.RightToLeft)
                {
                    string TextLanguag = "الكل";
                    byte[] ArabicByteUtf8 = Encoding.UTF8.GetBytes(TextLanguag);
                    byte[] ArabicByteIso = Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding("ISO-8859-6"), ArabicByteUtf8);
                    string TextArabic = Encoding.GetEncoding("ISO-8859-6").GetString(ArabicByteIso);
                    results.Add(allKey, TextLanguag);
                }
                else
                {
                    results.Add(allKey, "All");
                }
            }
            return results;
        }


        /// <summary>
        /// Returns only display texts, in GetMembers order, without the values behind them.
        /// </summary>
        public static List<String> EnumToList(Type t, bool ShowUnselectedItem)
        {
            List<string> results = new List<string>();

            foreach (MemberInfo mInfo in t.GetMembers())
            {
                if (mInfo.GetCustomAttributes(typeof(DescriptionResourceKeyAttribute), true).Length > 0)
                {                    
                    string description = GetDescriptionResource(Enum.Parse(t, mInfo.Name) as Enum);
                    results.Add(description);
                }
            }
            if (results.Count > 0 && ShowUnselectedItem)
            {
                // The front entry is the English "All" whatever the RightToLeft setting.
                results.Insert(0, "All");
            }
            return results;
        }

        /// <summary>
        /// Returns "" for null. For any other value, a Description attribute wins over a resource
        /// key. Combined or undefined values find no field and return ToString.
        /// </summary>
        public static string GetDescriptionResource(this Enum en)
        {
            if (en == null)
            {
                return "";
            }
            FieldInfo objFieldInfo = en.GetType().GetField(en.ToString());

            if (objFieldInfo != null)
            {
                var attribDescription = objFieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
                var attribResourceKey = objFieldInfo.GetCustomAttributes(typeof(DescriptionResourceKeyAttribute), false) as DescriptionResourceKeyAttribute[];
                // Read with inherit true, so the resource class can come from the enum's
                // attributes.
                var attribResourceType = en.GetType().GetCustomAttributes(typeof(DescriptionResourceClassAttribute), true) as DescriptionResourceClassAttribute[];

                if (attribDescription.Length > 0)
                {
                    return attribDescription[0].Description;
                }
                else if (attribResourceKey.Length > 0)
                {
                    // The enum type must carry a DescriptionResourceClassAttribute, or indexing
                    // the empty array throws. The "as string" cast turns any non-string result
                    // into null.
                    return Reflector2.GetStaticData(attribResourceType[0].Type, attribResourceKey[0].DescriptionKey) as string;
                }
                return objFieldInfo.Name;
            }
            else
            {
                return en.ToString();
            }
        }

        /// <summary>
        /// Values come in Enum.GetValues order, which is by value, not by declaration order. An
        /// empty l keeps every value. No "All" entry is added here.
        /// </summary>
        public static List<EnumerationValue> ToBindingList(Type t, ArrayList l)
        {
            List<EnumerationValue> results = new List<EnumerationValue>();

            // An alias (a second name of a value) is listed once, under its value.
            foreach (object enumValue in Enum.GetValues(t).Cast<object>().Distinct())
            {
                if (l.Count == 0 || l.Contains(enumValue))
                {
                    string description = GetDescriptionResource(enumValue as Enum);

                    results.Add(new EnumerationValue(description, enumValue));
                }

            }
            return results;
        }

        /// <summary>
        /// Display/value pair exposed through read-only DisplayMember and ValueMember properties.
        /// The parameterless constructor leaves both null.
        /// </summary>
        public class EnumerationValue
        {
            string _displayText;
            object _value;

            public EnumerationValue()
            {

            }

            public EnumerationValue(string displayText, object value)
            {
                _displayText = displayText;
                _value = value;
            }

            public String DisplayMember
            {
                get { return _displayText; }
            }

            public Object ValueMember
            {
                get { return _value; }
            }
        }

        /// <summary>
        /// Inverse of the include filter: it keeps values not in arrayList. Because it walks names,
        /// each alias gets its own entry carrying the same value. Unlike the include overload, the
        /// list must hold values of the enum type to take effect.
        /// </summary>
        public static List<EnumerationValue> ToBindingList_Except(Type orginalEnum, ArrayList arrayList, bool ShowUnselectedItem = false)
        {
            List<EnumerationValue> results = new List<EnumerationValue>();

            foreach (string s in Enum.GetNames(orginalEnum))
            {
                var enumValue = Enum.Parse(orginalEnum, s);
                if (arrayList.Count == 0 || !arrayList.Contains(enumValue))
                {
                    string description = GetDescriptionResource(enumValue as Enum);
                    results.Add(new EnumerationValue(description, enumValue));
                }
            }
            AddShowUnselectedItem(ref results, ShowUnselectedItem);
            return results;
        }
    }
}
