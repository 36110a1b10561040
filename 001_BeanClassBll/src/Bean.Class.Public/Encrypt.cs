using System;
using System.Security.Cryptography;
using System.Text;

namespace Bean.Class.Public
{
    /// <summary>
    /// 密码加密：用户密码存 MD5，记住的登录密码用 TripleDES 可逆加密。
    /// </summary>
    public static class Encrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("BeanAlroZo@Key#2015!Acct");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Bean@IV8");

        public static string MD5Encrypt(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        public static string TripleDESEncrypting(string str)
        {
            using (TripleDES des = TripleDES.Create())
            using (ICryptoTransform t = des.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(str ?? "");
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string TripleDESDecrypting(string str)
        {
            try
            {
                using (TripleDES des = TripleDES.Create())
                using (ICryptoTransform t = des.CreateDecryptor(Key, IV))
                {
                    byte[] data = Convert.FromBase64String(str ?? "");
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.ToString());
                return "";
            }
        }
    }
}
