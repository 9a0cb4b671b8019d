/*
 * Encrypts and decrypts byte arrays with two separate keys, one for AES and one for the HMAC.
 * SimpleEncrypt writes a fresh IV, then the ciphertext, then a tag computed over both.
 * SimpleDecrypt recomputes that tag and compares it before it decrypts anything, and only then
 * decrypts the bytes between the IV and the tag.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace TemplateExport
{
    /// <summary>
    /// The content of an export file; Export stores it XML-serialized.
    /// </summary>
    public class ExportData
    {
    }

    /// <summary>
    /// Authenticated encryption of the export file: AES-256-CBC with a random IV, then an
    /// HMAC-SHA256 over IV and ciphertext. Layout: IV (16) | ciphertext | tag (32).
    /// </summary>
    public static class AESThenHMAC
    {
        /// <summary>
        /// The AES block and IV size, and also the length of the smallest ciphertext, since PKCS7
        /// pads even an empty message to one full block.
        /// </summary>
        private const int BlockBytes = 16;
        private const int TagBytes = 32;

        /// <summary>
        /// Example: a 20-byte message pads to 32 bytes of ciphertext, so the result is 16 + 32 + 32
        /// = 80 bytes. A cryptKey length that AES does not accept makes the Key assignment throw.
        /// </summary>
        public static byte[] SimpleEncrypt(byte[] message, byte[] cryptKey, byte[] authKey)
        {
            using (var aes = new AesManaged { Key = cryptKey, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
            using (var output = new MemoryStream())
            {
                // A new IV is made on every call, so the same message encrypts differently each
                // time; it is written first so that decryption can read it back.
                aes.GenerateIV();
                output.Write(aes.IV, 0, aes.IV.Length);
                using (var encryptor = aes.CreateEncryptor())
                {
                    var cipherText = encryptor.TransformFinalBlock(message, 0, message.Length);
                    output.Write(cipherText, 0, cipherText.Length);
                }
                using (var hmac = new HMACSHA256(authKey))
                {
                    // The tag covers everything written so far (IV and ciphertext) and is appended
                    // after them.
                    var tag = hmac.ComputeHash(output.ToArray());
                    output.Write(tag, 0, tag.Length);
                }
                return output.ToArray();
            }
        }

        /// <summary>
        /// Throws CryptographicException when the data was changed or the keys do not match.
        /// </summary>
        public static byte[] SimpleDecrypt(byte[] encryptedMessage, byte[] cryptKey, byte[] authKey)
        {
            // The smallest valid input is 64 bytes: the IV, one ciphertext block and the tag.
            if (encryptedMessage == null || encryptedMessage.Length < BlockBytes * 2 + TagBytes)
                throw new CryptographicException("Encrypted data is too short.");

            var signedLength = encryptedMessage.Length - TagBytes;
            byte[] expectedTag;
            using (var hmac = new HMACSHA256(authKey))
                expectedTag = hmac.ComputeHash(encryptedMessage, 0, signedLength);

            // ORs together the XOR of all 32 byte pairs instead of stopping at the first mismatch;
            // any single differing bit leaves difference nonzero.
            var difference = 0;
            for (var i = 0; i < TagBytes; i++)
                difference |= expectedTag[i] ^ encryptedMessage[signedLength + i];
            if (difference != 0)
                throw new CryptographicException("Authentication failed: the data was changed.");

            using (var aes = new AesManaged { Key = cryptKey, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
            {
                var iv = new byte[BlockBytes];
                // The IV is the first 16 bytes; the ciphertext runs from byte 16 up to the tag,
                // which is signedLength - 16 bytes.
                Array.Copy(encryptedMessage, iv, BlockBytes);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                    return decryptor.TransformFinalBlock(encryptedMessage, BlockBytes, signedLength - BlockBytes);
            }
        }
    }
}
