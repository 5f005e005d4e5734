using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;

namespace Microsoft.Data.SqlClient
{
    /// <summary>
    /// Declaring the class in the SqlClient namespace makes these extensions visible wherever that
    /// namespace is already imported, with no extra using directive.
    /// </summary>
    public static class SqlExtensions
    {
        /// <summary>
        /// Ensures that every column in the data reader has a non-null value.
        /// Useful to debug queries that are returning null values.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="ignoreColumns"></param>
        /// <exception cref="InvalidDataException"></exception>
        public static void ErrorOnFirstNullableColumn(this SqlDataReader reader, IEnumerable<string> ignoreColumns = null)
        {
            // The ignore list is materialised once so a lazy sequence is not re-enumerated for
            // every column. The match uses default string equality, so names must have the same
            // case as the reader reports them.
            var ignore = ignoreColumns?.ToList();
            for (var i = 0; i < reader.FieldCount; i++)
            {
                var column = reader.GetName(i);
                if (ignore != null && ignore.Contains(column))
                {
                    continue;
                }
                // This stops at the first null column found and does not collect them all. It
                // checks only the row the reader is currently positioned on, so Read must have
                // returned true first.
                EnsureNotNullColumn(reader, column);
            }
        }

        /// <summary>
        /// Throws an exception if the specified column in the data reader is null.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <exception cref="InvalidDataException"></exception>
        public static void EnsureNotNullColumn(this SqlDataReader reader, string column)
        {
            // GetOrdinal throws if the result set has no column with this name, so a misspelt name
            // fails here instead of reading as null.
            var ordinal = reader.GetOrdinal(column);
            if (reader.IsDBNull(ordinal))
            {
                throw new InvalidDataException($"Column {column} is null.");
            }
        }

        /// <summary>
        /// Adds a parameter with a nullable string value to the SqlParameterCollection.
        /// If the value is null or empty, DBNull.Value is used.
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="parameterName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static SqlParameter AddWithNullableValue(this SqlParameterCollection collection, string parameterName, string value)
        {
            // Empty strings are stored as NULL just like null ones, so an empty value written here
            // reads back as null. The object overload below keeps an empty string as an empty
            // string, and a string passed through an object-typed variable binds to that overload.
            if (string.IsNullOrEmpty(value))
            {
                // A DBNull.Value parameter gives AddWithValue no type to infer, so the parameter
                // type is not derived from the string.
                return collection.AddWithValue(parameterName, DBNull.Value);
            }
            return collection.AddWithValue(parameterName, value);
        }

        /// <summary>
        /// Adds a parameter with a nullable value to the SqlParameterCollection.
        /// If the value is null, DBNull.Value is used.
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="parameterName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static SqlParameter AddWithNullableValue(this SqlParameterCollection collection, string parameterName, object value)
        {
            if (value == null)
            {
                return collection.AddWithValue(parameterName, DBNull.Value);
            }
            return collection.AddWithValue(parameterName, value);
        }

        /// <summary>
        /// Gets a nullable Int16 value from the data reader asynchronously.
        /// If the value is DBNull, returns null.
        /// If replaceZero is true, returns null if the value is 0.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="replaceZero"></param>
        /// <returns></returns>
        public static async Task<short?> GetNullableInt16Async(this SqlDataReader reader, string column, bool replaceZero = false)
        {
            var ordinal = reader.GetOrdinal(column);
            // The null check is awaited, but the value itself is read synchronously. The typed
            // getter does not convert, so the column must be a SQL smallint or an
            // InvalidCastException follows.
            if (!await reader.IsDBNullAsync(ordinal))
            {
                var value = reader.GetInt16(ordinal);
                // With replaceZero, 0 is treated as "not set", and both 0 and NULL return null.
                if (value == 0 && replaceZero)
                {
                    return null;
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Gets a nullable float value from the data reader asynchronously.
        /// If the value is DBNull, returns null.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static async Task<float?> GetNullableFloatAsync(this SqlDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            if (!await reader.IsDBNullAsync(ordinal))
            {
                // GetFloat expects a SQL real column; a float(53) column must be read with the
                // double reader instead.
                return reader.GetFloat(ordinal);
            }
            return null;
        }

        /// <summary>
        /// Gets a nullable double value from the data reader asynchronously.
        /// If the value is DBNull, returns null.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static async Task<double?> GetNullableDoubleAsync(this SqlDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            if (!await reader.IsDBNullAsync(ordinal))
            {
                return reader.GetDouble(ordinal);
            }
            return null;
        }

        /// <summary>
        /// Gets a nullable Int32 value from the data reader asynchronously.
        /// If the value is DBNull, returns null.
        /// If replaceZero is true, returns null if the value is 0.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="replaceZero"></param>
        /// <returns></returns>
        public static async Task<int?> GetNullableInt32Async(this SqlDataReader reader, string column, bool replaceZero = false)
        {
            var ordinal = reader.GetOrdinal(column);
            if (!await reader.IsDBNullAsync(ordinal))
            {
                // The column must be a SQL int; a smallint or bigint column is not widened or
                // narrowed here.
                var value = reader.GetInt32(ordinal);
                if (value == 0 && replaceZero)
                {
                    return null;
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Gets a nullable boolean value from the data reader asynchronously.
        /// If the value is DBNull, returns null.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static async Task<bool?> GetNullableBooleanAsync(this SqlDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            if (!await reader.IsDBNullAsync(ordinal))
            {
                return reader.GetBoolean(ordinal);
            }
            return null;
        }

        /// <summary>
        /// Gets a nullable decimal value from the data reader asynchronously.
        /// If the value is DBNull, returns null.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static async Task<decimal?> GetNullableDecimalAsync(this SqlDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            if (!await reader.IsDBNullAsync(ordinal))
            {
                // Reading a decimal whose precision exceeds what System.Decimal holds throws
                // instead of rounding.
                return reader.GetDecimal(ordinal);
            }
            return null;
        }

        /// <summary>
        /// Gets a nullable DateTime value from the data reader asynchronously.
        /// If the value is DBNull, returns the specified default value.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static async Task<DateTime> GetNullableDateTimeOrDefaultAsync(this SqlDataReader reader, string column, DateTime defaultValue)
        {
            // The OrDefault variants call the nullable readers without replaceZero, so a stored 0
            // comes back as 0 and only DBNull yields the default.
            return await GetNullableDateTimeAsync(reader, column) ?? defaultValue;
        }

        /// <summary>
        /// Gets a nullable Int16 value from the data reader asynchronously.
        /// If the value is DBNull, returns the specified default value.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static async Task<short> GetNullableInt16OrDefaultAsync(this SqlDataReader reader, string column, short defaultValue)
        {
            // A smallint column is required; with defaultValue 5, a NULL cell gives 5 and a stored
            // 0 gives 0.
            return await GetNullableInt16Async(reader, column) ?? defaultValue;
        }

        /// <summary>
        /// Gets a nullable Int32 value from the data reader asynchronously.
        /// If the value is DBNull, returns the specified default value.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static async Task<int> GetNullableInt32OrDefaultAsync(this SqlDataReader reader, string column, int defaultValue = 0)
        {
            return await GetNullableInt32Async(reader, column) ?? defaultValue;
        }

        /// <summary>
        /// Gets a nullable float value from the data reader asynchronously.
        /// If the value is DBNull, returns the specified default value.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static async Task<float> GetNullableFloatOrDefaultAsync(this SqlDataReader reader, string column, float defaultValue = 0)
        {
            return await GetNullableFloatAsync(reader, column) ?? defaultValue;
        }

        /// <summary>
        /// Gets a nullable decimal value from the data reader asynchronously.
        /// If the value is DBNull, returns the specified default value.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static async Task<decimal> GetNullableDecimalOrDefaultAsync(this SqlDataReader reader, string column, decimal defaultValue = 0)
        {
            return await GetNullableDecimalAsync(reader, column) ?? defaultValue;
        }

        /// <summary>
        /// Gets a nullable string value from the data reader asynchronously.
        /// If the value is DBNull, returns the specified default value.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static async Task<string> GetNullableStringOrDefaultAsync(this SqlDataReader reader, string column, string defaultValue)
        {
            // Only DBNull falls back to the default; an empty string stored in the column is
            // returned as it is.
            return await GetNullableStringAsync(reader, column) ?? defaultValue;
        }

        /// <summary>
        /// Gets a nullable Guid value from the data reader asynchronously.
        /// If the value is DBNull, returns null.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static async Task<Guid?> GetNullableGuidAsync(this SqlDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            if (!await reader.IsDBNullAsync(ordinal))
            {
                return reader.GetGuid(ordinal);
            }
            return null;
        }

        /// <summary>
        /// Gets a nullable string value from the data reader asynchronously.
        /// If the value is DBNull, returns null.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static async Task<string> GetNullableStringAsync(this SqlDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            if (!await reader.IsDBNullAsync(ordinal))
            {
                return reader.GetString(ordinal);
            }
            return null;
        }

        /// <summary>
        /// Gets a nullable DateTime value from the data reader asynchronously.
        /// If the value is DBNull, returns null.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static async Task<DateTime?> GetNullableDateTimeAsync(this SqlDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            if (!await reader.IsDBNullAsync(ordinal))
            {
                // The value is returned with the Kind the provider assigns, and no time-zone
                // conversion is applied here.
                return reader.GetDateTime(ordinal);
            }
            return null;
        }

        /// <summary>
        /// Gets a nullable int value from the data reader and converts it to a boolean.
        /// If the value is 1, returns true; otherwise, returns false.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static bool GetIntAsBoolean(this SqlDataReader reader, string column)
        {
            try
            {
                var ordinal = reader.GetOrdinal(column);
                // Only exactly 1 maps to true; 0, 2 and -1 all give false. A NULL cell throws
                // rather than giving false, and the column must hold an int, not a bit or tinyint.
                return reader.GetInt32(ordinal) == 1;
            }
            catch (Exception e)
            {
                // Every failure, including an unknown column name or a NULL cell, surfaces as
                // InvalidCastException naming the column. The original exception stays in
                // InnerException.
                throw new InvalidCastException($"Error reading column {column}", e);
            }
        }

        /// <summary>
        /// Gets a boolean value from the data reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static bool GetBoolean(this SqlDataReader reader, string column)
        {
            try
            {
                var ordinal = reader.GetOrdinal(column);
                // This resolves to the reader's own GetBoolean(int) because the ordinal is an int,
                // so the extension does not call itself. The same holds for the other typed
                // getters below.
                return reader.GetBoolean(ordinal);
            }
            catch (Exception e)
            {
                throw new InvalidCastException($"Error reading column {column}", e);
            }
        }

        /// <summary>
        /// Gets a float value from the data reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static float GetFloat(this SqlDataReader reader, string column)
        {
            try
            {
                var ordinal = reader.GetOrdinal(column);
                return reader.GetFloat(ordinal);
            }
            catch (Exception e)
            {
                throw new InvalidCastException($"Error reading column {column}", e);
            }
        }

        /// <summary>
        /// Gets a decimal value from the data reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static decimal GetDecimal(this SqlDataReader reader, string column)
        {
            try
            {
                var ordinal = reader.GetOrdinal(column);
                return reader.GetDecimal(ordinal);
            }
            catch (Exception e)
            {
                throw new InvalidCastException($"Error reading column {column}", e);
            }
        }

        /// <summary>
        /// Gets an Int16 value from the data reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static short GetInt16(this SqlDataReader reader, string column)
        {
            try
            {
                var ordinal = reader.GetOrdinal(column);
                return reader.GetInt16(ordinal);
            }
            catch (Exception e)
            {
                throw new InvalidCastException($"Error reading column {column}", e);
            }
        }

        /// <summary>
        /// Gets an Int32 value from the data reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static int GetInt32(this SqlDataReader reader, string column)
        {
            try
            {
                var ordinal = reader.GetOrdinal(column);
                return reader.GetInt32(ordinal);
            }
            catch (Exception e)
            {
                throw new InvalidCastException($"Error reading column {column}", e);
            }
        }

        /// <summary>
        /// Gets a Guid value from the data reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static Guid GetGuid(this SqlDataReader reader, string column)
        {
            try
            {
                var ordinal = reader.GetOrdinal(column);
                return reader.GetGuid(ordinal);
            }
            catch (Exception e)
            {
                throw new InvalidCastException($"Error reading column {column}", e);
            }
        }

        /// <summary>
        /// Gets a string value from the data reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static string GetString(this SqlDataReader reader, string column)
        {
            try
            {
                var ordinal = reader.GetOrdinal(column);
                return reader.GetString(ordinal);
            }
            catch (Exception e)
            {
                throw new InvalidCastException($"Error reading column {column}", e);
            }
        }

        /// <summary>
        /// Gets a DateTime value from the data reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static DateTime GetDateTime(this SqlDataReader reader, string column)
        {
            try
            {
                var ordinal = reader.GetOrdinal(column);
                return reader.GetDateTime(ordinal);
            }
            catch (Exception e)
            {
                throw new InvalidCastException($"Error reading column {column}", e);
            }
        }
    }
}
