/*
 * Converts between data forms: it maps DataTable rows into typed objects by matching column names
 * to property names through reflection, renders byte arrays as spaced hex text, and decodes hex
 * text into strings under one or more named encodings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace Tool
{
    public static class ConvertHelper
    {
        /// <summary>
        /// Builds one new T per row, in row order; only writable properties whose name matches a
        /// column are set, and all other properties keep their constructor defaults.
        /// </summary>
        public static List<T> convertToList<T>(this DataTable dt) where T : new()
        {
            List<T> list = new List<T>();

            string columnName = string.Empty;

            foreach (DataRow dr in dt.Rows)
            {
                T model = new T();
                // The property list is fetched again for every row, though it depends only on T.
                PropertyInfo[] proInfos = model.GetType().GetProperties();

                foreach (PropertyInfo proInfo in proInfos)
                {
                    columnName = proInfo.Name;

                    if (dt.Columns.Contains(columnName))
                    {
                        if (!proInfo.CanWrite)
                        {
                            continue;
                        }
                        object value = dr[columnName];

                        // Database nulls are skipped, so the property stays at its default value.
                        if (value == DBNull.Value)
                        {
                            continue;
                        }

                        if (proInfo.PropertyType.Equals(typeof(string)))
                        {
                            value = value.ToString();
                        }

                        else if (proInfo.PropertyType.Equals(typeof(int)))
                        {
                            // Blank text maps to 0, so an int column holding an empty string
                            // yields 0 instead of a FormatException from Convert.ToInt32.
                            if (string.IsNullOrWhiteSpace(value.ToString()))
                            {
                                value = 0;
                            }
                            else
                            {
                                value = Convert.ToInt32(value);
                            }
                        }

                        else if (proInfo.PropertyType.Equals(typeof(decimal)))
                        {
                            value = Convert.ToDecimal(value);
                        }

                        else if (proInfo.PropertyType.Equals(typeof(DateTime)))
                        {
                            value = Convert.ToDateTime(value);
                        }

                        else if (proInfo.PropertyType.Equals(typeof(double)))
                        {
                            value = Convert.ToDouble(value);
                        }

                        else if (proInfo.PropertyType.Equals(typeof(bool)))
                        {
                            value = Convert.ToBoolean(value);
                        }

                        // Property types not handled above get the column value unconverted, so it
                        // must already be assignable to the property type or SetValue throws.
                        proInfo.SetValue(model, value, null);
                    }
                }

                list.Add(model);
            }

            return list;
        }
        /// <summary>
        /// Renders each byte as two uppercase hex digits followed by a space, e.g. {0x4A, 0x05}
        /// gives "4A 05 " with a trailing space; an empty array gives an empty string.
        /// </summary>
        public static string ByteToString(byte[] InBytes)
        {

            string StringOut = "";

            foreach (byte InByte in InBytes)
            {

                StringOut = StringOut + String.Format("{0:X2} ", InByte);

            }

            return StringOut;

        }
        /// <summary>
        /// Strips commas, newlines, backslashes and spaces, parses the remaining digits pairwise
        /// into bytes, then decodes those same bytes once per encoding name, returning the strings
        /// in charset order.
        /// </summary>
        public static string[] UnHex(string hex, params string[] charset)
        {
            if (hex == null)
                throw new ArgumentNullException("hex");
            hex = hex.Replace(",", "");
            hex = hex.Replace("\n", "");
            hex = hex.Replace("\\", "");
            hex = hex.Replace(" ", "");
            if (hex.Length % 2 != 0)
            {
                // The lone last digit becomes a byte of its own: "4A4" gives 4A 04.
                hex = hex.Insert(hex.Length - 1, "0");
            }
            // 需要将 hex 转换成 byte 数组。 
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                try
                {
                    // 每两个字符是一个 byte。 
                    bytes[i] = byte.Parse(hex.Substring(i * 2, 2),
                    System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    // Rethrow an exception with custom message. 
                    throw new ArgumentException("hex is not a valid hex number!", "hex");
                }
            }
            // With no encoding names the result is an empty array, but the hex is still parsed and
            // validated first.
            string[] chars = new string[charset.Length];
            for (int j = 0; j < charset.Length; j++)
            {
                // GetEncoding throws for an unknown name, which ends the whole call with no
                // partial results.
                System.Text.Encoding chs = System.Text.Encoding.GetEncoding(charset[j]);
                chars[j] = chs.GetString(bytes);
            }
            return chars;
        }
    }
}
