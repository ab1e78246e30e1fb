// Stand-in for the native text hash component: the MD5 of a text's UTF-8 bytes.
namespace Components
{
    using System.Security.Cryptography;
    using System.Text;
    using WelraVan;

    public class xnMD5 : _xnMD5
    {
        /// <summary>
        /// The lowercase hex MD5 of the UTF-8 bytes of sValue, which stays as it was.
        /// </summary>
        string _xnMD5.xnMD5(ref string sValue)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder hex = new StringBuilder(32);
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(sValue)))
                {
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }
    }
}
