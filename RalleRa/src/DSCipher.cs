using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace RalleRa
{
    /// <summary>
    /// Selects the appropriate cipher to use to encrypt based on the supplied password.  Provides decryption
    /// methods to access secure files..
    /// <example>
    /// Code excerpt:
    /// 
    /// <code>
    ///     DSCipher cipher = new DSCipher("mypassword");
    ///     
    ///     string encrypted = cipher.Encrypt(<paramref name="somestring"/>);
    ///     
    ///     MessageBox.Show("The string is: " + encrypted, "DSCipher Example");   // should be gT12$#@FF-R%-
    /// </code>
    /// 
    ///  </example>
    /// </summary>
    sealed class DSCipher
    {
        #region Member Declarations

        private RijndaelManaged _cipher;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a cipher for encrypting and decrypting data
        /// </summary>
        public DSCipher()
        {
            Initialize("");  // no password
        }

        /// <summary>
        /// Initializes a cipher for encrypting and decrypting data
        /// </summary>
        /// <param name="password"></param>
        /// <remarks>A string password is expected for cipher initialization</remarks>
        public DSCipher(string password)
        {
            Initialize(password);

        }
        #endregion

        #region Initializer
        private void Initialize(string password)
        {
            try
            {
                _cipher = new RijndaelManaged();
                _cipher.KeySize = 128;
                _cipher.BlockSize = 128;
                _cipher.FeedbackSize = 128;

                Rfc2898DeriveBytes keygen = new Rfc2898DeriveBytes(password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
                _cipher.IV = keygen.GetBytes(16);
                _cipher.Key = keygen.GetBytes(16);


            }
            catch (Exception ex)
            {
                throw new CryptographicException("Failed to initialize cipher.", ex);
            }
        }
        #endregion

        /// <summary>
        /// Decrypts an encrypted data string and returns the contents of it
        /// </summary>
        /// <param name="encryptedData"></param>
        /// <returns></returns>
        /// <exception cref="CryptographicException"></exception>
        public string Decrypt(string encryptedData)
        {
            string returnValue = "";
            try
            {
                MemoryStream ms = new MemoryStream(Convert.FromBase64String(encryptedData));
                CryptoStream cs = new CryptoStream(ms, _cipher.CreateDecryptor(), CryptoStreamMode.Read);

                StreamReader sr = new StreamReader(cs);
                returnValue = sr.ReadToEnd();
            }
            catch(Exception ex)
            {
               throw new CryptographicException("Failed to decrypt encrypted data.[" + new Guid("1CA64230-0ED0-49F4-AA18-73FDC56A32F5").ToString() + "]", ex);
            }
            return returnValue;
        }

        /// <summary>
        /// Encrypts an input string and returns the result as a base64 encoded string
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        /// <exception cref="CryptographicException"></exception>
        public string Encrypt(string data)
        {
            string returnValue = "";

            try
            {
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, _cipher.CreateEncryptor(), CryptoStreamMode.Write);
                StreamWriter sw = new StreamWriter(cs);

                sw.Write(data);
                sw.Close();
                cs.Close();

                returnValue = Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception ex)
            {
                throw new CryptographicException("Failed to encrypt data. [" + new Guid("268B14CB-C6CB-4FDC-B79A-A5B53A7A20C4").ToString() + "]", ex);
            }
            return returnValue;
        }
    }
}
