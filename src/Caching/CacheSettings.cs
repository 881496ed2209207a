/*
 * Holds process-wide caching options in static fields behind plain get/set properties, and passes
 * licensing calls through to Licensing.CacheLicenseProvider. The static constructor runs
 * Startup.Bootstrapper.Initialize first and then assigns every option its start value. Reset can
 * later put most of those values back. The class also exposes four public static events, each with
 * its own delegate field and typed with a delegate whose signature matches one of the licensing
 * pass-throughs. All state is static, so every caller in the process reads and writes the same
 * values.
 */
using System;
using System.IO;
using System.Collections;

namespace Caching {
    /// <summary>
    /// Shared caching settings and hooks into the licensing module
    /// </summary>
    internal partial class CacheSettings {
        #region Event based subscription

        /// <summary>
        /// Hook with the same shape as GetLicenseInfo
        /// </summary>
        public static event LicenseInfoHandler LicenseInfoRequested {
            // Delegate.Combine returns the added handler itself while the field is still null, so
            // the first subscriber needs no special case; later subscribers are appended to the
            // invocation list.
            add {
                _LicenseInfoRequestedEvent = (LicenseInfoHandler)Delegate.Combine(_LicenseInfoRequestedEvent, value);
            }
            // Delegate.Remove takes out the last matching entry and yields null once the list is
            // empty; removing a handler that was never added leaves the field unchanged.
            remove {
                _LicenseInfoRequestedEvent = (LicenseInfoHandler)Delegate.Remove(_LicenseInfoRequestedEvent, value);
            }
        }

        /// <summary>
        /// Hook with the same shape as ValidateLicense
        /// </summary>
        public static event LicenseValidationHandler LicenseValidationRequested {
            add {
                _LicenseValidationRequestedEvent = (LicenseValidationHandler)Delegate.Combine(_LicenseValidationRequestedEvent, value);
            }
            remove {
                _LicenseValidationRequestedEvent = (LicenseValidationHandler)Delegate.Remove(_LicenseValidationRequestedEvent, value);
            }
        }

        /// <summary>
        /// Hook with the same shape as LoadLicense
        /// </summary>
        public static event LicenseDataHandler LicenseDataLoaded {
            add {
                _LicenseDataLoadedEvent = (LicenseDataHandler)Delegate.Combine(_LicenseDataLoadedEvent, value);
            }
            remove {
                _LicenseDataLoadedEvent = (LicenseDataHandler)Delegate.Remove(_LicenseDataLoadedEvent, value);
            }
        }

        /// <summary>
        /// Hook with the same shape as CheckLicense
        /// </summary>
        public static event LicenseCheckHandler LicenseCheckRequested {
            add {
                _LicenseCheckRequestedEvent = (LicenseCheckHandler)Delegate.Combine(_LicenseCheckRequestedEvent, value);
            }
            remove {
                _LicenseCheckRequestedEvent = (LicenseCheckHandler)Delegate.Remove(_LicenseCheckRequestedEvent, value);
            }
        }

        #endregion        

        #region Event fields

        /// <summary>
        /// Backing stores for the four events above; each stays null until its first handler is
        /// added.
        /// </summary>
        private static LicenseInfoHandler _LicenseInfoRequestedEvent;
        private static LicenseValidationHandler _LicenseValidationRequestedEvent;
        private static LicenseDataHandler _LicenseDataLoadedEvent;
        private static LicenseCheckHandler _LicenseCheckRequestedEvent;

        #endregion

        #region Static helper functions

        /// <summary>
        /// Returns local time. The static constructor uses it to start SpecialDatastorageExpiration
        /// at the moment the type is initialized.
        /// </summary>
        internal static DateTime Now() {
            return DateTime.Now;
        }

        #endregion

        #region Licensing

        /// <summary>
        /// The provider's result is cast to string, so a result of any other non-null type throws
        /// InvalidCastException here.
        /// </summary>
        public static string GetLicenseInfo() {
            return (string)Licensing.CacheLicenseProvider.GetLicenseInfo();
        }

        public static bool ValidateLicense(string key, string value) {
            return Licensing.CacheLicenseProvider.ValidateLicense(key, value);
        }

        /// <summary>
        /// Unlike the other pass-throughs, this creates a new provider instance on each call and
        /// invokes LoadLicense on that instance.
        /// </summary>
        public static void LoadLicense(byte[] content) {
            new Licensing.CacheLicenseProvider().LoadLicense(content);
        }

        public static bool CheckLicense(string value) {
            return Licensing.CacheLicenseProvider.CheckLicense(value);
        }

        /// <summary>
        /// Opens the file read-only (FileMode.Open throws if the file does not exist) and sizes the
        /// buffer to the stream length. It reads into that buffer and closes the stream before
        /// handing the bytes to LoadLicense.
        /// </summary>
        public static void LoadLicenseFile(string path) {
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
            byte[] content = new byte[stream.Length];
            stream.Read(content, 0, content.Length);
            stream.Close();
            LoadLicense(content);
        }

        /// <summary>
        /// The flags are passed on in a different order: option2, option4, option1, option3. For
        /// example, BuildSignature(true, false, false, true) calls BuildMd5Signature(false, true,
        /// true, false). The result is then cast to string.
        /// </summary>
        public static string BuildSignature(bool option1, bool option2, bool option3, bool option4) {
            return (string)App.Configuration.ColorCodec.BuildMd5Signature(option2, option4, option1, option3);
        }

        #endregion

        #region Static fields

        /// <summary>
        /// Backing fields for the properties below. Their start values are set in the static
        /// constructor, and most of them are set again by Reset.
        /// </summary>
        private static bool _SpecialConfigLoaded;
        private static bool __IPAddressCaching;
        private static bool __HtmlCaching;
        private static bool __PdfCaching;
        private static bool __EarlyCachingEnabled;
        private static bool _CachingVersioningEnabled;
        private static int _PerformanceStart;
        private static int _PerformanceEnd;
        private static string _RemotingConfigFile;
        private static string _SyncronizationDirectory;
        private static int _INVOCATION_MODE_PDF;
        private static int _INVOCATION_MODE_TIFF;
        private static int _INVOCATION_MODE_PNG;
        private static StateTypes.Dimensions _PngFallbackMode;
        private static DateTime _IxmefenIntegrationSpecialDatastorageExpiration;
        
        /// <summary>
        /// IPCaching and ByteArray hand out these references directly through their properties, so
        /// callers share, and can change, the same SortedList and array.
        /// </summary>
        private static SortedList _IPCaching;
        private static byte[] _ByteArray;
        
        #endregion

        #region Properties

        public static bool SpecialConfigLoaded {
            get { return _SpecialConfigLoaded; }
            set { _SpecialConfigLoaded = value; }
        }

        public static bool IPAddressCaching {
            get { return __IPAddressCaching; }
            set { __IPAddressCaching = value; }
        }

        public static bool HtmlCaching {
            get { return __HtmlCaching; }
            set { __HtmlCaching = value; }
        }

        public static bool PdfCaching {
            get { return __PdfCaching; }
            set { __PdfCaching = value; }
        }

        public static bool EarlyCachingEnabled {
            get { return __EarlyCachingEnabled; }
            set { __EarlyCachingEnabled = value; }
        }

        public static bool CachingVersioningEnabled {
            get { return _CachingVersioningEnabled; }
            set { _CachingVersioningEnabled = value; }
        }

        public static int PerformanceStart {
            get { return _PerformanceStart; }
            set { _PerformanceStart = value; }
        }

        public static int PerformanceEnd {
            get { return _PerformanceEnd; }
            set { _PerformanceEnd = value; }
        }

        public static string RemotingConfigFile {
            get { return _RemotingConfigFile; }
            set { _RemotingConfigFile = value; }
        }

        public static string SyncronizationDirectory {
            get { return _SyncronizationDirectory; }
            set { _SyncronizationDirectory = value; }
        }

        /// <summary>
        /// Invocation modes start at 1 for PDF and PNG and at 0 for TIFF, both in the static
        /// constructor and in Reset.
        /// </summary>
        public static int InvocationModePdf {
            get { return _INVOCATION_MODE_PDF; }
            set { _INVOCATION_MODE_PDF = value; }
        }

        public static int InvocationModeTiff {
            get { return _INVOCATION_MODE_TIFF; }
            set { _INVOCATION_MODE_TIFF = value; }
        }

        public static int InvocationModePng {
            get { return _INVOCATION_MODE_PNG; }
            set { _INVOCATION_MODE_PNG = value; }
        }

        public static StateTypes.Dimensions PngFallbackMode {
            get { return _PngFallbackMode; }
            set { _PngFallbackMode = value; }
        }

        public static byte[] ByteArray {
            get { return _ByteArray; }
            set { _ByteArray = value; }
        }

        /// <summary>
        /// Reset does not assign this value, so it keeps whatever was last set, or the type
        /// initialization time if it was never set.
        /// </summary>
        public static DateTime SpecialDatastorageExpiration {
            get { return _IxmefenIntegrationSpecialDatastorageExpiration; }
            set { _IxmefenIntegrationSpecialDatastorageExpiration = value; }
        }

        public static SortedList IPCaching {
            get { return _IPCaching; }
            set { _IPCaching = value; }
        }

        #endregion

        #region Object initialization
        
        /// <summary>
        /// Private, so instances can only be created from inside this class. It runs the
        /// bootstrapper before passing the new instance to RegisterInstance.
        /// </summary>
        private CacheSettings() {
            Startup.Bootstrapper.Initialize();
            RegisterInstance(this);
        }

        /// <summary>
        /// Runs once, before the first use of any static member. The bootstrapper is initialized
        /// before any field is assigned, and the two path strings are read from StringTable entries
        /// by id.
        /// </summary>
        static CacheSettings() {
            Startup.Bootstrapper.Initialize();
            _SpecialConfigLoaded = false;
            __IPAddressCaching = false; 
            __HtmlCaching = false; 
            __PdfCaching = false; 
            __EarlyCachingEnabled = false;
            _CachingVersioningEnabled = false;
            _PerformanceStart = 0;
            _PerformanceEnd = 0;
            _RemotingConfigFile = StringTable.Strings.Get(49486);
            _SyncronizationDirectory = StringTable.Strings.Get(49538);
            _INVOCATION_MODE_PDF = 1;
            _INVOCATION_MODE_TIFF = 0;
            _INVOCATION_MODE_PNG = 1;
            _PngFallbackMode = default(StateTypes.Dimensions);
            _IxmefenIntegrationSpecialDatastorageExpiration = Now();
            // Creates a fresh empty SortedList and an empty byte array, so both properties start
            // non-null.
            _IPCaching = new SortedList();
            _ByteArray = new byte[] { };
        }

        /// <summary>
        /// Restores defaults without rerunning the bootstrapper. SyncronizationDirectory is read
        /// from a different string-table id than in the static constructor, and RemotingConfigFile
        /// and SpecialDatastorageExpiration are left as they are. New collection objects are
        /// created, so any code still holding the old IPCaching list or ByteArray keeps the old
        /// contents.
        /// </summary>
        internal static void Reset() {
            _SpecialConfigLoaded = false;
            __IPAddressCaching = false;
            __HtmlCaching = false;
            __PdfCaching = false;
            __EarlyCachingEnabled = false;
            _CachingVersioningEnabled = false;
            _PerformanceStart = 0;
            _PerformanceEnd = 0;
            _SyncronizationDirectory = StringTable.Strings.Get(49434);
            _INVOCATION_MODE_PDF = 1;
            _INVOCATION_MODE_TIFF = 0;
            _INVOCATION_MODE_PNG = 1;
            _PngFallbackMode = default(StateTypes.Dimensions);
            _IPCaching = new SortedList();
            _ByteArray = new byte[] { };
        }
        #endregion

        /// <summary>
        /// Each handler takes positional parameters in the order of its matching licensing method:
        /// content for LoadLicense, value for CheckLicense, and key then value for ValidateLicense.
        /// </summary>
        public delegate void LicenseDataHandler(byte[] p0);

        public delegate string LicenseInfoHandler();

        public delegate bool LicenseCheckHandler(string p0);

        public delegate bool LicenseValidationHandler(string p0, string p1);
    }
}
