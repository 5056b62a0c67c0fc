/*
 * Encrypts files to Rijndael ciphertext and back, and reads a DES-encrypted file into memory.
 * Encrypt and Decrypt both force the password to 8 characters in the same way. A file therefore
 * decrypts only with a password that shapes to the same 8 characters. Both methods stream the
 * input one byte at a time through a CryptoStream into an output file. DecryptDES instead builds
 * its key from the first 8 characters with a fixed IV and returns the plaintext bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using DevExpress.XtraEditors;

namespace FileEncrypterC
{
    public class EncryptFileTools
    {
        public static void Encrypt(string password, string _path, string _outputFile, bool _saveToSameLocationAsPath)
        {
            // Forces the password to exactly 8 characters. Longer ones are cut, and shorter ones
            // get the digits 0, 1, 2, ... appended, so "abc" becomes "abc01234" and "" becomes
            // "01234567".
            if (password.Length > 8)//CheckPasswordLength
                password = password.Substring(0, 8);
            else if (password.Length < 8)
            {
                int requiredLength = 8 - password.Length;
                for (int i = 0; i < requiredLength; i++)
                    password += i.ToString();
            }

            UnicodeEncoding UE = new UnicodeEncoding();
            // UTF-16 gives 2 bytes per character, so the 8-character password becomes 16 bytes,
            // used below as both key and IV. 16 bytes is a valid Rijndael key size and matches its
            // default 16-byte block.
            byte[] key = UE.GetBytes(password);//ConvertPasswordToByteArray

            FileStream fsCrypt = new FileStream(_outputFile, FileMode.Create);//FileStreamToSaveTheEncryptedFile

            RijndaelManaged RMCrypto = new RijndaelManaged();//RijndaelManagedAlgorithmIsEmployedHereForEncryption, different algorithms are available that can be employed for encryption

            CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateEncryptor(key, key), CryptoStreamMode.Write);//StreamToWriteToFile

            // With OpenOrCreate, a missing input file is created empty, and the output then holds
            // only the final padding block.
            FileStream fsIn = new FileStream(_path, FileMode.OpenOrCreate);
            int data;
            while ((data = fsIn.ReadByte()) != -1)
                cs.WriteByte((byte)data);


            fsIn.Close();
            // Closing the CryptoStream writes the last padded block, so the output file is
            // incomplete until this runs.
            cs.Close();
            fsCrypt.Close();

            cs = null;
            fsIn = null;
            if (_saveToSameLocationAsPath)
            {
                // File.Replace moves the ciphertext over _path and parks the old plaintext in a
                // .backup file, which is then deleted. Afterwards _path holds the ciphertext and
                // _outputFile no longer exists.
                System.IO.File.Replace(_outputFile, _path, _outputFile + ".backup");
                System.IO.File.Delete(_outputFile + ".backup");
            }
        }

        public static void Decrypt(string password, string _path, string _tempOutputFilePath, bool _saveToSameLocationAsPath)
        {
            // Uses the same 8-character shaping as Encrypt, which must match exactly or key and IV
            // differ.
            if (password.Length > 8)//CheckPasswordLength
                password = password.Substring(0, 8);
            else if (password.Length < 8)
            {
                int requiredLength = 8 - password.Length;
                for (int i = 0; i < requiredLength; i++)
                    password += i.ToString();
            }

            UnicodeEncoding UE = new UnicodeEncoding();
            byte[] key = UE.GetBytes(password);//ConvertPasswordToByteArray

            FileStream fsCrypt = new FileStream(_tempOutputFilePath, FileMode.Create);//FileStreamToWriteDecryptedData

            RijndaelManaged RMCrypto = new RijndaelManaged();//RijndaelManagedAlgorithmIsEmployedHereForDecryption

            // Decrypted bytes are written to the temporary output path, not to _path.
            CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateDecryptor(key, key), CryptoStreamMode.Write);//StreamToWriteDataToFileAfterDecryption
            FileStream fsIn = null;
            try
            {
                fsIn = new FileStream(_path , FileMode.Open, FileAccess.Read, FileShare.Read);
                int data;
                while ((data = fsIn.ReadByte()) != -1)
                    cs.WriteByte((byte)data);

                // A wrong password usually shows up here, when the last block's padding is
                // checked. The exception is caught below and only its message is shown.
                cs.Close();
                fsIn.Close();
                fsCrypt.Close();

                // Nulling the references tells the finally block these streams are already closed.
                cs = null;
                fsIn = null;
                fsCrypt = null;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // On the exception path, these close whichever file streams are still open.
                if (fsIn != null)
                    fsIn.Close();
                if (fsCrypt != null)
                    fsCrypt.Close();
            }
        }

        public byte[] DecryptDES(String inFilePath, string decryptKey)
        {
            // With this fixed IV, only data encrypted under the same IV decrypts correctly.
            byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };
            // Substring throws if decryptKey is shorter than 8 characters. For all-ASCII
            // characters the prefix encodes to the 8 bytes that DES takes.
            byte[] rgbKey = Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
            System.IO.FileStream fs = new System.IO.FileStream(inFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            byte[] buffer = new byte[100];
            long bytesProcessed = 0;
            long fileLength = fs.Length;
            int bytesInCurrentBlock;
            var cryptoProvider = new DESCryptoServiceProvider();
            CryptoStream cryptoStream = new CryptoStream(ms, cryptoProvider.CreateDecryptor(rgbKey, IV), CryptoStreamMode.Write);

            // Copies the file in chunks of up to 100 bytes, counting bytes read against the length
            // taken before the loop.
            while (bytesProcessed < fileLength)
            {
                bytesInCurrentBlock = fs.Read(buffer, 0, 100);
                cryptoStream.Write(buffer, 0, bytesInCurrentBlock);
                bytesProcessed = bytesProcessed + bytesInCurrentBlock;
            }

            // Closing flushes and unpads the last block into ms, and ToArray still works on the
            // closed MemoryStream.
            cryptoStream.Close();
            fs.Close();

            return ms.ToArray();
        }
    }
}
