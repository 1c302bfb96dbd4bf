/*
 * Tests two types from Common.Collections. For SerializableDictionary it checks, through
 * XmlSerializer, the element layout it writes, reading it back, and reading an empty element. For
 * ObservableCollectionExt_t it checks that the property events of the items it holds are
 * forwarded, and that forwarding stops once an item is removed or the collection is cleared.
 */
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Common.Collections;
using Xunit;

namespace Velmevex.Tests.Common
{
    public class CollectionsTests
    {
        public class Holder_t
        {
            public SerializableDictionary Params = new SerializableDictionary();
            /// <summary>
            /// This field is serialized after Params, so it shows whether reading the dictionary
            /// leaves the reader on the next element.
            /// </summary>
            public string After;
        }

        [Fact]
        public void SerializableDictionaryWritesParamsAndReadsThemBack()
        {
            var lHolder = new Holder_t { After = "tail" };
            lHolder.Params.Add("size", "1080p");
            lHolder.Params.Add("rate", "30");
            var lSerializer = new XmlSerializer(typeof(Holder_t));
            var lWriter = new StringWriter();
            lSerializer.Serialize(lWriter, lHolder);

            var lDocument = new XmlDocument();
            lDocument.LoadXml(lWriter.ToString());
            // Each entry is written as a Param element under Params, with the key in the key
            // attribute and the value as its text, in the order the entries were added.
            var lParams = lDocument.SelectNodes("/Holder_t/Params/Param");
            Assert.Equal(2, lParams.Count);
            Assert.Equal("size", lParams[0].Attributes["key"].Value);
            Assert.Equal("1080p", lParams[0].InnerText);

            var lRead = (Holder_t)lSerializer.Deserialize(new StringReader(lWriter.ToString()));
            Assert.Equal("1080p", lRead.Params["size"]);
            Assert.Equal("30", lRead.Params["rate"]);
            Assert.Equal("tail", lRead.After);
        }

        [Fact]
        public void SerializableDictionaryReadsAnEmptyElement()
        {
            var lSerializer = new XmlSerializer(typeof(Holder_t));
            // A self-closed Params element must read as an empty dictionary without swallowing the
            // After element that follows it.
            var lRead = (Holder_t)lSerializer.Deserialize(new StringReader("<Holder_t><Params /><After>x</After></Holder_t>"));
            Assert.Empty(lRead.Params);
            Assert.Equal("x", lRead.After);
        }

        private class Item_t : INotifyPropertyChanged, INotifyPropertyChanging
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public event PropertyChangingEventHandler PropertyChanging;

            public void Change(string aName)
            {
                // Raises changing before changed, so both forwarded events can be counted.
                PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(aName));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(aName));
            }
        }

        [Fact]
        public void ObservableCollectionExtForwardsChildEventsOfItemsItHolds()
        {
            var lFirst = new Item_t();
            var lAdded = new Item_t();
            var lCollection = new ObservableCollectionExt_t<Item_t>(new[] { lFirst });
            int lChanging = 0, lChanged = 0;
            lCollection.ChildPropertyChanging += (s, e) => lChanging++;
            lCollection.ChildPropertyChanged += (s, e) => { Assert.Equal("Name", e.PropertyName); lChanged++; };

            lFirst.Change("Name");
            lCollection.Add(lAdded);
            lAdded.Change("Name");
            // The count is one event of each kind from the item passed to the constructor, plus
            // one from the item added later.
            Assert.Equal(2, lChanging);
            Assert.Equal(2, lChanged);

            lCollection.Remove(lFirst);
            lFirst.Change("Name");
            // The removed item is no longer followed, so the count stays at 2; after Clear the
            // same holds for the item that was still held.
            Assert.Equal(2, lChanged);

            lCollection.Clear();
            lAdded.Change("Name");
            Assert.Equal(2, lChanged);
        }
    }
}
