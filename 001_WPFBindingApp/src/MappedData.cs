/*
 * Holds one user record for data binding. Every property setter except Avatar's raises
 * PropertyChanged with the property's name so bound controls refresh. The IDataErrorInfo indexer
 * supplies per-field validation messages that the binding engine requests by property name. Only
 * Name is validated, and every other column name yields null, meaning no error. Pesel and Nip are
 * nullable so an empty value from the file stays distinct from zero.
 */
using System.ComponentModel;
using System.Text.RegularExpressions;
namespace WPFBindingApp
{
    public class MappedData : INotifyPropertyChanged, IDataErrorInfo
    {
        private string _Name;
        private string _Surname;
        private long? _Pesel;
        private long? _Nip;
        private string _Street;
        private string _StreetNumber;
        private string _StreetFlatNumber;
        private string _PostalCode;
        private string _City;
        private string _Country;
        private string _Avatar;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; OnPropertyChanged(nameof(Name)); }
        }

        public string Surname
        {
            get { return _Surname; }
            set { _Surname = value; OnPropertyChanged(nameof(Surname)); }
        }

        public long? Pesel
        {
            get { return _Pesel; }
            set { _Pesel = value; OnPropertyChanged(nameof(Pesel)); }
        }

        public long? Nip
        {
            get { return _Nip; }
            set { _Nip = value; OnPropertyChanged(nameof(Nip)); }
        }

        public string Street
        {
            get { return _Street; }
            set { _Street = value; OnPropertyChanged(nameof(Street)); }
        }

        public string StreetNumber
        {
            get { return _StreetNumber; }
            set { _StreetNumber = value; OnPropertyChanged(nameof(StreetNumber)); }
        }

        public string StreetFlatNumber
        {
            get { return _StreetFlatNumber; }
            set { _StreetFlatNumber = value; OnPropertyChanged(nameof(StreetFlatNumber)); }
        }
        public string PostalCode
        {
            get { return _PostalCode; }
            set { _PostalCode = value; OnPropertyChanged(nameof(PostalCode)); }
        }

        public string City
        {
            get { return _City; }
            set { _City = value; OnPropertyChanged(nameof(City)); }
        }

        public string Country
        {
            get { return _Country; }
            set { _Country = value; OnPropertyChanged(nameof(Country)); }
        }

        public string Avatar
        {
            get { return _Avatar; }
            set { _Avatar = value;  }
        }

        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local before the null check means a subscriber removed on
            // another thread between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Error
        {
            // Returning null reports no object-level error, so only the per-field messages from
            // the indexer apply.
            get { return null; }
        }

        public string this[string columnName]
        {
            get
            {
                string result = null;
                // Matching is exact and case-sensitive, so the binding's property path must be
                // exactly Name.
                if (columnName.Equals("Name"))
                {
                    // Name must be non-empty and made only of Unicode letters: "Anna" passes,
                    // while "Anna Maria", "Anna2" or an empty value get the message.
                    if (string.IsNullOrEmpty(Name) || !Regex.IsMatch(Name, @"^[\p{L}]+$"))
                    {
                        result = "Podaj wartość!";
                    }
                }
                return result;
            }
        }


    }
}
