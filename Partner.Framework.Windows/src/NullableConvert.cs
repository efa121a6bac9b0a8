using System;

namespace Partner.Framework.Windows
{
    /// <summary>
    /// Classe responsável por conversões implícitas e explícitas tratando valores Nulos evitando exceptions.
    /// </summary>
    public static class NullableConvert
    {
        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para uma string.
        /// </summary>
        /// <param name="value">valor</param>
        public static string ToString(object value)
        {
            string v = null;

            // Null, DBNull and values whose text is empty all give null, so an empty string from a
            // text field becomes null rather than "".
            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                v = value.ToString();
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor boleano.
        /// </summary>
        /// <param name="value">valor</param>
        public static bool? ToBoolean(object value)
        {
            bool? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                // Only null and empty input are guarded; text like "abc" still throws
                // FormatException from Convert.
                v = Convert.ToBoolean(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor Byte.
        /// </summary>
        /// <param name="value">valor</param>
        public static byte? ToByte(object value)
        {
            byte? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                // Values outside 0..255, such as 300, throw OverflowException; the empty check
                // does not cover range.
                v = Convert.ToByte(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor Char.
        /// </summary>
        /// <param name="value">valor</param>
        public static char? ToChar(object value)
        {
            char? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                // Convert.ToChar on a string needs exactly one character, so "ab" throws.
                v = Convert.ToChar(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor DateTime.
        /// </summary>
        /// <param name="value">valor</param>
        public static DateTime? ToDateTime(object value)
        {
            DateTime? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                // Strings are parsed with the current culture, so "01/02/2020" can mean January or
                // February depending on the machine.
                v = Convert.ToDateTime(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor Decimal.
        /// </summary>
        /// <param name="value">valor</param>
        public static decimal? ToDecimal(object value)
        {
            decimal? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                // Numeric text is parsed with the current culture's decimal separator, so "1,5"
                // can read as 1.5 or 15.
                v = Convert.ToDecimal(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor Double.
        /// </summary>
        /// <param name="value">valor</param>
        public static double? ToDouble(object value)
        {
            double? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                v = Convert.ToDouble(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor Int16.
        /// </summary>
        /// <param name="value">valor</param>
        public static short? ToInt16(object value)
        {
            short? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                v = Convert.ToInt16(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor Int32.
        /// </summary>
        /// <param name="value">valor</param>
        public static int? ToInt32(object value)
        {
            int? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                // A fractional number is rounded to the nearest even integer, so 2.5 gives 2 and
                // 3.5 gives 4.
                v = Convert.ToInt32(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor Int64.
        /// </summary>
        /// <param name="value">valor</param>
        public static long? ToInt64(object value)
        {
            long? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                v = Convert.ToInt64(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor SByte.
        /// </summary>
        /// <param name="value">valor</param>
        public static sbyte? ToSByte(object value)
        {
            sbyte? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                v = Convert.ToSByte(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor Single.
        /// </summary>
        /// <param name="value">valor</param>
        public static float? ToSingle(object value)
        {
            float? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                v = Convert.ToSingle(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor UInt16.
        /// </summary>
        /// <param name="value">valor</param>
        public static ushort? ToUInt16(object value)
        {
            ushort? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                v = Convert.ToUInt16(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor UInt32.
        /// </summary>
        /// <param name="value">valor</param>
        public static uint? ToUInt32(object value)
        {
            uint? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                v = Convert.ToUInt32(value);
            }

            return v;
        }

        /// <summary>
        /// Converte o valor passado (caso seja nulo ou vazio retorna nulo) para um valor UInt64.
        /// </summary>
        /// <param name="value">valor</param>
        public static ulong? ToUInt64(object value)
        {
            ulong? v = null;

            if (value != null && value != DBNull.Value && value.ToString().Length > 0)
            {
                // Negative values throw OverflowException for the unsigned conversions.
                v = Convert.ToUInt64(value);
            }

            return v;
        }
    }
}
