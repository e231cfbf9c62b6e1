using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace FendeZo
{
    public class ElrevexSec
    {

        internal const string Inputkey = "<INPUT_KEY>";

        internal const string salt = "<SALT_VALUE>";

        public ElrevexSec()
        {

        }
        /// <summary>
        /// Function To Encrypt a File
        /// </summary>
        public void EncryptFile(String inputFile, String outputFile)
        {

            try
            {
                byte[] saltbytes = Encoding.ASCII.GetBytes(salt);
                Rfc2898DeriveBytes wordbytes = new Rfc2898DeriveBytes(Inputkey, saltbytes);

                RijndaelManaged RMCrypto = new RijndaelManaged();
                RMCrypto.Key = wordbytes.GetBytes(RMCrypto.KeySize / 8);
                RMCrypto.IV = wordbytes.GetBytes(RMCrypto.BlockSize / 8);

                ICryptoTransform encryptor = RMCrypto.CreateEncryptor(RMCrypto.Key, RMCrypto.IV);

                FileStream fsCrypt = new FileStream(outputFile, FileMode.Create);

                CryptoStream cs = new CryptoStream(fsCrypt,
                    encryptor,
                    CryptoStreamMode.Write);

                FileStream fsIn = new FileStream(inputFile, FileMode.Open);

                int data;
                while ((data = fsIn.ReadByte()) != -1)
                    cs.WriteByte((byte)data);


                fsIn.Close();
                cs.Close();
                fsCrypt.Close();

            }
            catch (CryptographicException)
            {
                Console.WriteLine("Encryption failed!", "Error");
            }

        }

        /// <summary>
        /// Function to Decrypt a File
        /// </summary>
        public void DecryptFile(String inputFile, String outputFile)
        {
            byte[] saltbytes = Encoding.ASCII.GetBytes(salt);
            Rfc2898DeriveBytes wordbytes = new Rfc2898DeriveBytes(Inputkey, saltbytes);

            RijndaelManaged RMCrypto = new RijndaelManaged();
            RMCrypto.Key = wordbytes.GetBytes(RMCrypto.KeySize / 8);
            RMCrypto.IV = wordbytes.GetBytes(RMCrypto.BlockSize / 8);

            ICryptoTransform decryptor = RMCrypto.CreateDecryptor(RMCrypto.Key, RMCrypto.IV);
            FileStream fsIn = new FileStream(inputFile, FileMode.Open);
            CryptoStream cs = new CryptoStream(fsIn, decryptor, CryptoStreamMode.Read);
            FileStream fsOut = new FileStream(outputFile, FileMode.Create);

            int data;
            while ((data = cs.ReadByte()) != -1)
                fsOut.WriteByte((byte)data);

            fsOut.Close();
            cs.Close();
            fsIn.Close();

        }



    }
}
