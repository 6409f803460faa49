/*
 * Extension methods that read typed values out of a Dictionary<string, object> holding parsed
 * data, plus helpers that parse strings to numbers. Each dictionary getter returns its default
 * when the dictionary is null or the key is missing. Scalar getters format the stored object with
 * ToString and parse that text again, so boxed numbers of another width and numeric strings both
 * work. Array getters accept only certain runtime array types; most copy the outer array, and the
 * long, float and double variants convert element types. Failures go to Debug.LogError, but most
 * getters treat an empty string value like an absent one and return the default without logging.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BravoRix.Tools;

public static class JsonParseUtil
{
    private static int[] emptyIntArray = new int[0];

    /// <summary>
    /// Parses a string to int, giving defaultValue for null, empty or unparseable text; for example
    /// "42" gives 42, while "4.2", "abc" and "99999999999" (too large for int) all give
    /// defaultValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int TryGetInt(this string str, int defaultValue = 0)
    {
        int index = defaultValue;
        if (!string.IsNullOrEmpty(str))
        {
            // int.TryParse writes 0 to its out value when it fails, so the default has to be
            // restored here; it cannot be kept from the assignment above.
            if (!int.TryParse(str, out index))
            {
                index = defaultValue;
            }
        }
        return index;
    }

    /// <summary>
    /// Missing key or null dict returns false. A null value under a present key also returns false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool TryGetBool(this Dictionary<string, object> dict, string key)
    {
        bool result = false;
        if (dict != null && dict.ContainsKey(key))
        {
            object value = dict[key];
            // Any non-null value is formatted and parsed again, so a boxed true becomes "True",
            // which bool.TryParse accepts regardless of case; text such as "1" or "yes" fails,
            // leaves result false because TryParse writes false on failure, and is logged.
            if (value != null && !bool.TryParse(value.ToString(), out result))
            {
                Debug.LogError("GetBoolErr key=" + key + "result=" + result.ToString());
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the stored string[] itself rather than a copy, unlike TryGetStringArr, so a caller's
    /// changes show through the dictionary; it takes no default, and a null dictionary or missing
    /// key gives null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string[] TryGetStringArray(this Dictionary<string, object> dict, string key)
    {
        string[] result = null;
        if (dict != null)
        {
            if (dict.ContainsKey(key))
            {
                // A value of another type is logged and the result is null.
                if (!(dict[key] is string[]))
                {
                    Debug.LogError("不是一个string[] key=" + key + "result=" + result);
                }
                // A stored null also fails the is test above, so it is logged as well and comes
                // back as null.
                result = dict[key] as string[];
            }
        }
        return result;
    }

    /// <summary>
    /// Worked cases: a boxed long 7 formats as "7" and gives 7; a boxed long 3000000000 overflows
    /// int, so defaultValue is returned and the failure is logged; the string "" returns
    /// defaultValue without a log.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int TryGetInt(this Dictionary<string, object> dict, string key, int defaultValue = 0)
    {
        int result = defaultValue;
        if (dict != null)
        {
            if (dict.ContainsKey(key))
            {
                var value = dict[key];
                // Converting through ToString lets boxed numbers of any type and numeric strings
                // both parse; a double such as 3.5 formats as "3.5" and fails, so it falls back to
                // the default. A null value also falls back to the default.
                if (value == null || !int.TryParse(value.ToString(), out result))
                {
                    result = defaultValue;
                    // An empty string counts as a missing value and returns the default without a
                    // log, while any other unparseable value falls through to the log; the same
                    // check recurs in the getters below.
                    if (value is string)
                    {
                        if (string.IsNullOrEmpty(value.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetIntErr key=" + key + "result=" + result);
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the stored object only when the is test matches T, with no conversion; a boxed int
    /// read with T = long fails and gives default(T), and so does a stored null, since null never
    /// satisfies is.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static T TryGet<T>(this Dictionary<string, object> dict, string key)
    {
        if (dict != null && dict.ContainsKey(key))
        {
            var data = dict[key];
            if (data is T)
            {
                // For value types this is an unboxing that the is test above has already shown
                // will succeed.
                return (T)data;
            }
            else
            {
                Type type = typeof(T);
                // A mismatch, including a stored null, is logged with the simple name of T; a
                // missing key returns default(T) without a log.
                Debug.LogError(type.Name + " GetError kY=" + key);
            }
        }
        return default(T);
    }

    /// <summary>
    /// Same flow as the dictionary TryGetInt but parsed as uint: "-1" or a boxed -1 fails and gives
    /// defaultValue with a log, while 4000000000 fits and is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static uint TryGetUint(this Dictionary<string, object> dict, string key, uint defaultValue = 0)
    {
        uint result = defaultValue;
        if (dict != null)
        {
            if (dict.ContainsKey(key))
            {
                var value = dict[key];
                if (value == null || !uint.TryParse(value.ToString(), out result))
                {
                    result = defaultValue;
                    if (value is string)
                    {
                        if (string.IsNullOrEmpty(value.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetUintErr");
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Parsed as byte, so only 0 to 255 succeed; a stored 256 or -1 gives defaultValue and a log
    /// entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static byte TryGetByte(this Dictionary<string, object> dict, string key, byte defaultValue = 0)
    {
        byte result = defaultValue;
        if (dict != null)
        {
            if (dict.ContainsKey(key))
            {
                var value = dict[key];
                if (value == null || !byte.TryParse(value.ToString(), out result))
                {
                    result = defaultValue;
                    if (value is string)
                    {
                        if (string.IsNullOrEmpty(value.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetByteErr");
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Parsed as short, range -32768 to 32767; a stored 40000 gives defaultValue and a log entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static short TryGetShort(this Dictionary<string, object> dict, string key, short defaultValue = 0)
    {
        short result = defaultValue;
        if (dict != null)
        {
            if (dict.ContainsKey(key))
            {
                var value = dict[key];
                if (value == null || !short.TryParse(value.ToString(), out result))
                {
                    result = defaultValue;
                    if (value is string)
                    {
                        if (string.IsNullOrEmpty(value.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetShortErr");
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Both ToString and float.TryParse use the current culture, so a boxed double such as 2.5
    /// comes back as 2.5f, and a boxed 0.1 becomes the nearest float.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float TryGetFloat(this Dictionary<string, object> dict, string key, float defaultValue = 0f)
    {
        float result = defaultValue;
        if (dict != null)
        {
            if (dict.ContainsKey(key))
            {
                var value = dict[key];
                // A null value is logged here under its own message and keeps the default.
                if (value != null)
                {
                    if (!float.TryParse(value.ToString(), out result))
                    {
                        result = defaultValue;
                        if (value is string)
                        {
                            if (string.IsNullOrEmpty(value.ToString()))
                            {
                                return result;
                            }
                        }
                        Debug.LogError("GetFloatErr");
                    }
                }
                else
                {
                    Debug.LogError("没有这个Value");
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Same flow as the dictionary TryGetInt but parsed as double, so "3.5" gives 3.5 and a boxed
    /// int 3 gives 3.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double TryGetDouble(this Dictionary<string, object> dict, string key, double defaultValue = 0)
    {
        double result = defaultValue;
        if (dict != null)
        {
            if (dict.ContainsKey(key))
            {
                var value = dict[key];
                if (value == null || !double.TryParse(value.ToString(), out result))
                {
                    result = defaultValue;
                    if (value is string)
                    {
                        if (string.IsNullOrEmpty(value.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetFloatErr");
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Parsed as long, so a value too large for TryGetInt, such as 3000000000, is returned intact
    /// here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static long TryGetLong(this Dictionary<string, object> dict, string key, long defaultValue = 0)
    {
        long result = defaultValue;
        if (dict != null)
        {
            if (dict.ContainsKey(key))
            {
                var value = dict[key];
                if (value == null || !long.TryParse(value.ToString(), out result))
                {
                    result = defaultValue;
                    if (value is string)
                    {
                        if (string.IsNullOrEmpty(value.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetLongErr");
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Any non-null value is formatted with ToString, so a boxed 5 gives "5" and a boxed bool gives
    /// "True"; a missing key returns defaultValue without a log, and a stored null returns it after
    /// a log.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string TryGetString(this Dictionary<string, object> dict, string key, string defaultValue = "")
    {
        string data = defaultValue;
        object value = null;
        if (dict != null && dict.TryGetValue(key, out value))
        {
            if (value != null)
            {
                data = value.ToString();
            }
            else
            {
                Debug.LogError("GetStringErr 值为空");
            }
        }
        return data;
    }

    /// <summary>
    /// Returns the stored object unchanged; for a missing key TryGetValue sets data to null, so
    /// null comes back without a log, while a stored null comes back after a log.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object TryGetObject(this Dictionary<string, object> dict, string key)
    {
        object data = null;
        if (dict != null && dict.TryGetValue(key, out data))
        {
            if (data == null)
            {
                Debug.LogError("GetString值为空");
            }
        }
        return data;
    }

    /// <summary>
    /// Accepts only an object[] value and returns a new array holding the same elements, so the
    /// caller can replace entries without changing the dictionary's array, though the element
    /// objects stay shared.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object[] TryGetObjectArr(this Dictionary<string, object> dict, string key, object[] defaultValue = null)
    {
        object[] result = defaultValue;
        object obj = null;
        // The Count test only short-circuits, since an empty dictionary would miss the key anyway;
        // getters below that omit it behave the same.
        if (dict != null && dict.Count > 0 && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                var oldArr = obj as object[];
                if (oldArr != null)
                {
                    // An element-by-element copy into a new array of the same length is shallow;
                    // an empty stored object[] gives a new empty array, not defaultValue.
                    result = new object[oldArr.Length];
                    for (int i = 0; i < oldArr.Length; i++)
                    {
                        result[i] = oldArr[i];
                    }
                }
                else
                {
                    if (obj is string)
                    {
                        if (string.IsNullOrEmpty(obj.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetObjectArrErr " + obj.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }

        }
        return result;
    }

    /// <summary>
    /// Copying form of TryGetStringArray: returns a new string[] with the same entries, or
    /// defaultValue when the key is missing or the value is null, an empty string or not a
    /// string[].
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string[] TryGetStringArr(this Dictionary<string, object> dict, string key, string[] defaultValue = null)
    {
        string[] result = defaultValue;
        object obj = null;
        if (dict != null && dict.Count > 0 && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                var oldArr = obj as string[];
                if (oldArr != null)
                {
                    result = new string[oldArr.Length];
                    for (int i = 0; i < oldArr.Length; i++)
                    {
                        result[i] = oldArr[i];
                    }
                }
                else
                {
                    if (obj is string)
                    {
                        if (string.IsNullOrEmpty(obj.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetObjectArrErr " + obj.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }
        }
        return result;
    }

    /// <summary>
    /// Only an int[] value is accepted; double[], object[] and other values are logged and give
    /// defaultValue, and the returned copy can be changed without touching the stored array.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int[] TryGetIntArr(this Dictionary<string, object> dict, string key, int[] defaultValue = null)
    {
        int[] result = defaultValue;
        object obj = null;
        if (dict != null && dict.Count > 0 && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                var arr = obj as int[];
                if (arr != null)
                {
                    result = new int[arr.Length];
                    for (int i = 0; i < arr.Length; i++)
                    {
                        result[i] = arr[i];
                    }
                }
                else
                {
                    if (obj is string)
                    {
                        if (string.IsNullOrEmpty(obj.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetObjectArrErr " + obj.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null key=" + key);
            }
        }
        return result;
    }

    /// <summary>
    /// Only an int[] value is accepted, and each element is widened to long; for example a stored
    /// {1, -2} becomes long[] {1, -2}.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static long[] TryGetLongArr(this Dictionary<string, object> dict, string key, long[] defaultValue = null)
    {
        long[] result = defaultValue;
        object obj = null;
        if (dict != null && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                int[] arr = obj as int[];
                if (arr != null)
                {
                    result = new long[arr.Length];
                    for (int i = 0; i < arr.Length; i++)
                    {
                        result[i] = arr[i];
                    }
                }
                else
                {
                    if (obj is string)
                    {
                        if (string.IsNullOrEmpty(obj.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetObjectArrErr " + obj.ToString());
                }


            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }

        }
        return result;
    }

    /// <summary>
    /// Accepts int[], which converts to float exactly for magnitudes up to 16777216, and double[],
    /// which is narrowed by a cast; any other value gives defaultValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float[] TryGetFloatArr(this Dictionary<string, object> dict, string key, float[] defaultValue = null)
    {
        float[] result = defaultValue;
        object obj = null;
        if (dict != null && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                var arr = obj as int[];
                var doubleArr = obj as double[];
                if (arr != null)
                {
                    result = new float[arr.Length];
                    for (int i = 0; i < arr.Length; i++)
                    {
                        result[i] = arr[i];
                    }
                }
                else if (doubleArr != null)
                {
                    result = new float[doubleArr.Length];
                    for (int i = 0; i < doubleArr.Length; i++)
                    {
                        // The explicit cast rounds each double to the nearest float, so 0.1
                        // becomes 0.100000001490116…f.
                        result[i] = (float)doubleArr[i];
                    }
                }
                else
                {
                    if (obj is string)
                    {
                        if (string.IsNullOrEmpty(obj.ToString()))
                        {
                            return result;
                        }
                    }

                    // For an object[] value the elements are joined through StringUtils.FormatMore
                    // only to build the log message; the array itself is not converted and
                    // defaultValue is returned.
                    var str = "";
                    var objArr = obj as object[];
                    if (objArr != null && objArr.Length > 0)
                    {
                        for (int i = 0; i < objArr.Length; i++)
                        {
                            str = StringUtils.FormatMore(str, objArr[i], " ");
                        }
                        str = StringUtils.FormatMore(str, "");
                    }
                    Debug.LogError("GetFloatArrErr " + str.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }
        }
        return result;
    }

    /// <summary>
    /// Always copies into a new double[], even when the stored value is already double[], so the
    /// array the dictionary holds is not handed to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] TryGetDoubleArr(this Dictionary<string, object> dict, string key, double[] defaultValue = null)
    {
        double[] result = defaultValue;
        object obj = null;
        if (dict != null && dict.Count > 0 && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                // Both double[] and int[] are accepted, as in TryGetFloatArr, since the reader
                // yields int[] for a list of whole numbers.
                var arr = obj as double[] ?? (obj is int[] ints ? Array.ConvertAll(ints, i => (double)i) : null);
                if (arr != null)
                {
                    result = new double[arr.Length];
                    for (int i = 0; i < arr.Length; i++)
                    {
                        result[i] = arr[i];
                    }
                }
                else
                {
                    if (obj is string)
                    {
                        if (string.IsNullOrEmpty(obj.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetObjectArrErr " + obj.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }

        }
        return result;
    }

    /// <summary>
    /// Accepts only a jagged int[][] and copies the outer array; the rows are the same array
    /// objects as in the dictionary, so writing result[i][j] changes the stored data.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int[][] TryGetIntDyadicArr(this Dictionary<string, object> dict, string key, int[][] defaultValue = null)
    {
        int[][] result = defaultValue;
        object obj = null;
        if (dict != null && dict.Count > 0 && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                var jarry = obj as int[][];
                if (jarry != null)
                {
                    result = new int[jarry.Length][];
                    for (int i = 0; i < jarry.Length; i++)
                    {
                        result[i] = jarry[i];
                    }
                }
                else
                {
                    if (obj is string)
                    {
                        if (string.IsNullOrEmpty(obj.ToString()))
                        {
                            return result;
                        }
                    }
                    Debug.LogError("GetObjectArrErr " + obj.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }
        }
        return result;
    }

    /// <summary>
    /// Same shallow copy as TryGetIntDyadicArr, for string[][]; the rows stay shared with the
    /// stored value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string[][] TryGetStringDyadicArr(this Dictionary<string, object> dict, string key, string[][] defaultValue = null)
    {
        string[][] result = defaultValue;
        object obj = null;
        if (dict != null && dict.Count > 0 && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                var jarry = obj as string[][];
                if (jarry != null)
                {
                    result = new string[jarry.Length][];
                    for (int i = 0; i < jarry.Length; i++)
                    {
                        result[i] = jarry[i];
                    }
                }
                else
                {
                    if (obj is string && string.IsNullOrEmpty(obj.ToString()))
                        return result;
                    Debug.LogError("GetObjectArrErr " + obj.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }

        }
        return result;
    }

    /// <summary>
    /// Expects the outer value as object[] and turns each row, int[] or double[], into a new
    /// float[], so unlike the other jagged getters no row is shared with the dictionary.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float[][] TryGetFloatDyadicArr(this Dictionary<string, object> dict, string key, float[][] defaultValue = null)
    {
        float[][] result = defaultValue;
        object obj = null;
        if (dict != null && dict.Count > 0 && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                var jarry = obj as object[];
                if (jarry != null)
                {
                    result = new float[jarry.Length][];
                    for (int i = 0; i < jarry.Length; i++)
                    {
                        var arr = jarry[i] as int[];
                        var doubleArr = jarry[i] as double[];
                        if (arr != null)
                        {
                            result[i] = new float[arr.Length];
                            for (int j = 0; j < arr.Length; j++)
                            {
                                // The int to float conversion is implicit; values above 16777216
                                // in magnitude may round to a nearby float.
                                result[i][j] = arr[j];
                            }
                        }
                        else if (doubleArr != null)
                        {
                            result[i] = new float[doubleArr.Length];
                            for (int j = 0; j < doubleArr.Length; j++)
                            {
                                result[i][j] = (float)doubleArr[j];
                            }
                        }
                        else
                        {
                            // An empty-string row returns at once with the array built so far, so
                            // later rows stay null; for example rows [1,2], "", [3] give {{1,2},
                            // null, null}.
                            if (jarry[i] is string)
                            {
                                if (string.IsNullOrEmpty(jarry[i].ToString()))
                                {
                                    return result;
                                }
                            }

                            // Any other row, including a null one, leaves result[i] null and the
                            // loop goes on; the log text is built from the whole outer array, not
                            // just the failing row.
                            var str = "";
                            var objArr = obj as object[];
                            if (objArr != null && objArr.Length > 0)
                            {
                                for (int j = 0; j < objArr.Length; j++)
                                {
                                    str = StringUtils.FormatMore(str, objArr[j], " ");
                                }
                                str = StringUtils.FormatMore(str, "");
                            }
                            Debug.LogError("GetFloatArrErr " + str.ToString());
                        }
                    }
                }
                else
                {
                    // A value that is not object[] and whose text is empty is skipped without a
                    // log; anything else is logged with its key, and defaultValue is returned
                    // either way.
                    if (!string.IsNullOrEmpty(obj.ToString()))
                        Debug.LogError("错误 key=" + key + "  是  " + obj.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }
        }
        return result;
    }

    /// <summary>
    /// Shallow copy of a stored double[][]; int[] rows are not converted here, so only an exact
    /// double[][] succeeds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[][] TryGetDoubleDyadicArr(this Dictionary<string, object> dict, string key, double[][] defaultValue = null)
    {
        double[][] result = defaultValue;
        object obj = null;
        if (dict != null && dict.Count > 0 && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                var jarry = obj as double[][];
                if (jarry != null)
                {
                    result = new double[jarry.Length][];
                    for (int i = 0; i < jarry.Length; i++)
                    {
                        result[i] = jarry[i];
                    }
                }
                else
                {
                    if (obj is string && string.IsNullOrEmpty(obj.ToString()))
                        return result;
                    Debug.LogError("GetObjectArrErr " + obj.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }

        }
        return result;
    }

    /// <summary>
    /// Shallow copy of a stored long[][]; any other shape, such as object[], is logged and
    /// defaultValue is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static long[][] TryGetLongDyadicArr(this Dictionary<string, object> dict, string key, long[][] defaultValue = null)
    {
        long[][] result = defaultValue;
        object obj = null;
        if (dict != null && dict.Count > 0 && dict.TryGetValue(key, out obj))
        {
            if (obj != null)
            {
                var jarry = obj as long[][];
                if (jarry != null)
                {
                    result = new long[jarry.Length][];
                    for (int i = 0; i < jarry.Length; i++)
                    {
                        result[i] = jarry[i];
                    }
                }
                else
                {
                    if (obj is string && string.IsNullOrEmpty(obj.ToString()))
                        return result;
                    Debug.LogError("GetObjectArrErr " + obj.ToString());
                }
            }
            else
            {
                Debug.LogError("对应key的值为Null");
            }
        }
        return result;
    }

    /// <summary>
    /// Unlike TryGetInt(string) there is no empty check, but int.TryParse returns false for null or
    /// empty text, so both give defaultValue alike.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int IntTryParse(this string str, int defaultValue = 0)
    {
        int index = 0;
        if (!int.TryParse(str, out index))
        {
            index = defaultValue;
        }
        return index;
    }
    /// <summary>
    /// Same as IntTryParse over long; "3000000000" succeeds here although it overflows int.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static long LongTryParse(this string str, long defaultValue = 0)
    {
        long index = 0;
        if (!long.TryParse(str, out index))
        {
            index = defaultValue;
        }
        return index;
    }


    /// <summary>
    /// Same as IntTryParse over short, so "40000" is out of range and returns defaultValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static short ShortTryParse(this string str, short defaultValue = 0)
    {
        short index = 0;
        if (!short.TryParse(str, out index))
        {
            index = defaultValue;
        }
        return index;
    }

    /// <summary>
    /// float.TryParse follows the current thread culture, so whether "1.5" or "1,5" parses depends
    /// on that culture; failure writes 0, hence the reset.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float FloatTryParse(this string str, float defaultValue = 0)
    {
        float index = 0;
        if (!float.TryParse(str, out index))
        {
            index = defaultValue;
        }
        return index;
    }


}
