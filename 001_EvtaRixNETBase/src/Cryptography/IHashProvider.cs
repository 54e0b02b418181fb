using System;

namespace EvtaRix.NET.Base.Cryptography
{
    /// <summary>
    /// Represents a provider of a hash.
    /// </summary>
    public interface IHashProvider
    {
        #region Methods

        /// <summary>
        /// Creates a hash of a byte array.
        /// </summary>
        /// <param name="value">Value to create hash of.</param>
        /// <returns>The created hash of the value.</returns>
        String CreateHash(byte[] value);

        /// <summary>
        /// Creates a hash of a string.
        /// </summary>
        /// <param name="value">Value to create hash of.</param>
        /// <returns>The created hash of the value.</returns>
        String CreateHash(String value);

        #endregion
    }
}
