/*
 * Compresses with Deflate and encrypts with Rijndael. The WithArch method compresses and then
 * encrypts, and its counterpart decrypts and then decompresses, so data must go back through the
 * matching pair. One userKey array supplies both the key and the IV. ReadAllBytes drains a
 * decompressing or decrypting stream into an array.
 */
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.IO.Compression;


namespace velvoVik {
    public class DorlarenCrypt {

        public static byte[] DoArch(byte[] data) {
            using (MemoryStream ms = new MemoryStream()) {
                // leaveOpen is true and the DeflateStream is disposed before ToArray, so the last
                // compressed block is written into ms while ms is still usable.
                using (DeflateStream zip = new DeflateStream(ms, CompressionMode.Compress, true)) {
                    zip.Write(data, 0, data.Length);
                }
                return ms.ToArray();
            }

        }

        public static byte[] DoDeArch(byte[] data) {
            using (MemoryStream ms = new MemoryStream(data))
			{
                using (DeflateStream zip = new DeflateStream(ms, CompressionMode.Decompress)) {
                   return ReadAllBytes(zip);
                }
            }
        }

        /// <summary>
        /// userKey must hold at least 48 bytes: bytes 0–31 become the 256-bit key and bytes 32–47
        /// the IV. A shorter array makes GetBytes throw IndexOutOfRangeException.
        /// </summary>
        public static byte[] DoEnCryptSemmetricWithoutArch(byte[] archData, byte[] userKey) {
            byte[] key = DorlarenCrypt.GetBytes(userKey, 0, 32);
            byte[] IV = DorlarenCrypt.GetBytes(userKey, 32, 16);
            SymmetricAlgorithm des = Rijndael.Create();
            ICryptoTransform desdencrypt = des.CreateEncryptor(key, IV);
            using (MemoryStream ms = new MemoryStream()) {
                using (CryptoStream cs = new CryptoStream(ms, desdencrypt, CryptoStreamMode.Write)) {
                    cs.Write(archData, 0, archData.Length);
                    // FlushFinalBlock writes the padded last block before ms is read; without it
                    // the output would lack its final block.
                    cs.FlushFinalBlock();
                    return ms.ToArray();
                }
            }
        }

        public static byte[] DoDeCryptSemmetricWithoutDeArch(byte[] deArchData, byte[] userKey) {
            byte[] key = DorlarenCrypt.GetBytes(userKey, 0, 32);
            byte[] IV = DorlarenCrypt.GetBytes(userKey, 32, 16);
            SymmetricAlgorithm des = Rijndael.Create();
            ICryptoTransform desdecrypt = des.CreateDecryptor(key, IV);
            byte[] outData = null;
            using (MemoryStream ms = new MemoryStream(deArchData))
			{
                using (CryptoStream cs = new CryptoStream(ms, desdecrypt, CryptoStreamMode.Read)) {
                    outData = ReadAllBytes(cs);
                }
            }
            return outData;
        }

        public static byte[] DoEnCryptSemmetricWithArch(byte[] data, byte[] userKey) {
            return DorlarenCrypt.DoEnCryptSemmetricWithoutArch(DorlarenCrypt.DoArch(data), userKey);
        }

        public static byte[] DoDeCryptSemmetricWithDeArch(byte[] data, byte[] userKey) {
            return DorlarenCrypt.DoDeArch(DorlarenCrypt.DoDeCryptSemmetricWithoutDeArch(data, userKey));
        }

        /// <summary>
        /// Reads up to 100 bytes at a time, appends the whole buffer, then trims the unused tail.
        /// For example, a read of 37 adds 100 and removes 63, and the final read of 0 adds and
        /// removes 100. Only a read of 0 ends the loop, so a short read does not stop it early.
        /// </summary>
        private static byte[] ReadAllBytes(Stream zip)
        {
            int buffer = 100;
            List<byte> outdata = new List<byte>();
            byte[] dt = new byte[buffer];
            int count = 0;
            do
            {
                count = zip.Read(dt, 0, buffer);
                outdata.AddRange(dt);
                if (count < buffer) {
                    outdata.RemoveRange(outdata.Count - (buffer - count), (buffer - count));
                }
            } while (count > 0);
            return outdata.ToArray();
        }

        private static byte[] GetBytes(byte[] source, int startIndex, int count) {
            byte[] outkey = new byte[count];
            for (int i = 0; i < count; i++) {
                outkey[i] = source[i + startIndex];
            }
            return outkey;
        }
    }
}
