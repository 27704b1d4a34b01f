/*
 * Holds four lists of names a view can bind to, covering servers and databases to ignore, each
 * split between exact names and substrings. Every setter returns early when given the collection
 * instance already stored. Otherwise it raises PropertyChanging, stores the new collection and
 * raises PropertyChanged, so bound views rebind to the replacement. The constructor sets nothing,
 * so all four collections are null until a caller assigns them.
 */
using System.Collections.ObjectModel;

namespace SqlSmash.ViewModel
{
    public class ServerOptionsViewModel: GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Leaves every collection null; bindings read null until a setter runs.
        /// </summary>
        public ServerOptionsViewModel()
        {
            
        }

        /// <summary>
        /// Represents the "Servers to ignore" collection
        /// </summary>
        private ObservableCollection<string> _serversToignore;
        /// <summary>
        /// Adding or removing strings inside the collection does not pass through this setter;
        /// those edits are reported only by the collection's own CollectionChanged event.
        /// </summary>
        public ObservableCollection<string> ServersToIgnore
        {
            get { return _serversToignore; }
            set
            {
                // The check compares references, so assigning a different collection holding the
                // same strings still raises both notifications.
                if (_serversToignore == value) return;
                // PropertyChanging is raised while the old collection is still stored and
                // PropertyChanged after the new one is, so listeners can read the value before and
                // after.
                RaisePropertyChanging(() => ServersToIgnore);
                _serversToignore = value;
                RaisePropertyChanged(() => ServersToIgnore);
            }
        }

        /// <summary>
        /// Represents the collection of servers "substrings to ignore"
        /// </summary>
        private ObservableCollection<string> _serversSubstringsToignore;
        public ObservableCollection<string> ServersSubstringsToIgnore
        {
            get { return _serversSubstringsToignore; }
            set
            {
                if (_serversSubstringsToignore == value) return;
                RaisePropertyChanging(() => ServersSubstringsToIgnore);
                _serversSubstringsToignore = value;
                RaisePropertyChanged(() => ServersSubstringsToIgnore);
            }
        }

        /// <summary>
        /// Represents the "Databases to ignore" collection
        /// </summary>
        private ObservableCollection<string> _databasesToignore;
        public ObservableCollection<string> DatabasesToIgnore
        {
            get { return _databasesToignore; }
            set
            {
                if (_databasesToignore == value) return;
                RaisePropertyChanging(() => DatabasesToIgnore);
                _databasesToignore = value;
                RaisePropertyChanged(() => DatabasesToIgnore);
            }
        }

        /// <summary>
        /// Represents the collection of databases "substrings to ignore"
        /// </summary>
        private ObservableCollection<string> _databasesSubstringsToignore;
        public ObservableCollection<string> DatabasesSubstringsToIgnore
        {
            get { return _databasesSubstringsToignore; }
            set
            {
                if (_databasesSubstringsToignore == value) return;
                RaisePropertyChanging(() => DatabasesSubstringsToIgnore);
                _databasesSubstringsToignore = value;
                RaisePropertyChanged(() => DatabasesSubstringsToIgnore);
            }
        }


    }
}
