/*
 * Downloads a text file over HTTP, hashes its first line with SHA-256 and compares the lowercase
 * hex digest with a fixed value. Every failure yields false, from network errors to an empty
 * response.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CANopenCommanderPlugin.Control
{
    public static class MainUCController
    {
        public static bool ValidationFileAvailable()
        {
            try
            {
                // Setup WebRequest
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(@"http://plugin-server.example/validation/validation_file.txt");
                request.ReadWriteTimeout = 2000;
                // The connection and the read each time out after 2000 ms.
                request.Timeout = 2000;
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();

                // Read Answer and Convert to Byte Array
                System.Text.Encoding encoding = System.Text.Encoding.ASCII;
                string contents = null;
                using (var reader = new System.IO.StreamReader(response.GetResponseStream(), encoding))
                {
                    contents = reader.ReadLine();
                }
                // An empty body makes ReadLine return null, so GetBytes throws and the catch
                // returns false.
                byte[] data = System.Text.Encoding.ASCII.GetBytes(contents);

                // Setup SHA256
                System.Security.Cryptography.SHA256Managed sha256 = new SHA256Managed();
                byte[] hashValue = sha256.ComputeHash(data);

                // Convert Computed Hash Value to a String Hexvalue
                String resultHexString = String.Empty;
                foreach (byte x in hashValue)
                {
                    // Two lowercase hex digits per byte give a 64-character string in the same
                    // case as the constant below.
                    resultHexString += String.Format("{0:x2}", x);
                }

                return resultHexString.Equals("0f606b1184d1768fb125509b2d137a1f2d2c3e77a429d79271accb54b26a570d");
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
