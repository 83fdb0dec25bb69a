using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace OFPHANCAGLMHOFIHONKCFGEKFOLEGPBCBDHB {
    internal partial class ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL {
        private static byte[] decryptedResource = new byte[0];
        private static byte[] assemblyNameBytes = new byte[0];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HBJFKINCBHHMHFBCEHNPDEHGNIIMOFGLNGBK(int offset) {
            // Both tables are built only on the first call, while the cached array is still empty;
            // later calls reuse them.
            if (decryptedResource.Length == 0) {
                Assembly assembly = typeof(ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL).Assembly;
                BinaryReader reader = new BinaryReader(assembly.GetManifestResourceStream("f659de47-09eb-4f0d-b941-0951ca00a478"));
                reader.BaseStream.Position = 0L;
                byte[] encrypted = reader.ReadBytes((int)reader.BaseStream.Length);

                // placeholder key
                byte[] key = new byte[32];

                byte[] iv = new byte[16];
                iv[0] = 136;
                iv[1] = 218;
                iv[2] = 143;
                iv[3] = 11;
                iv[4] = 196;
                iv[5] = 222;
                iv[6] = 68;
                iv[7] = 231;
                iv[8] = 140;
                iv[9] = 101;
                iv[10] = 5;
                iv[11] = 177;
                iv[12] = 153;
                iv[13] = 146;
                iv[14] = 77;
                iv[15] = 91;

                byte[] token = typeof(ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL).Assembly.GetName().GetPublicKeyToken();
                // An unsigned assembly has an empty public key token, so the fixed IV is used
                // unchanged; when signed, the odd positions 1 to 15 take the first eight token
                // bytes.
                if (token != null && token.Length > 0) {
                    iv[1] = token[0];
                    iv[3] = token[1];
                    iv[5] = token[2];
                    iv[7] = token[3];
                    iv[9] = token[4];
                    iv[11] = token[5];
                    iv[13] = token[6];
                    iv[15] = token[7];
                }

                SymmetricAlgorithm algorithm = Aes.Create();
                algorithm.Mode = CipherMode.CBC;
                ICryptoTransform decryptor = algorithm.CreateDecryptor(key, iv);
                MemoryStream output = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(output, decryptor, CryptoStreamMode.Write);
                cryptoStream.Write(encrypted, 0, encrypted.Length);
                // Without this the final block and padding are not processed, and the output would
                // be incomplete.
                cryptoStream.FlushFinalBlock();
                decryptedResource = output.ToArray();
                output.Close();
                cryptoStream.Close();
                reader.Close();
            }

            if (assemblyNameBytes.Length == 0) {
                assemblyNameBytes = Encoding.UTF8.GetBytes(typeof(ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL).Assembly.GetName().ToString());
            }

            // If offset is negative or fewer than four bytes remain, the read throws, ndx stays 0 and
            // entry 0 is checked instead.
            int ndx = 0;
            try {
                byte[] indexBytes = new byte[4];
                indexBytes[0] = decryptedResource[offset];
                indexBytes[1] = decryptedResource[offset + 1];
                indexBytes[2] = decryptedResource[offset + 2];
                indexBytes[3] = decryptedResource[offset + 3];
                // BitConverter uses machine byte order; on little-endian, bytes 01 00 00 00 give
                // 1.
                ndx = BitConverter.ToInt32(indexBytes, 0);
            } catch {
            }
            try {
                // Only an entry equal to exactly 128 counts as valid; an index outside the table
                // gives false.
                if (assemblyNameBytes[ndx] == 128) {
                    return true;
                }
            } catch {
            }
            return false;
        }
    }
}
