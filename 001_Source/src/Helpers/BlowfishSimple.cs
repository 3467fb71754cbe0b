using System;
using System.Text;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;

namespace Alrolix.Installer.Helper.Helpers
{
    /// <summary>
    /// Blowfish decryption of the product's own files, such as the control center's cc.cen.
    /// </summary>
    public class BlowfishSimple
    {
        #region Constants

        /// <summary>
        /// The product's Blowfish key.
        /// </summary>
        private const string ProductKey = "Alrolix.ControlCenter";

        #endregion

        #region Variables

        private readonly byte[] _key;

        #endregion

        #region Constructor

        private BlowfishSimple(string key)
        {
            _key = Encoding.UTF8.GetBytes(key);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets a Blowfish instance keyed with the product's key.
        /// </summary>
        public static BlowfishSimple GetBlowfishSimple()
        {
            return new BlowfishSimple(ProductKey);
        }

        /// <summary>
        /// Decrypts a Base64 string of Blowfish blocks (PKCS7 padded) into its UTF-8 text.
        /// </summary>
        /// <param name="cipherText">The encrypted text.</param>
        /// <returns>The plain text.</returns>
        public string Decrypt(string cipherText)
        {
            var cipher = new PaddedBufferedBlockCipher(new BlowfishEngine(), new Pkcs7Padding());
            cipher.Init(false, new KeyParameter(_key));

            return Encoding.UTF8.GetString(cipher.DoFinal(Convert.FromBase64String(cipherText)));
        }

        #endregion
    }
}
