using System;
using System.IO;
using System.Xml.Serialization;
using System.Text;

namespace Velmevex.Serialization
{
    /// <summary>
    /// The class constraint allows the "as T" cast in Read. The new() constraint matches
    /// XmlSerializer's need for a parameterless constructor.
    /// </summary>
    public sealed class Serializer<T> where T : class,new()
    {
        private readonly XmlSerializer mSerializer;

        public Serializer()
        {
            // Building an XmlSerializer is costly, so it is built once per instance and reused for
            // every Read and Write.
            mSerializer = new XmlSerializer(typeof(T));
        }

        /// <summary>
        /// Any failure, such as a missing file, an unreadable file or bad XML, returns null instead
        /// of throwing. Callers must check for null and supply defaults.
        /// </summary>
        public T Read(String aFilePath)
        {
            T lSettings = default(T);
            try
            {
                using (StreamReader lReader = new StreamReader(aFilePath, Encoding.UTF8))
                {
                    lSettings = mSerializer.Deserialize(lReader) as T;
                }
            }
            catch
            {
                // Failing to load is no big deal as we can always use the defaults
                // Suppress the exception
            }

            return lSettings;
        }

        public bool Write(T aObject, String aFilePath)
        {
            try
            {
                // false means an existing file is overwritten, not appended to.
                using (StreamWriter lWriter = new StreamWriter(aFilePath, false, Encoding.UTF8))
                {
                    mSerializer.Serialize(lWriter, aObject);
                }
            }
            catch
            {
                // Failing to save the settings is no big deal as we can always use the defaults
                // Suppress the exception
                return false;
            }
            return true;
        }
    }
}
