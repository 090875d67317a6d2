/*
 * Computes the MD5 digest of a file's bytes and returns it as 32 lowercase hex characters.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class Md5Calculator : IFileHashCalculator
    {
        public string CalculateHash(string filePath)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(filePath))
            {
                // BitConverter gives text like "A1-B2", and removing the dashes and lowering it
                // yields "a1b2".
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant();
            }
        }
    }
}
