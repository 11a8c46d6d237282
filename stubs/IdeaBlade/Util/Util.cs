// Stands in for DevForce Classic utilities (IdeaBlade.Util): tracing, simple cryptography helpers and the configuration object.
using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;

namespace IdeaBlade.Util
{
    public static class TraceFns
    {
        public static void WriteLine(string message) { Trace.WriteLine(message); }
        public static void WriteLineIf(bool condition, string message) { Trace.WriteLineIf(condition, message); }
    }

    public static class CryptoFns
    {
        /// <summary>MD5 of the UTF-16 bytes of the text, as upper-case hex.</summary>
        public static string MD5HashUTF16ToString(string text)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Unicode.GetBytes(text ?? ""))).Replace("-", "");
        }

        /// <summary>DES-encrypts the text (UTF-8) with a key and IV derived from the key text; returns Base64.</summary>
        public static string SimpleDESEncrypt(string text, string key)
        {
            using (var des = CreateDes(key))
            using (var enc = des.CreateEncryptor())
            {
                var bytes = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(enc.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>Reverses SimpleDESEncrypt with the same key.</summary>
        public static string SimpleDESDecrypt(string encrypted, string key)
        {
            using (var des = CreateDes(key))
            using (var dec = des.CreateDecryptor())
            {
                var bytes = Convert.FromBase64String(encrypted ?? "");
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        static DES CreateDes(string key)
        {
            byte[] hash;
            using (var md5 = MD5.Create()) hash = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
            var des = DES.Create();
            des.Key = hash.Slice(0, 8);
            des.IV = hash.Slice(8, 8);
            return des;
        }

        static byte[] Slice(this byte[] source, int start, int length)
        {
            var r = new byte[length];
            Array.Copy(source, start, r, 0, length);
            return r;
        }
    }

    /// <summary>The persistence configuration of the program (remoting settings).</summary>
    public class IdeaBladeConfig
    {
        public static IdeaBladeConfig Instance { get; } = new IdeaBladeConfig();
        public RemotingConfig Remoting { get; } = new RemotingConfig();
    }

    public class RemotingConfig
    {
        /// <summary>When false the manager works against the local data source (the SQLite file).</summary>
        public bool RemotePersistenceEnabled { get; set; }
        public string RemoteBaseUrl { get; set; } = "http://localhost";
    }
}
