// Ignore Spelling: Json

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace TalneTor.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using (System.Net.WebClient wc = new System.Net.WebClient())
            {
                // A download error is thrown here, outside the try below, so it reaches the
                // caller.
                byte[] dataBytes = wc.DownloadData(url);
                // The bytes are always decoded as UTF-8, whatever encoding the server reports.
                string jsonString = Encoding.UTF8.GetString(dataBytes);
                try
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(jsonString);
                }
                catch (Exception)
                {
                    // Only a parse failure lands here, and it returns default(T).
                    return default;
                }

            }

        }

        public static List<T> DeserializeJsonFromPathList(string path)
        {

            // There is no catch here, so a missing file or malformed JSON throws to the caller.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }


        public static T DeserializeJsonFromPath(string path)
        {

            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(System.IO.File.ReadAllText(path));
        }



        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                return default;
            }

        }

        public static string Serialize(object json)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(json);
            }
            catch
            {
                // Returns null when serialization fails.
                return default;
            }

        }


    }
}
