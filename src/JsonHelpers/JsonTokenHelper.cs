/*
 * Converts Json.NET tokens into CLR values. Every converter first passes its token through
 * AsToken, which maps a missing token, a JSON null or an undefined token to null, so absence is
 * handled in one place. Scalar converters come in pairs: the non-nullable form throws
 * JsonSerializationException when the value is absent, and the nullable form returns null. The
 * array helpers take a TokenReader delegate that converts one element, and ToObject passes itself
 * as that reader so nested arrays are converted recursively.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JsonHelpers
{
    internal static class JsonTokenHelper
    {
        /// <summary>
        /// Returns null both when the property is missing and when it holds JSON null, so callers
        /// cannot tell the two apart.
        /// </summary>
        public static T GetProperty<T>(JObject obj, string name) where T : JToken
        {
            JToken token;

            if (obj.TryGetValue(name, out token)) return AsToken<T>(token);

            return default(T);
        }

        /// <summary>
        /// The double cast through object lets a generic T be cast at run time; a token of another
        /// kind, such as a JArray requested as JValue, throws InvalidCastException rather than
        /// returning null.
        /// </summary>
        private static T AsToken<T>(JToken token) where T : JToken
        {
            if (token == null) return default(T);
            if (token.Type == JTokenType.Null) return default(T);
            if (token.Type == JTokenType.Undefined) return default(T);

            return (T) (object) token;
        }

        public static String ToStringValue(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) return null;

            // The direct cast only succeeds for string values; a JSON number here throws
            // InvalidCastException instead of being formatted.
            return (String) value.Value;
        }

        public static Boolean ToBoolean(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) throw new JsonSerializationException();

            return Convert.ToBoolean(value.Value);
        }

        public static Boolean? ToNullableBoolean(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) return null;

            return Convert.ToBoolean(value.Value);
        }

        public static Int32 ToInt(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) throw new JsonSerializationException();

            // The unbox requires the JValue to hold a boxed Int64, as the parser produces for
            // integers of that size; Convert.ToInt32 then throws OverflowException outside Int32
            // range, e.g. for 3000000000.
            return Convert.ToInt32((Int64) value.Value);
        }

        public static Int32? ToNullableInt(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) return null;

            return Convert.ToInt32((Int64) value.Value);
        }

        public static Int64 ToLong(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) throw new JsonSerializationException();

            return Convert.ToInt64(value.Value);
        }

        public static Int64? ToNullableLong(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) return null;

            return Convert.ToInt64(value.Value);
        }

        public static Double ToDouble(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) throw new JsonSerializationException();

            return Convert.ToDouble(value.Value);
        }

        public static Double? ToNullableDouble(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) return null;

            return Convert.ToDouble(value.Value);
        }

        public static DateTime ToDateTime(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) throw new JsonSerializationException();

            return Convert.ToDateTime(value.Value);
        }

        public static DateTime? ToNullableDateTime(JToken token)
        {
            JValue value = AsToken<JValue>(token);
            if (value == null) return null;

            return Convert.ToDateTime(value.Value);
        }

        public static Object ToObject(JToken token)
        {
            JToken inner = AsToken<JToken>(token);
            if (inner == null) return null;

            // Objects stay as JObject, arrays become object[] by recursing through ToArray, and
            // primitives are unwrapped; e.g. [1,"a",null] gives object[]{1L, "a", null}, the null
            // coming from AsToken.
            if (inner.Type == JTokenType.Object) return inner;
            if (inner.Type == JTokenType.Array)
                return ToArray<Object>(inner, ToObject);

            JValue value = inner as JValue;
            if (value != null) return value.Value;

            return inner;
        }

        public static T ToConstructedObject<T>(JToken token) where T : class
        {
            JObject obj = AsToken<JObject>(token);
            if (obj == null) return null;


            // The token is handed to T's constructor, so T needs a constructor accepting a
            // JObject; otherwise Activator throws MissingMethodException.
            return (T) Activator.CreateInstance(typeof(T), token);
        }

        public static T[] ToArray<T>(JToken token, TokenReader<T> reader)
        {
            JArray array = AsToken<JArray>(token);
            if (array == null) return null;

            T[] result = new T[array.Count];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = reader(array[i]);
            }

            return result;
        }

        public static Dictionary<String, T> ToDictionary<T>(JToken token)
        {
            JObject obj = AsToken<JObject>(token);
            if (obj == null) return null;

            Dictionary<String, T> result = new Dictionary<String, T>();

            return result;
        }

        public static Array ToTypedArray<K>(JArray array, TokenReader<K> reader, Type arrayType)
        {
            if (array == null) return null;

            Type elementType = arrayType.GetElementType();
            Array result = Array.CreateInstance(elementType, array.Count);
            for (int i = 0; i < result.Length; i++)
            {
                // Jagged arrays are built by recursion: for int[][] the element type is int[], so
                // each inner JArray becomes an int[] and only innermost elements go through the
                // reader; a null inner token leaves a null slot.
                if (elementType.IsArray)
                {
                    result.SetValue(ToTypedArray(AsToken<JArray>(array[i]), reader, elementType), i);
                }
                else
                {
                    // SetValue throws InvalidCastException if the reader's result cannot be stored
                    // as the element type.
                    result.SetValue(reader(array[i]), i);
                }
            }

            return result;
        }

        public delegate T TokenReader<T>(JToken token);
    }
}
