/*
 * Holds the front end's session state: login credentials, the signed-in employee and their
 * permissions, connection and network flags, store, company and location identifiers, and keys. A
 * single instance is built lazily and reached through Active, and the private constructor keeps
 * other code from creating another. Each setter stores the value as given, with no checks, then
 * passes the property's name to NotifyPropertyChanged so bound views can refresh. Only Connected
 * serializes its writes with a lock.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using Model;
using Model.Unmapped;
using Transaction;

namespace FrontEnd.ViewModels
{
    public class SessionViewModel : NPC
    {
        /// <summary>
        /// Lazy&lt;T&gt; with a factory uses its default thread-safe mode, so concurrent first
        /// reads of Active still build only one instance.
        /// </summary>
        private static readonly Lazy<SessionViewModel> lazy = new Lazy<SessionViewModel>(() => new SessionViewModel());
        private string _username;
		private string _password;
	    private string _domain;
	    private bool _loggedIn;
	    private bool _connected;
	    private bool _cardSwipeManual;
	    private bool _updateStarted;
	    private Employee _employee;
	    private ObservableCollection<string> _employeePermissions = new ObservableCollection<string>();
	    private long _invGroupId;
	    private bool _connectedToServer;
	    private long _companyCode;
	    private string _currentStoreNumber;
	    private string _cacheKey;
	    private string _validationKey;
	    private decimal _useMaxPerc;
	    private string _locationId;
	    private bool _networkAvailable;
	    /// <summary>
	    /// Nullable so that "no employee" (null) stays distinct from a real id; only the Employee
	    /// setter updates it.
	    /// </summary>
	    private long? _employeeIdLast;


		/// <summary>
		/// Every caller shares this one instance, and the first read runs the private constructor.
		/// </summary>
		public static SessionViewModel Active
        {
            get { return lazy.Value; }
        }

        public Employee Employee
        {
            get { return _employee; }
            set
            {
                _employee = value;
                // Assigning null also sets this to null, so EmployeeIdLast follows the current
                // employee rather than keeping an earlier id.
                _employeeIdLast = _employee?.EmployeeId;
                // Only the name "Employee" is passed here; EmployeeId and EmployeeIdLast are
                // derived from it and get no notification of their own.
                NotifyPropertyChanged("Employee");
            }
        }

        /// <summary>
        /// Private so the lazy field is the only source of instances.
        /// </summary>
        private SessionViewModel()
        {
        }

        public long EmployeeId
        {
            get
            {
                // Yields 0 when no employee is set; EmployeeIdLast returns null in that case,
                // which is how to tell "none" apart from an id value.
                return Employee != null ? Employee.EmployeeId : 0;
            }
        }

	    public long? EmployeeIdLast => _employeeIdLast;

	    public string Username
        {
            get { return _username; }
            set
            {
                _username = value;
                NotifyPropertyChanged("Username");
            }
        }

        public string Password       // mutable, just notify property changed 
        {
            get { return _password; }
            set
            {
                _password = value;
                NotifyPropertyChanged("Password");
            }
        }

        public string Domain
        {
            get { return _domain; }
            set
            {
                _domain = value;
                NotifyPropertyChanged("Domain");
            }
        }

        public bool LoggedIn
        {
            get { return _loggedIn; }
            set
            {
                _loggedIn = value;
                NotifyPropertyChanged("LoggedIn");
            }
        }

        /// <summary>
        /// Static, so the lock is shared across the process, and it is taken only by the Connected
        /// setter.
        /// </summary>
        static object cLock = new object();
        public bool Connected
        {
            get
            {
                return _connected;
            }
            set
            {
                // The write and the notification both run under the lock, so another thread's
                // write to Connected waits until the handlers for this change return; the getter
                // reads without the lock.
                lock (cLock)
                {
                    _connected = value;
                    NotifyPropertyChanged("Connected");
                }
            }
        }



        public bool CardSwipeManual
        {
            get { return _cardSwipeManual; }
            set
            {
                _cardSwipeManual = value;
                NotifyPropertyChanged("CardSwipeManual");
            }
        }

        public bool UpdateStarted
        {
            get { return _updateStarted; }
            set
            {
                _updateStarted = value;
                NotifyPropertyChanged("UpdateStarted");
            }
        }

        /// <summary>
        /// Starts as an empty collection. Adding or removing items is reported by the collection
        /// itself, and this setter notifies only when the whole collection is replaced.
        /// </summary>
        public ObservableCollection<string> EmployeePermissions
        {
            get { return _employeePermissions; }
            set
            {
                _employeePermissions = value;
                NotifyPropertyChanged("EmployeePermissions");
            }
        }

        public long InvGroupId
        {
            get
            {
                return _invGroupId;
            }
            set
            {
                _invGroupId = value;
                NotifyPropertyChanged("InvGroupId");
            }
        }

        public bool ConnectedToServer
        {
            get
            {
                return _connectedToServer;
            }

            set
            {
                _connectedToServer = value;
                NotifyPropertyChanged("ConnectedToServer");
            }
        }

        public long CompanyCode
        {
            get
            {
                return _companyCode;
            }

            set
            {
                _companyCode = value;
                NotifyPropertyChanged("CompanyCode");
            }
        }

        public string CurrentStoreNumber
        {
            get
            {
                return _currentStoreNumber;
            }

            set
            {
                _currentStoreNumber = value;
                NotifyPropertyChanged("CurrentStoreNumber");
            }
        }

        public string CacheKey
        {
            get
            {
                return _cacheKey;
            }
            set
            {
                _cacheKey = value;
                NotifyPropertyChanged("CacheKey");
            }
        }
        public string ValidationKey
        {
            get
            {
                return _validationKey;
            }

            set
            {
                _validationKey = value;
                NotifyPropertyChanged("ValidationKey");
            }
        }

        /// <summary>
        /// Backed by _useMaxPerc, but the name passed on change is the property name, UserMaxPerc,
        /// which is the name bindings match on.
        /// </summary>
        public decimal UserMaxPerc
        {
            get
            {
                return _useMaxPerc;
            }

            set
            {
                _useMaxPerc = value;
                NotifyPropertyChanged("UserMaxPerc");
            }
        }
        public string LocationId
        {
            get
            {
                return _locationId;
            }
            set
            {
                _locationId = value;
                NotifyPropertyChanged("LocationId");
            }
        }
        /// <summary>
        /// As with every setter here, a notification is sent on each assignment, even when the new
        /// value equals the old one.
        /// </summary>
        public bool NetworkAvailable
        {
            get
            {
                return _networkAvailable;
            }
            set
            {
                _networkAvailable = value;
                NotifyPropertyChanged("NetworkAvailable");
            }
        }
    }
}
