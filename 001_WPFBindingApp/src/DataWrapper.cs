/*
 * Loads user records from an XML file into an observable collection and writes that collection
 * back to the same path. ExtractData reads every user child of the root element, turning empty nip
 * and pesel text into null numbers and empty streetFlatNumber into null. SaveData emits the same
 * element layout, so a saved file can be read back. The path given to the constructor is the only
 * state, and it is read at each call, so neither method touches the file until it is invoked.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Collections.ObjectModel;


namespace WPFBindingApp
{
    class DataWrapper
    {
        #region Class Definition 
        string dataPath;
        public string DataPath
        {
            get { return dataPath; }
            set { dataPath = value; }
        }

        public DataWrapper(string dataPath)
        {
            DataPath = dataPath;
        }


        public void ExtractData(ObservableCollection<MappedData> obCl)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            settings.IgnoreWhitespace = true;
            XElement dataFromFile;
            // The reader is disposed right after loading, so the file is not held open while
            // records are built; the root element's own name is never checked.
            using (XmlReader reader = XmlReader.Create(dataPath, settings))
            {
                dataFromFile = XElement.Load(reader);
            }

            // Only direct user children of the root are taken, in document order, so the
            // collection order matches the file.
            var elements = from element in dataFromFile.Elements("user")
                           select element;

            foreach (var el in elements)
            {
                // Every listed child element must be present: a missing one makes Element return
                // null and reading Value throws, leaving the records already added in obCl.
                MappedData newData = new MappedData();
                newData.Name = el.Element("name").Value;
                newData.Surname = el.Element("surname").Value;
                if (!String.IsNullOrEmpty(el.Element("nip").Value))
                {
                    // long.Parse throws on non-digit text or on a value beyond long range, for
                    // example a 20-digit string.
                    newData.Nip = long.Parse(el.Element("nip").Value);
                }
                else
                {
                    newData.Nip = null;
                }
                if (!String.IsNullOrEmpty(el.Element("pesel").Value))
                {
                    newData.Pesel = long.Parse(el.Element("pesel").Value);
                }
               else
                {
                    newData.Pesel = null;
                }
                newData.Street = el.Element("street").Value;
                newData.StreetNumber = el.Element("streetNumber").Value;
                if (!String.IsNullOrEmpty(el.Element("streetFlatNumber").Value))
                {
                    newData.StreetFlatNumber = el.Element("streetFlatNumber").Value;
                }
                else
                {
                    newData.StreetFlatNumber = null;
                }
                newData.PostalCode = el.Element("postalCode").Value;
                newData.City = el.Element("city").Value;
                newData.Country = el.Element("country").Value;
                newData.Avatar = el.Element("avatar").Value;
                obCl.Add(newData);
            }
        }

        /// <summary>
        /// Writes one &lt;user&gt; per MappedData in obCl to DataPath, in the shape ExtractData reads.
        /// A null Nip, Pesel or StreetFlatNumber is written as an empty element.
        /// </summary>
        public void SaveData(ObservableCollection<MappedData> obCl)
        {
            // Fields that are not converted keep their raw text, so a null Name is saved as an
            // empty name element and reads back as an empty string rather than null.
            XElement dataToFile = new XElement("users",
                from data in obCl
                select new XElement("user",
                    new XElement("name", data.Name),
                    new XElement("surname", data.Surname),
                    new XElement("nip", data.Nip),
                    new XElement("pesel", data.Pesel),
                    new XElement("street", data.Street),
                    new XElement("streetNumber", data.StreetNumber),
                    new XElement("streetFlatNumber", data.StreetFlatNumber),
                    new XElement("postalCode", data.PostalCode),
                    new XElement("city", data.City),
                    new XElement("country", data.Country),
                    new XElement("avatar", data.Avatar)));
            dataToFile.Save(dataPath);
        }

        #endregion
    }
}
