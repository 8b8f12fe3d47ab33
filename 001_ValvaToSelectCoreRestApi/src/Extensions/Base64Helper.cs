/*
 * Converts strings and byte arrays to and from URL-safe Base64, in which '+' and '/' become '-'
 * and '_' and the '=' padding may be dropped. Strings pass through UTF-8 on both sides. The safe
 * decoder reverses the character swap, restores the padding, and hands off to the plain decoder
 * built on Convert.
 */
using System;
using System.Text;

namespace ValvaTo.Select.Core.RestApi.Extensions
{
    /// <summary>
    ///     字符串和字符数组扩展方法
    /// </summary>
    public static class Base64Helper
    {
        /// <summary>
        ///     返回一个字节数组的Base64串，符合url传输
        /// </summary>
        public static string ToBase64Safe(this string @this, bool stripPadding = false)
        {
            var bytes = Encoding.UTF8.GetBytes(@this);
            return bytes.ToBase64Safe(stripPadding);
        }

        /// <summary>
        ///     返回一个字节数组的Base64串，符合url传输
        /// </summary>
        public static string ToBase64Safe(this byte[] @this, bool stripPadding = false)
        {
            var base64String = @this.ToBase64String()
                .Replace('+', '-')
                .Replace('/', '_');
            if (!stripPadding) return base64String;
            // Dropping padding removes up to two '=' characters; Base64SafeToByteArray restores
            // them from the length.
            return base64String.TrimEnd('=');
        }

        /// <summary>
        ///     由Base64串返回原字符串
        /// </summary>
        public static string FromBase64Safe(this string @this)
        {
            var bytes = @this.Base64SafeToByteArray();
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        ///     由Base64串返回原的字符数组
        /// </summary>
        public static byte[] Base64SafeToByteArray(this string base64Url)
        {
            var base64Str = base64Url.Replace('-', '+')
                .Replace('_', '/')
                .PadRight(base64Url.Length + (4 - base64Url.Length%4)%4, '=');
            return base64Str.Base64ToByteArray();
        }

        /// <summary>
        ///     返回指定的字符组转换成的字符串
        /// </summary>
        public static string ToBase64String(this byte[] @this)
        {
            return Convert.ToBase64String(@this);
        }

        /// <summary>
        ///     返回基于Base64字符串的原字符串
        /// </summary>
        public static string FromBase64(this string @this)
        {
            var bytes = @this.Base64ToByteArray();
            return Encoding.UTF8.GetString(bytes);
        }


        /// <summary>
        ///     返回基于Base64字符串的原字符数组
        /// </summary>
        public static byte[] Base64ToByteArray(this string base64)
        {
            // A null or empty string yields an empty array rather than an exception from Convert;
            // other malformed input still throws FormatException.
            if (!string.IsNullOrEmpty(base64))
                return Convert.FromBase64String(base64);
            return new byte[0];
        }
    }
}
