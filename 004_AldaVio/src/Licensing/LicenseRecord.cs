/*
 * Holds the license and trial data for one installation as a serializable record. It covers
 * machine identity, key and registration codes, start and last-use dates, trial and grace day
 * counts, lease and time values, and proxy connection settings. Most members are plain get/set
 * pairs over private fields, while the license code, trial days and grace days use Get/Set methods
 * instead. The date pair carries the only logic: setting StartDate resets LastDate to the same
 * value, and LastDate otherwise only moves forward.
 */
using Licensing;
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace Licensing
{
    [Serializable()]
    class LicenseRecord
    {
        #region Constructors

        /// <summary>
        /// Leaves every field at its default, apart from the license code initializer, and only
        /// this class can call it.
        /// </summary>
        private LicenseRecord() { }

        /// <summary>
        /// The toLease argument becomes the trial day count, not the lease period. The proxy
        /// strings start empty rather than null, and UseProxy stays false. The key, machine fields,
        /// codes and dates keep their defaults, so both dates begin at DateTime.MinValue.
        /// </summary>
        public LicenseRecord(int maxIDs, int toLease)
        {
            MaxMIDs = maxIDs;
            SetTrialDays(toLease);
            ProxyHost = "";
            ProxyPassWord = "";
            ProxyUserName = "";
            ProxyPort = "";
        }

        #endregion Constructors

        #region Fields

        private int _maxIDs;
        private int _numberOfTries;
        private string _key;
        private string _machineID;
        private DateTime _startDate;
        private DateTime _lastDate;
        private string _machineName;
        /// <summary>
        /// Every record starts with this value, whichever constructor runs, until SetLicenseCode
        /// replaces it.
        /// </summary>
        private string _licenseCode = "LICENSE_CODE_PLACEHOLDER";
        private string _regCode;
        private int _trialDays;
        private int _graceDays;
        private int _leasePeriodInSeconds;
        private int _unixTime;
        private bool _useProxy;
        private string _proxyUserName;
        private string _proxyPassWord;
        private string _proxyHost;
        private string _proxyPort;

        #endregion Fields

        #region Properties

        public int MaxMIDs
        {
            get { return _maxIDs; }
            set { _maxIDs = value; }
        }
        public int NumberofTries
        {
            get { return _numberOfTries; }
            set { _numberOfTries = value; }
        }
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        public string MachineID
        {
            get { return _machineID; }
            set { _machineID = value; }
        }
        public DateTime StartDate
        {
            get { return _startDate; }
            // LastDate is set to the same value, even when that value is earlier than the current
            // LastDate. This is the only way to move LastDate backwards.
            set { _lastDate = _startDate = value; }
        }
        public DateTime LastDate
        {
            get { return _lastDate; }
            // A value that is equal to or earlier than the stored date is ignored without any
            // error. Starting from DateTime.MinValue, the first later value is accepted, and after
            // that the stored date can only grow.
            set { if (value > _lastDate) _lastDate = value; }
        }
        public string MachineName
        {
            get { return _machineName; }
            set { _machineName = value; }
        }
        /// <summary>
        /// The license code, trial days and grace days are read and written only through these
        /// methods, which apply no checks.
        /// </summary>
        public string GetLicenseCode()
        {
            return _licenseCode;
        }
        public void SetLicenseCode(string value)
        {
            _licenseCode = value;
        }
        public string RegCode
        {
            get { return _regCode; }
            set { _regCode = value; }
        }
        public int GetTrialDays()
        {
            return _trialDays;
        }
        public void SetTrialDays(int value)
        {
            _trialDays = value;
        }
        public int GetGraceDays()
        {
            return _graceDays;
        }
        public void SetGraceDays(int value)
        {
            _graceDays = value;
        }
        public int LeasePeriodInSeconds
        {
            get { return _leasePeriodInSeconds; }
            set { _leasePeriodInSeconds = value; }
        }
        public int UnixTime
        {
            get { return _unixTime; }
            set { _unixTime = value; }
        }
        public bool UseProxy
        {
            get { return _useProxy; }
            set { _useProxy = value; }
        }
        public string ProxyUserName
        {
            get { return _proxyUserName; }
            set { _proxyUserName = value; }
        }
        public string ProxyPassWord
        {
            get { return _proxyPassWord; }
            set { _proxyPassWord = value; }
        }
        public string ProxyHost
        {
            get { return _proxyHost; }
            set { _proxyHost = value; }
        }
        public string ProxyPort
        {
            get { return _proxyPort; }
            set { _proxyPort = value; }
        }
        #endregion Properties
    }
}
