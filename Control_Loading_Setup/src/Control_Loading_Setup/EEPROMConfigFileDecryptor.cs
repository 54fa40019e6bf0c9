/*
 * Reads an AES-encrypted configuration file and returns its plain payload along with a result
 * code. The first 16-byte block holds, once decrypted, the payload length in its first four bytes.
 * The data blocks follow, and the last byte of the file is an LRC checksum. Each 16-byte block is
 * decrypted on its own by decrypt, using the same key and IV. The decrypted data is then cut to
 * the stated length and checked against the checksum before fileContent is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using LongitudialRedundancyCheck;

namespace Control_Loading_Setup
{
    public static class EEPROMConfigFileDecryptor
    {
        private const int KEY_LENGTH = 16;
        private const int IV_LENGTH = 16;
        private const string CONFIG_KEY = "PLACEHOLDER_KEY!";

        /// <summary>
        /// fileContent is null on every non-successful return. Exceptions from reading or
        /// decrypting are not caught here; only the stream is closed.
        /// </summary>
        public static DecryptFileResult DecryptFile(string path, out byte[] fileContent)
        {
            FileStream fs = null;
            LRC lrc = null;

            bool encryptionchecker = true;
            int size = 0;
            int sizeWithouEncrypt = 0;

            // The key is the UTF-8 bytes of CONFIG_KEY. decrypt rejects a key longer than
            // KEY_LENGTH bytes.
            byte[] key = CreateKey(CONFIG_KEY);
            byte[] iv = CreateIV();
            fs = new FileStream(path, FileMode.Open);

            try
            {
                lrc = new LRC();
                encryptionchecker = true;
                byte[] cryptedpart = new byte[Control_Loading_Setup.EEPROMConfigFileDecryptor.IV_LENGTH];
                byte[] sizepart = new byte[4];

                List<byte> byteFile = new List<byte>();
                int offset = 0;
                fileContent = null;

                // Header block: after decryption, bytes 0 to 3 are read as an Int32 in
                // BitConverter byte order and give the payload length.
                fs.Read(cryptedpart, 0, cryptedpart.Length);
                cryptedpart = decrypt(cryptedpart, key, iv);
                Array.Copy(cryptedpart, 0, sizepart, 0, sizepart.Length);
                sizeWithouEncrypt = BitConverter.ToInt32(sizepart, 0);
                // offset counts the bytes read after the header. The loop ends when exactly one
                // byte, the checksum, remains. Example: a 49-byte file (16 header + 32 data + 1
                // checksum) gives 49-1-16=32 after the first data block and 49-1-32=16 after the
                // second, so it stops. Any shorter remainder returns INVALID_FILE_SIZE. The loop
                // runs at least once, so a file needs at least one data block.
                while (encryptionchecker)
                {
                    offset = offset + fs.Read(cryptedpart, 0, cryptedpart.Length);
                    cryptedpart = Control_Loading_Setup.EEPROMConfigFileDecryptor.decrypt(cryptedpart, key, iv);
                    byteFile.AddRange(cryptedpart);
                    if ((fs.Length - 1 - offset) <= Control_Loading_Setup.EEPROMConfigFileDecryptor.IV_LENGTH)
                    {
                        if ((fs.Length - 1 - offset) == Control_Loading_Setup.EEPROMConfigFileDecryptor.IV_LENGTH)
                            encryptionchecker = false;
                        else
                        {
                            return DecryptFileResult.INVALID_FILE_SIZE;
                        }
                    }
                }

                // Removes the padding of the last block. Example: a stated length of 20 with
                // offset 32 removes 12 bytes. A stated length above offset cannot be met and is
                // rejected.
                if(sizeWithouEncrypt < offset)
                {
                    int amount = offset - sizeWithouEncrypt;
                    byteFile.RemoveRange(byteFile.Count - amount, amount);
                }
                else if (sizeWithouEncrypt > offset)
                {
                    return DecryptFileResult.INVALID_FILE_SIZE;
                }

                // The checksum covers the trimmed payload followed by the four decrypted length
                // bytes, compared with the file's final byte.
                for (int i = 0; i < byteFile.Count; i++)
                {
                    lrc.AddData(byteFile[i]);
                }
                lrc.AddData(sizepart);
                if ((byte)fs.ReadByte() != lrc.Checksum)
                {
                    return DecryptFileResult.INVALID_CHECKSUM;
                }
                fileContent = byteFile.ToArray();

                return DecryptFileResult.SUCCESSFUL;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        private static byte[] CreateKey(string key)
        {
            return new UTF8Encoding().GetBytes(key);
        }

        /// <summary>
        /// Every byte is set to zero, so each call returns the same IV_LENGTH-byte array.
        /// </summary>
        private static byte[] CreateIV()
        {
            byte[] iv = new byte[IV_LENGTH];

            for (int i = 0; i < iv.Length; i++)
            {
                iv[i] = 0x00; 
            }

            return iv;
        }

        /// <summary>
        /// Decrypts one block of at most IV_LENGTH bytes with AES-128 and zero padding. Bad lengths
        /// throw ArgumentNullException even when the argument is not null. The output has the same
        /// length as the input.
        /// </summary>
        private static byte[] decrypt(byte[] cipherText, byte[] key, byte[] iv)
        {
            AesManaged aes = null;
            ICryptoTransform aesDecryptor = null;
            CryptoStream cs = null;

            if (cipherText == null || cipherText.Length <= 0 || cipherText.Length > IV_LENGTH)
                throw new ArgumentNullException("cypherText");

            if (key == null || key.Length <= 0 || key.Length > KEY_LENGTH)
                throw new ArgumentNullException("key");

            if (iv == null || iv.Length <= 0 || iv.Length > IV_LENGTH)
                throw new ArgumentNullException("iv");
            byte[] decryptedBytes;
            try
            {
                aes = new AesManaged();
                aes.KeySize = IV_LENGTH * 8; // 128 bit
                aes.BlockSize = IV_LENGTH * 8; // 128 bit
                aes.Padding = PaddingMode.Zeros;
                aesDecryptor = aes.CreateDecryptor(key, iv);
                cs = new CryptoStream(new MemoryStream(cipherText), aesDecryptor, CryptoStreamMode.Read);
                decryptedBytes = new byte[cipherText.Length];
                cs.Read(decryptedBytes, 0, decryptedBytes.Length);
            }
            finally
            {
                if (aes != null)
                    aes.Clear();

                if (cs != null)
                    cs.Close();
            }

            return decryptedBytes;
        }
    }
}
