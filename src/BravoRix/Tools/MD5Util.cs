/*
 * Hashing and AES helpers. Three methods turn the MD5 hash of a string, a byte array or a file
 * into 32 lowercase hex characters. EncryptString and DecryptString convert between text and
 * Base64 AES ciphertext, using key and IV strings taken as UTF-8 bytes. creat and creat1 each
 * produce a random 32-byte value as Base64.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BravoRix.Tools
{
    class MD5Util
    {

        //模拟密钥，可以从文件或数据库读取，实际项目中需要加密存储
        public static readonly string key = "<AES_KEY_PLACEHOLDER>";

        //模拟初始化向量，可以从文件或数据库读取，实际项目中需要加密存储
        public static readonly string iv = "<AES_IV_PLACEHOLDER>";


        /// <summary>
        /// 哈希散列变算MD5实现
        /// </summary>
        /// <param name="sourceStr"></param>
        /// <returns></returns>
        public static string HashToMD5Hex(string sourceStr)
        {
            // Each of the 16 hash bytes becomes two hex digits, so the result is always 32
            // characters. "x2" keeps a leading zero, turning 0x0A into "0a".
            byte[] bytes = Encoding.UTF8.GetBytes(sourceStr);
            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                byte[] Hash = md5.ComputeHash(bytes);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < Hash.Length; i++)
                    sb.Append(Hash[i].ToString("x2"));//x2小写字母
                return sb.ToString();
            }
        }

        public static string md5(string source)
        {
            // Gives the same text as HashToMD5Hex. Convert.ToString in base 16 writes lowercase
            // digits, and PadLeft restores a dropped leading zero, so byte 0x0A becomes "a" and
            // then "0a".
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] data = Encoding.UTF8.GetBytes(source);//将字符编码为一个字节序列
            byte[] md5Data = md5.ComputeHash(data, 0, data.Length);//计算data字节数组的哈希值
            md5.Clear();

            string destString = "";
            for (int i = 0; i < md5Data.Length; i++)
            {
                destString += Convert.ToString(md5Data[i], 16).PadLeft(2, '0');//Convert.ToString(int32, int32)将数字的值（用指定的基进行了编码）转换为它的等效的字符串表示形式。PadLeft(int32,char)返回的字符串的长度等于totalWidth字符串的左边对齐，必要时填补这个实例中使用的指定的Unicode字符
            }
            destString = destString.PadLeft(32, '0');
            return destString;
        }

        /// <summary>
        /// 返回MD5
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string md5(byte[] data)
        {
            // Same hex form as the string overload, applied to raw bytes; a null array throws when
            // Length is read.
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] md5Data = md5.ComputeHash(data, 0, data.Length);
            md5.Clear();

            string destString = "";
            for (int i = 0; i < md5Data.Length; i++)
            {
                destString += Convert.ToString(md5Data[i], 16).PadLeft(2, '0');
            }
            destString = destString.PadLeft(32, '0');
            return destString;
        }


        /// <summary>
        /// 返回文件的MD5值，16进制格式的字符串
        /// </summary>
        /// <param name="file">文件绝对路径</param>
        /// <returns></returns>
        public static string md5file(string file)
        {
            try
            {
                // FileShare.ReadWrite lets the file be hashed while another process has it open
                // for writing.
                FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(fs);//计算指定Stream 对象的哈希值
                fs.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file, is rethrown as a plain Exception that
                // carries only the original message.
                throw new Exception("md5file() fail，error:" + ex.Message);
            }

        }


        /// <summary>
        /// 加密文件，通过AES加密算法
        /// </summary>
        /// <param name="plainText">明文</param>
        /// <param name="key">密钥</param>
        /// <param name="iv">初始化向量</param>
        /// <returns>密文base64编码的字符串</returns>
        public static string EncryptString(string plainText, string key, string iv)
        {
            // Aes.Create uses CBC mode with PKCS7 padding by default. The Key setter accepts only
            // 16, 24 or 32 bytes, and the IV must be 16 bytes. If the UTF-8 bytes of the given
            // strings do not fit, the setters throw CryptographicException.
            using (Aes aesAlgorithm = Aes.Create())
            {
                //UTF-8编码的字符串密钥转字节数组
                aesAlgorithm.Key = Encoding.UTF8.GetBytes(key);
                //UTF-8编码的字符串向量转字节数组
                aesAlgorithm.IV = Encoding.UTF8.GetBytes(iv);

                // 通过密钥和向量创建加密器
                ICryptoTransform encryptor = aesAlgorithm.CreateEncryptor(aesAlgorithm.Key, aesAlgorithm.IV);

                // 设置加密流
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        // Disposing the writer flushes and closes the CryptoStream, which writes
                        // the final padded block. That is why the Base64 step comes after this
                        // using block. ToArray still works on the closed MemoryStream.
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            // 将原始文件写入加密器
                            swEncrypt.Write(plainText);
                        }

                        //加密器写入到内存流，使用Base64编码成字符串存储（或传输）
                        return Convert.ToBase64String(msEncrypt.ToArray());
                    }
                }
            }
        }
        /// <summary>
        /// 解密文件
        /// </summary>
        /// <param name="cipherText">密文base64编码的字符串</param>
        /// <param name="key">密钥</param>
        /// <param name="iv">初始化向量</param>
        /// <returns>解密后的明文</returns>
        public static string DecryptString(string cipherText, string key, string iv)
        {
            // Needs the same key and IV that EncryptString used. Bad Base64 throws
            // FormatException, and a wrong key usually fails the padding check with
            // CryptographicException.
            using (Aes aesAlgorithm = Aes.Create())
            {
                //UTF-8编码的字符串密钥转字节数组
                aesAlgorithm.Key = Encoding.UTF8.GetBytes(key);
                //UTF 8编码的字符串向量转字节数组
                aesAlgorithm.IV = Encoding.UTF8.GetBytes(iv);
                // 通过密钥和向量创建解密器
                ICryptoTransform decryptor = aesAlgorithm.CreateDecryptor(aesAlgorithm.Key, aesAlgorithm.IV);

                // 设置解密流
                using (MemoryStream msDecrypt = new MemoryStream(Convert.FromBase64String(cipherText)))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader swDecrypt = new StreamReader(csDecrypt))
                        {

                            // StreamReader decodes UTF-8 by default, which matches StreamWriter's
                            // default in EncryptString.
                            return swDecrypt.ReadToEnd();
                        }
                    }
                }
            }
        }

        public static string creat()
        {
            using (Aes aesAlgorithm = Aes.Create())
            {
                // A 256-bit key is 32 bytes, which Base64 writes as 44 characters.
                aesAlgorithm.KeySize = 256;
                aesAlgorithm.GenerateKey();

                byte[] secretKey = aesAlgorithm.Key;
                string secretKeyString = Convert.ToBase64String(secretKey);
                return secretKeyString;
            }
        }

        public static string creat1()
        {
            // Fills 32 random bytes directly rather than through Aes; the Base64 result is also 44
            // characters.
            byte[] secretKeyData = new byte[32]; // 256 bits/8 = 32 bytes
            using (var rngCsp = new RNGCryptoServiceProvider())
            {
                rngCsp.GetBytes(secretKeyData);
            }
            string base64SecretKey = Convert.ToBase64String(secretKeyData);

            return base64SecretKey;
        }
    }
}
