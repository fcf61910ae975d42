using System;

namespace ValneLio.Core
{
    /// <summary>
    /// A Guid written as 22 characters of URL-safe base64 without padding.
    /// </summary>
    public struct ShortGuid
    {
        private readonly Guid guid;

        private ShortGuid(Guid guid)
        {
            this.guid = guid;
        }

        public override string ToString()
        {
            return Convert.ToBase64String(guid.ToByteArray()).Replace('/', '_').Replace('+', '-').Substring(0, 22);
        }

        public static explicit operator ShortGuid(Guid guid)
        {
            return new ShortGuid(guid);
        }
    }
}
