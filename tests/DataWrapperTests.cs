/*
 * Exercises DataWrapper against the DB.xml file found in the working directory: each read goes
 * through a fresh DataWrapper whose ExtractData fills an empty ObservableCollection. The tests
 * check parsed fields and nulls, check that a malformed number raises FormatException, and
 * round-trip edited records through SaveData. The tests that change data work on a temporary copy,
 * so DB.xml itself is only read.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using WPFBindingApp;
using Xunit;

namespace Tests
{
    public class DataWrapperTests
    {
        /// <summary>
        /// A new wrapper per call means each load reflects the file's current contents, which the
        /// round-trip test relies on after saving.
        /// </summary>
        static ObservableCollection<MappedData> Load(string path)
        {
            ObservableCollection<MappedData> people = new ObservableCollection<MappedData>();
            new DataWrapper(path).ExtractData(people);
            return people;
        }

        [Fact]
        public void ShippedFileLoadsItsPeople()
        {
            ObservableCollection<MappedData> people = Load("DB.xml");

            Assert.Equal(3, people.Count);
            Assert.Equal("Jan", people[0].Name);
            Assert.Equal("Kowalski", people[0].Surname);
            Assert.Equal(80010112345, people[0].Pesel);
            Assert.Equal(1234563218, people[0].Nip);
            Assert.Equal("4", people[0].StreetFlatNumber);
            Assert.Equal("Gdańsk", people[2].City);
            // Optional fields missing from the third record come back as null rather than zero or
            // empty, so the nullable properties keep absence distinct.
            Assert.Null(people[2].Nip);
            Assert.Null(people[2].Pesel);
            Assert.Null(people[2].StreetFlatNumber);
            Assert.All(people, person => Assert.Equal("avatar.png", person.Avatar));
        }

        [Fact]
        public void NonNumericPeselIsAnError()
        {
            string path = Path.GetTempFileName();
            // Swapping one digit for a capital letter O keeps the XML well-formed but makes the
            // number unparseable.
            File.WriteAllText(path, File.ReadAllText("DB.xml").Replace("80010112345", "8001O112345"));

            Assert.Throws<FormatException>(() => Load(path));
            File.Delete(path);
        }

        [Fact]
        public void SavedRecordsLoadBackAsEdited()
        {
            string path = Path.GetTempFileName();
            File.Copy("DB.xml", path, true);
            // This wrapper is built before the edits and is used only for SaveData, while loading
            // goes through Load.
            DataWrapper wrapper = new DataWrapper(path);
            ObservableCollection<MappedData> people = Load(path);
            people[0].Name = "Janusz";
            // The edits clear a set value and fill previously null ones, covering both directions
            // for optional fields.
            people[0].Nip = null;
            people[2].Pesel = 75123098765;
            people[2].StreetFlatNumber = "2b";

            wrapper.SaveData(people);
            ObservableCollection<MappedData> loaded = Load(path);
            File.Delete(path);

            string[] properties = { "Name", "Surname", "Pesel", "Nip", "Street", "StreetNumber", "StreetFlatNumber", "PostalCode", "City", "Country", "Avatar" };
            Assert.Equal(people.Count, loaded.Count);
            // Zip pairs records by position, so equality here also requires SaveData to keep their
            // order.
            foreach (var pair in people.Zip(loaded))
            {
                foreach (string property in properties)
                {
                    var info = typeof(MappedData).GetProperty(property);
                    Assert.Equal(info.GetValue(pair.First), info.GetValue(pair.Second));
                }
            }
        }
    }
}
