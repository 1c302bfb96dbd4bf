/*
 * Holds a string-to-string dictionary that XmlSerializer can write and read as a list of Param
 * elements, each with a key attribute and the value as text. The constructors only forward to
 * Dictionary; ReadXml and WriteXml define the XML form.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Common.Collections
{
    /// <summary>
    /// Dictionary is string to string and can be serialized to XML.
    /// </summary>
    [XmlRoot("Params")]
    public class SerializableDictionary : Dictionary<string, string>, IXmlSerializable
    {
        #region Constructors

        public SerializableDictionary() : base() { }

        public SerializableDictionary(IDictionary<string, string> aDictionary)
          : base(aDictionary) { }

        public SerializableDictionary(IEqualityComparer<string> aComparer)
          : base(aComparer) { }

        public SerializableDictionary(int aCapacity)
          : base(aCapacity) { }

        public SerializableDictionary(int aCapacity, IEqualityComparer<string> aComparer)
          : base(aCapacity, aComparer) { }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Lets the base Dictionary rebuild its contents through runtime serialization.
        /// </summary>
        protected SerializableDictionary(SerializationInfo aSerializationInfo, StreamingContext aStreamingContext)
          : base(aSerializationInfo, aStreamingContext) { }
        
        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            // No schema is supplied; null is the usual return for IXmlSerializable.
            return null;
        }

        public void ReadXml(XmlReader aReader)
        {
            // An empty wrapper such as <Params/> is consumed and nothing is added, which leaves
            // the reader after the element.
            if (aReader.IsEmptyElement)
            {
                aReader.Read();
                return;
            }

            // Keeps the wrapper's name, whatever it is, so the loop can tell where its end tag is.
            string theCollectionElementName = aReader.Name;

            while(aReader.Read())
            {
                if(aReader.NodeType != XmlNodeType.EndElement)
                {
                    // Other elements are skipped. The key is read before ReadStartElement because
                    // that call moves the reader off the attributes; it then sits on the text, so
                    // <Param key="a">x</Param> adds ("a", "x"). A repeated key makes Add throw.
                    if(aReader.Name == "Param")
                    {
                        string theKey = aReader.GetAttribute("key");
                        aReader.ReadStartElement("Param");
                        Add(theKey,aReader.Value);
                    }
                }
                else
                {
                    if (aReader.Name != "Param")
                    {
                        // At the wrapper's end tag, the reader steps past it and the loop stops,
                        // so the caller continues after this element.
                        if(aReader.Name == theCollectionElementName)
                        {
                            aReader.Read();
                            break;
                        }
                    }
                }
            }
        }

        public void WriteXml(XmlWriter aWriter)
        {
            foreach (string theKey in Keys)
            {
                // Entries are written in the order of Keys; the wrapper element is left to the
                // caller.
                aWriter.WriteStartElement("Param");
                aWriter.WriteAttributeString("key", theKey);
                aWriter.WriteString(this[theKey]);
                aWriter.WriteEndElement();
            }
        }

        #endregion
    }
}
