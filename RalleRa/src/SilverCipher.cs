using CentricServices.Security.Cryptography;
using System.Security.Cryptography;

namespace RalleRa
{
    /// <summary>
    /// Cipher used to decrypt imported silverSignal files.
    /// </summary>
    sealed class SilverCipher : SymmetricCipher
    {
        /// <summary>
        /// Stays null if Initialize failed, and Cryptor then returns null.
        /// </summary>
        private CentricServices.Security.Cryptography.RijndaelCipher _cipher;

        /// <summary>
        /// Initializes a cipher for encrypting and decrypting data
        /// </summary>
        public SilverCipher()
        {
            Initialize("");
        }

        /// <summary>
        /// Initializes a cipher for encrypting and decrypting data
        /// </summary>
        /// <param name="password"></param>
        /// <remarks>A string password is expected for cipher initialization</remarks>
        public SilverCipher(string password)
        {
            Initialize(password);

        }

        /// <summary>
        /// Initialize the cipher with a password
        /// </summary>
        /// <param name="password"></param>
        private void Initialize(string password)
        {
            lock (this)
            {
                // Any exception is swallowed, which can leave _cipher null or partly configured.
                try
                {
                    _cipher = new RijndaelCipher();
                    // The 128-bit key and block size match the 16 bytes taken from keygen for
                    // each.
                    _cipher.Cryptor.KeySize = 128;
                    _cipher.Cryptor.BlockSize = 128;
                    _cipher.Cryptor.FeedbackSize = 128;

                    // The salt is fixed, so a given password always derives the same IV and key.
                    // That is what lets a file encrypted in one run be decrypted in another.
                    Rfc2898DeriveBytes keygen = new Rfc2898DeriveBytes(password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
                    // The IV comes first and the key second from the same derived stream. Swapping
                    // the order changes both, and existing files no longer decrypt.
                    _cipher.Cryptor.IV = keygen.GetBytes(16);
                    _cipher.Cryptor.Key = keygen.GetBytes(16);

                    
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Returns the SymmetricAlgorithm Cryptor
        /// </summary>
        public override SymmetricAlgorithm Cryptor
        {
            get
            {
                System.Security.Cryptography.SymmetricAlgorithm symmAlg = null;

                lock (this)
                {
                    if (_cipher != null)
                    {
                        symmAlg = _cipher.Cryptor;       // return the symmetric algorithm
                    }
                }

                return symmAlg;
            }
        }
        
    }
}
