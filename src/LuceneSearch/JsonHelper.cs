/*
 * Converts objects to and from JSON text with DataContractJsonSerializer, using a fresh in-memory
 * stream for each call; LuceneSearchService uses JsonToObject to read the service's JSON search
 * result.
 */
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;

namespace Selnotec.Search.Client.LuceneSearch
{
    public class JsonHelper
    {
        public static string ObjectToJson<T>(T instance)
        {
            string jsonString = string.Empty;
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
            MemoryStream ms = new MemoryStream();
            ser.WriteObject(ms, instance);
            // Rewinds the stream after writing, otherwise the reader starts at the end and returns
            // an empty string.
            ms.Position = 0;
            StreamReader sr = new StreamReader(ms);
            jsonString = sr.ReadToEnd();
            return jsonString;
        }

        public static T JsonToObject<T>(string jsonString)
        {
            T instance;
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
            byte[] bytes = Encoding.UTF8.GetBytes(jsonString);
            MemoryStream ms = new MemoryStream(bytes);
            instance = (T)ser.ReadObject(ms);
            return instance;
        }
    }
}
