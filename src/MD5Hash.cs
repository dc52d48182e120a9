using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

public class MD5Hash
{
    /// <summary>
    /// Returns 32 lowercase hex characters, two per byte of the 16-byte digest. The whole file is
    /// streamed, so it is never fully loaded into memory.
    /// </summary>
    public static string GetMD5Hash(string filePath)
    {
        string hash = string.Empty;

        using (MD5 md5Hash = MD5.Create())
        using (FileStream fs = File.OpenRead(filePath))
        {
            byte[] data = md5Hash.ComputeHash(fs);

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            foreach (byte t in data)
            {
                // "x2" pads each byte to two digits, so 0x0A becomes "0a".
                sBuilder.Append(t.ToString("x2").ToLower());
            }

            hash = sBuilder.ToString();
        }
        return hash;
    }
}
