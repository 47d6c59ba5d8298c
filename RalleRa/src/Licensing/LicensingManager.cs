using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Security;
using System.Net;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using RalleRa;
using CentricServices.Licensing;

namespace RalleRa.Licensing
{
    /// <summary>
    /// Summary description for LicensingManager.
    /// </summary>
    class LicensingManager
    {
        private static string RegKeyInternetSettings = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        private static string RegNameProxyEnable     = "ProxyEnable";
        private static string RegNameProxyServer     = "ProxyServer";

        #region Variables/Constants

        /// <summary>
        /// defines the number of milliseconds that the synchronize process will allow to connect
        /// if a connection cannot be established in this amount of time then the process will be halted.
        /// </summary>
        private const int TIMEOUT_PERIOD = 10000;

        private static DSAssemblyContext _assemblyContext = null;
        private static Object _mutex = new Object();

        #endregion
        #region Constuctor

        /// <summary>
        /// You cannot construct this class.
        /// </summary>
        private LicensingManager()
        {
        }


        #endregion
        #region Properties

        /// <summary>
        /// This is used internally by the LicensingManager class to handle thread safetyness, and prevent 
        /// multiple instances of LicensingContext being created.
        /// </summary>
        /// <value>The instance of LicensingContext held by the LicensingManager.</value>
        /// <returns>The instance of LicensingContext held by the LicensingManager.</returns>
        public static DSAssemblyContext AssemblyContext
        {
            get
            {
                DSAssemblyContext assemblyContext = null;

                // If anything here throws, the error is logged and null is returned, so every
                // caller must treat a null context as possible.
                try
                {
                    //lock some garbage so only one thread can access the singleton instance of LicensingContext
                    Monitor.Enter(_mutex);
                    try
                    {
                        // The context is created once, on the first access under the lock. Every
                        // later access returns that same instance.
                        if (_assemblyContext == null)
                        {
                            _assemblyContext = new DSAssemblyContext("00000000-0000-0000-0000-000000000000");
                        }

                        assemblyContext = _assemblyContext;
                    }
                    finally
                    {
                        Monitor.Exit(_mutex);
                    }
                }
                catch (System.Exception ex)
                {
                    Manager.LogError(ex, Guid.Parse("7A553A42-4905-4578-871D-591EAE8CB3D9"));
                }

                return assemblyContext;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// It is necessary to make this call in each projects installer project even if there is no need 
        /// for license checking otherwise the assembly will not be able to correctly load its demo product status
        /// this must also be done so check for updates will work properly.
        /// </summary>
        public static void InstallInit()
        {
            try
            {
                // Creating the key at install time gives the demo status a stored key before the
                // application first runs.
                EnsureDemoLicenseCreation();
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("2FDE0829-D7DD-476C-8EF3-189E545D18E4"));
            }
        }

        /// <summary>
        /// Initialize the Licensing information
        /// </summary>
        public static void Init()
        {
            try
            {
                EnsureDemoLicenseCreation();

                // Init subscribes each time it is called, so calling it twice shows every update
                // prompt twice.
                AssemblyContext.UpdateFound += new CentricServices.UriEventHandler(AssemblyContext_UpdateFound);
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("7E22C4B2-EF28-4C1F-9DDC-3D6AFD4C305C"));
            }
        }

        /// <summary>
        /// Handles an update found by the assembly context.
        /// </summary>
        static void AssemblyContext_UpdateFound(object sender, CentricServices.UriEventArgs args)
        {
            try
            {
                // This stays null, so the message boxes are shown without an owner form.
                Form parentForm = null;
                bool foundUpdate = false;
                string message = "";
                string caption = "";

                // Updates are offered only to a full product that is still valid, or to a demo
                // that has not expired. Anything else gets the purchase message when an update
                // exists.
                if (AssemblyContext.IsProductValid())
                {
                    if (AssemblyContext.IsProductFull())
                    {
                        if (AssemblyContext.IsValid)
                        {
                            foundUpdate = true;
                        }
                    }
                    else if (!AssemblyContext.IsDemoProductExpired())
                    {
                        foundUpdate = true;
                    }
                }

                if (foundUpdate)
                {
                    if (null != args.Uri)
                    {
                        caption = "New Update Available";
                        message = "An update is available. Would you like to download and install this update now?";

                        if (DialogResult.Yes == MessageBox.Show(parentForm, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                        {
                            // The URI is wrapped in quotes so Process.Start treats it as a single
                            // target and passes it to the shell.
                            Process.Start("\"" + args.Uri.ToString() + "\"");
                        }
                    }
                }
                else if (null != args.Uri)
                {
                    caption = "New Update Available";
                    message = "In order to receive this update you must have a non-expired license." +
                                "\nPlease contact sales to purchase a valid license.";

                    MessageBox.Show(parentForm, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("80FEC3F1-26DF-4358-9F21-BA559A297767"));
            }
        }

        /// <summary>
        /// This is used to call Synchronize on the LicensingContext that is created from the LicensingContext gotten through 
        /// the *AssemblyContext property (provided the current one is valid)
        /// in a new thread.
        /// </summary>
        public static void BeginRegisterOnline()
        {
            try
            {
                // The timeout is set before both background calls, so registration and synchronize
                // run with the same 10 second limit.
                AssemblyContext.Timeout = TIMEOUT_PERIOD;
                AssemblyContext.BeginRegisterOnline();
                AssemblyContext.BeginSynchronize();
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("36711E71-DD1C-4455-BE59-A541661236FB"));
            }
        }

        /// <summary>
        /// We need to make sure that the LicensingContext that is held by the LicensingManager has a license key 
        /// defined so that the license manager will still function needs to do its registration.
        /// For what its worth also ensures that the AssemblyContext is never null.
        /// </summary>
        internal static void EnsureDemoLicenseCreation()
        {
            try
            {
                // The key is only filled in when it is empty and no synchronize is running, so an
                // existing key or one being written by a sync is left alone.
                if (
                    !AssemblyContext.IsSynchronizeHappening
                    &&
                    0 == AssemblyContext.LicenseKey.Length
                    )
                {
                    // The generated key is written straight away so later reads of the stored
                    // context see a key.
                    AssemblyContext.LicenseKey = AssemblyContext.CKey();
                    AssemblyContext.WriteContext();
                }
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("7F6AFF05-AFBE-4B72-8DC9-9094920BD963"));
            }
        }

        /// <summary>
        /// This is used to call CheckForUpdates on the LicensingContext that is created from the LicensingContext held by the
        /// LicensingManager in a new thread.
        /// </summary>
        public static void BeginCheckForUpdates()
        {
            try
            {
                AssemblyContext.BeginCheckForUpdates();
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("1BFEB2B1-2B6B-415D-8BB7-AF54C9F3034B"));
            }
        }

        /// <summary>
        /// This is the function the applications will call on startup.
        /// It is not really a Licensingmanager function.
        /// This function is where all the heavy lifting happens.
        /// It checks the current status of the AssemblyContext.  If the product is not setup correctly the user will be prompted with 
        /// a notice and also with a activation form if needed.
        /// </summary>
        /// <param name="parentForm">This is the parent form the application will display its modal forms on.</param>
        /// <param name="forceSyncronize">If true, the function will force the current thread to wait for the license assembly to sync
        ///                               this is used by the activation form to make sure that the sync has finished and everything 
        ///                               is up to date. Normally this would be false, to ensure higher performance.</param>
        /// <returns>If the user should be allowed to continue into the application.</returns>
        public static bool CheckStartup(Form parentForm, bool forceSyncronize)
        {
            // Every path that does not set this explicitly falls through with true. That includes
            // a valid full license, an unexpired demo that needs no activation, and any exception
            // logged by the catch below.
            bool returnValue = true;
            string message = "";

            try
            {
                if (forceSyncronize)
                {
                    // When forceSyncronize is set, this polls every 100 ms until
                    // IsSynchronizeHappening clears. It gives up once more than TIMEOUT_PERIOD has
                    // passed, so with 10000 the wait is at most 10100 ms, and it then carries on
                    // with whatever state the context holds.
                    long tempTime = 0;
                    while (AssemblyContext.IsSynchronizeHappening)
                    {
                        System.Threading.Thread.Sleep(100);
                        tempTime += 100;
                        if (TIMEOUT_PERIOD < tempTime)
                        {
                            break;
                        }
                    }
                }

                // Regardless of what paths happen if the next line of code fails it means that the license was not stored correctly in the
                // registry.  The software does not have any normal control flows which would bypass these lines.
                // If this happens we need to prompt the user to call support (hence the message box).

                if (!AssemblyContext.IsProductValid())
                {
                    // This is reached when the product state cannot be read as valid, and it
                    // always ends startup with false.
                    message = "Unable to create a valid license key.  Please contact technical support at 800-555-0100 for assistance.";
                    MessageBox.Show(parentForm, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    returnValue = false;
                    return returnValue;
                }

                // A full product must have a valid activation code. Past expiry, it is allowed in
                // only while the running version is not newer than the licensed version and the
                // customer is not disabled.
                if (AssemblyContext.IsProductFull())
                {
                    //check to see if the current assembly version is greater than the MAX UPDATE VERSION the license holds
                    if (AssemblyContext.IsActivationCodeValid)
                    {
                        // A full product with an expired license still starts. Only the version
                        // check and the disabled flag can block it.
                        if (!AssemblyContext.IsValid)
                        {
                            if (IsProductVersionValid())
                            {
                                //Check if this customer has been disabled for any reason
                                if (AssemblyContext.Disabled)
                                {
                                    MessageBox.Show(parentForm, AssemblyContext.GetDisabledProductMessage(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    returnValue = false;
                                }
                            }
                            else
                            {
                                string productVersion = MyAssemblyVersion;
                                string licensedVersion = GetLicensedProductVersion();

                                // Both versions are shown as major.minor.build only.
                                message = "License violation.\nProduct Version: " + productVersion + "\nLicensed Version: " + licensedVersion + "\nWould you like to enter a valid license at this time?";
                                var result = MessageBox.Show(parentForm, message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                                if (DialogResult.Yes == result)
                                {
                                    ActivationRegistrationForm activationRegistrationForm = new ActivationRegistrationForm(AssemblyContext);
                                    result = activationRegistrationForm.ShowDialog();
                                    // This re-runs the whole check with forceSyncronize set, so it
                                    // waits for the sync started by the activation form before
                                    // re-reading the license. The outcome of the nested call
                                    // becomes the result of this one.
                                    returnValue = CheckStartup(parentForm, true);
                                    activationRegistrationForm.Dispose();
                                }
                                else
                                {
                                    returnValue = false;
                                }
                            }
                        }
                        else
                        {
                            returnValue = true;
                        }
                    }
                    else
                    {
                        message = AssemblyContext.GetInvalidActivationMessage();
                        var result = MessageBox.Show(parentForm, message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                        if (DialogResult.Yes == result)
                        {
                            ActivationRegistrationForm activationRegistrationForm = new ActivationRegistrationForm(AssemblyContext);
                            result = activationRegistrationForm.ShowDialog();

                            if (DialogResult.Cancel != result)
                            {
                                // The recursive check only runs if the form was not cancelled. A
                                // cancelled activation form ends startup with false.
                                returnValue = CheckStartup(parentForm, true);
                            }
                            else
                            {
                                returnValue = false;
                            }

                            activationRegistrationForm.Dispose();
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }
                }

                // This is a separate test, not an else. If the branch above changes the context,
                // the demo rules below still apply to whatever IsProductFull now reports.
                if (!AssemblyContext.IsProductFull())
                {
                    // A demo that requires activation and has no valid code is handled here before
                    // expiry is checked. Answering No leaves returnValue at true.
                    if (AssemblyContext.ProductActivationRequired && !AssemblyContext.IsActivationCodeValid)
                    {
                        message = "Activation of this fully functional unregistered product is required.\nWould you like to activate now?";

                        var result = MessageBox.Show(parentForm, message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (DialogResult.Yes == result)
                        {
                            var activationForm = new ActivationRegistrationForm(AssemblyContext);
                            if (DialogResult.Cancel != activationForm.ShowDialog(parentForm))
                            {
                                //the sync should've happened here so if the user just typed in their
                                //license we should be projected with the correct information.
                                returnValue = CheckStartup(parentForm, true);
                            }
                            else
                            {
                                returnValue = false;
                            }
                        }
                    }
                    else if (AssemblyContext.IsDemoProductExpired())
                    {
                        DialogResult result = DialogResult.Yes;
                        // The first two arguments are zero because an expired demo has no uses or
                        // days left. The third argument selects the expired form.
                        var expirationForm = new StartupDemoForm(0, 0, true);
                        if (DialogResult.OK == expirationForm.ShowDialog(parentForm))
                        {
                            var registrationForm = new ActivationRegistrationForm(AssemblyContext);
                            result = registrationForm.ShowDialog();
                            if (DialogResult.Cancel != result)
                            {
                                returnValue = CheckStartup(parentForm, true);
                            }
                            else
                            {
                                returnValue = false;
                                // An expired demo whose registration is cancelled closes the
                                // application as well as returning false.
                                Application.Exit();
                            }
                            registrationForm.Dispose();
                        }
                        else
                        {
                            returnValue = false;
                            Application.Exit();
                        }
                    }
                    else
                    {
                        returnValue = true;
                    }
                }

            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("03D16961-3BEA-4926-8D9D-1D40001A739B"));
            }

            return returnValue;
        }

        /// <summary>
        /// This is called by the applications to let the LicensingManager know that everything has worked
        /// and the product can be used.  This should be done at an point in the application (after the 
        /// user has seen the main form)
        /// </summary>
        /// <param name="parentForm">The base form of the application</param>
        public static void SuccessfulStartupHappened(Form parentForm)
        {
            try
            {
                string message = "";

                if (AssemblyContext.IsProductFull())
                {
                    if (!AssemblyContext.IsValid)
                    {
                        message = "This product has expired\n\nIt will continue to fully function.  However updates will not be available" +
                                  "\nPlease contact sales to update your subscription";

                        MessageBox.Show(parentForm, message, Application.ProductName, MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // The warning appears only inside the grace window. With 30 grace days and
                        // 12.2 days left, the message shows 13.
                        if (AssemblyContext.TimeLimitedGraceDays > AssemblyContext.DaysTillExpiration)
                        {
                            message = "Your RalleRa update service will expire in " + Math.Ceiling(AssemblyContext.DaysTillExpiration).ToString("0") + " days" +
                                      " Contact the Contoso Sales department at 800-555-0100 to renew your update service.";

                            MessageBox.Show(parentForm, message, Application.ProductName, MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    // This shows whichever runs out first, the installation period or the license
                    // period, rounded up to whole days. With 2.3 and 5.0 the form shows 3.
                    double tempDays = Math.Ceiling(Math.Min(AssemblyContext.InstallationDaysTillExpiration, AssemblyContext.DaysTillExpiration));
                    // This shows the uses left after the current one. The count is only
                    // incremented further down, so with a limit of 30 and a count of 10 the form
                    // shows 19.
                    StartupDemoForm demoForm = new StartupDemoForm((AssemblyContext.UsageLimit - AssemblyContext.UsageCount - 1), Convert.ToInt32(tempDays));
                    if (DialogResult.OK == demoForm.ShowDialog(parentForm))
                    {
                        ActivationRegistrationForm activationRegistrationForm = new ActivationRegistrationForm(AssemblyContext);
                        if (DialogResult.OK == activationRegistrationForm.ShowDialog(parentForm))
                        {
                            // A successful activation starts a background sync instead of waiting
                            // for it. Cancelling activation exits the application.
                            AssemblyContext.BeginSynchronize();
                        }
                        else
                        {
                            Application.Exit();
                        }
                    }
                }

                // This is reached for full and demo products alike unless an exception is thrown
                // first, so every completed startup counts as one use.
                AssemblyContext.IncrementUsageCount();
            }
            catch (System.Exception e)
            {
                Manager.LogError(e, Guid.Parse("AEF0A93C-B01F-4D24-AFE7-F539C3C7B987"), EventLogEntryType.Error);
            }

        }

        /// <summary>
        /// Retrieves the major/minor/build from the License
        /// </summary>
        private static string GetLicensedProductVersion()
        {
            string licensedVersion = "";

            try
            {
                // These three components mirror MyAssemblyVersion so the two versions in the
                // violation message can be compared side by side.
                licensedVersion = AssemblyContext.PreExpirationUsageVersion.Major + "." +
                                  AssemblyContext.PreExpirationUsageVersion.Minor + "." +
                                  AssemblyContext.PreExpirationUsageVersion.Build;
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("6824398D-8E37-4A84-BDFE-6655341857A2"));
            }

            return licensedVersion;
        }

        /// <summary>
        /// This is a simple helper method that is used for logging it is a function of the Product version.
        /// </summary>
        private static string MyAssemblyVersion
        {
            get
            {

                // The revision number is left out, matching GetLicensedProductVersion.
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() +
                        "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() +
                        "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();
            }
        }

        /// <summary>
        /// This function is used to call the CheckForUpdates method of the LicensingContext that is gotten from the
        /// AssemblyContext property so long as it is valid.
        /// </summary>
        /// <param name="parentForm">This is the parent form the respective application
        /// will show any other forms it displays as child forms of.</param>
        /// <param name="showNoUpdateAvailableMessage">If true, a message is shown when no update can be offered.</param>
        public static void CheckForUpdates(Form parentForm, bool showNoUpdateAvailableMessage)
        {
            try
            {
                bool checkForUpdates = false;
                string message = "";
                string caption = "";

                // Connectivity is tested first. Without a connection nothing else runs, and the
                // user is told only when showNoUpdateAvailableMessage is set.
                if (!IsConnectedToInternet())
                {
                    if (showNoUpdateAvailableMessage)
                    {
                        message = "Unable to connect to the update server.\nPlease check your internet connection and try again.";

                        MessageBox.Show(parentForm, message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    return;
                }

                // These are the same eligibility rules as the update-found handler: a full product
                // that is still valid, or a demo that has not expired.
                if (AssemblyContext.IsProductValid())
                {
                    if (AssemblyContext.IsProductFull())
                    {
                        if (AssemblyContext.IsValid)
                        {
                            checkForUpdates = true;
                        }
                    }
                    else if (!AssemblyContext.IsDemoProductExpired())
                    {
                        checkForUpdates = true;
                    }
                }

                if (checkForUpdates)
                {
                    parentForm.Cursor = Cursors.WaitCursor;
                    Uri uri = null;
                    // This check runs synchronously on the calling thread, so the wait cursor
                    // stays up until the server answers or the call fails.
                    uri = AssemblyContext.CheckForUpdates();
                    parentForm.Cursor = Cursors.Default;

                    // bug 6440 - need to refresh the GUI.  this does not handle the case where the check for updates
                    // occurs correctly the first time, but if you close a message box then it will not refresh the
                    // app.  
                    Application.DoEvents();

                    if (null != uri)
                    {
                        caption = "New Update Available";
                        message = "An update is available. Would you like to download and install this update now?";

                        if (DialogResult.Yes == MessageBox.Show(parentForm, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                        {
                            Process.Start("\"" + uri.ToString() + "\"");
                        }
                    }
                    else if (showNoUpdateAvailableMessage)
                    {
                        caption = "No Update Available";
                        message = "There are no updates available at this time.";

                        MessageBox.Show(parentForm, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (showNoUpdateAvailableMessage)
                {
                    // An ineligible license still checks the server when the user asked for
                    // feedback. An update found here is reported but not offered for download.
                    parentForm.Cursor = Cursors.WaitCursor;
                    Uri uri = null;
                    uri = AssemblyContext.CheckForUpdates();
                    parentForm.Cursor = Cursors.Default;

                    // bug 6440 - need to refresh the GUI.  this does not handle the case where the check for updates
                    // occurs correctly the first time, but if you close a message box then it will not refresh the
                    // app.  
                    Application.DoEvents();

                    if (null != uri)
                    {
                        caption = "New Update Available";
                        message = "In order to receive this update you must have a non-expired license." +
                                    "\nPlease contact sales to purchase a valid license.";

                        MessageBox.Show(parentForm, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        caption = "No Update Available";
                        message = "There are no updates available at this time.";

                        MessageBox.Show(parentForm, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("0069D3BC-C074-42F3-9CF0-FDDC72B11CEE"));
            }
        }

        /// <summary>
        /// This function is used internally by LicensingManager to check if the current product version is valid.
        /// </summary>
        /// <returns>true if the executing version is not past the pre expiration usage version. false otherwise</returns>
        private static bool IsProductVersionValid()
        {
            bool returnValue = true;

            try
            {
                Version executableVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                if (executableVersion <= AssemblyContext.PreExpirationUsageVersion)
                {
                    returnValue = true;
                }
                else
                {
                    returnValue = false;
                }
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("463A3423-A4AE-4A55-86BE-A93F7812C62A"));
            }

            return returnValue;
        }

        /// <summary>
        /// Used to test what the applications are connected to the internet. Currently it checks if a connection to 
        /// http://www.google.com succeeds.
        /// </summary>
        /// <returns>true if the computer thinks it is connected to the internet. False otherwise.</returns>
        internal static bool IsConnectedToInternet()
        {
            bool returnValue = false;

            try
            {
                // Only one address is tried, so its availability decides the whole result.
                if ((!returnValue) && IsConnectedToInternet("http://www.google.com"))
                {
                    returnValue = true;
                }
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("393F37FD-F65B-4E0C-B89B-4154D2316FFD"));
            }

            return returnValue;
        }

        /// <summary>
        /// used to test if a given url is available.
        /// </summary>
        /// <param name="urlToTest">the url that is to be tested</param>
        /// <returns>true if the response status is OK. false otherwise.</returns>
        private static bool IsConnectedToInternet(string urlToTest)
        {
            bool returnValue = false;

            try
            {
                WebRequest webRequest = WebRequest.Create(urlToTest);

                // When no proxy is configured, GetProxyServerUri returns null and the WebProxy has
                // no address, so the request goes direct. Only the http scheme is used to build
                // the proxy address.
                webRequest.Proxy = new WebProxy(GetProxyServerUri(Uri.UriSchemeHttp));

                // A non-success status or a network failure throws here. It is logged and the
                // method returns false, so only a reachable 200 OK counts as connected.
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    if (webResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        returnValue = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("7E48F4B2-7D33-4DB3-8221-987784DB01E0"));
            }

            return returnValue;
        }

        #region Proxy Server Info

        /// <summary>
        /// getter/setter methods for whether a proxy server is enabled.
        /// </summary>
        /// <value>a boolean value representing whether a proxy level is being used.
        /// when setting it this value will be available immediately for future use
        /// through the IE internet settings. You may need to restart any
        /// internet explorer windows to see a change in this.
        /// no error will be given, however internet explorer may not work properly
        /// without a proxy server address.</value>
        /// <returns>a boolean of whether to use a proxy server to get to the internet.</returns>
        public static bool ProxyEnabled
        {
            get
            {
                bool returnValue = false;
                try
                {
                    RegistryKey internetSettingSubKey = Registry.CurrentUser.OpenSubKey(RegKeyInternetSettings);
                    if (null != internetSettingSubKey)
                    {
                        // If the value is missing, the default of false is returned. A stored 0 or
                        // 1 converts to false or true.
                        returnValue = Convert.ToBoolean(internetSettingSubKey.GetValue(RegNameProxyEnable, returnValue));
                    }
                }
                catch (ArgumentException ex)
                {
                    Manager.LogError(ex, Guid.Parse("BAD90E12-6618-4562-B2A5-F0F9F9797E75"));
                    // Argument, disposal and security failures are logged and rethrown to the
                    // caller. Any other failure is logged and reported as no proxy.
                    throw ex;
                }
                catch (ObjectDisposedException ex)
                {
                    Manager.LogError(ex, Guid.Parse("5EB08E49-D811-46E4-A1B9-E3C20E6CE2C4"));
                    throw ex;
                }
                catch (SecurityException ex)
                {
                    Manager.LogError(ex, Guid.Parse("0848897B-1D9C-455E-B5FE-12DE21E34E20"));
                    throw ex;
                }
                catch (System.Exception ex)
                {
                    Manager.LogError(ex, Guid.Parse("6C1D4940-956E-4761-A3DA-1A56C681C788"));
                }

                return returnValue;
            }
        }

        /// <summary>
        /// A uri that represents the proxy server being used when accessing the internet.
        /// Use the GetProxyServerUri(string scheme) function for a full proxy server uri
        /// </summary>
        public static string ProxyServer
        {
            get
            {
                string proxyServerUri = "";

                try
                {
                    RegistryKey internetSettingSubKey = Registry.CurrentUser.OpenSubKey(RegKeyInternetSettings);
                    if (null != internetSettingSubKey)
                    {
                        // If the value is missing, the empty default is kept and callers treat
                        // that as no proxy server.
                        proxyServerUri = Convert.ToString(internetSettingSubKey.GetValue(RegNameProxyServer, proxyServerUri));
                    }
                }
                catch (ArgumentException ex)
                {
                    Manager.LogError(ex, Guid.Parse("E54CEC06-79E6-419C-BCE7-6196AB6FBE28"));
                    // As with ProxyEnabled, argument, disposal and security failures are rethrown.
                    // Anything else yields an empty string.
                    throw ex;
                }
                catch (ObjectDisposedException ex)
                {
                    Manager.LogError(ex, Guid.Parse("4BBB4C86-C7EC-4457-A973-643B0D982A1A"));
                    throw ex;
                }
                catch (SecurityException ex)
                {
                    Manager.LogError(ex, Guid.Parse("D6452E45-E111-4ED5-9275-54257A3D487E"));
                    throw ex;
                }
                catch (System.Exception ex)
                {
                    Manager.LogError(ex, Guid.Parse("836F08C0-3A0E-4855-A2E9-3BCEC2FBC669"));
                }

                return proxyServerUri;
            }
        }

        /// <summary>
        /// Used to get fully formed *Uri to proxy server that was specified as the default proxy server AND uses
        /// the scheme defined by the first parameter.
        /// </summary>
        /// <param name="scheme">string of the scheme part of the Uri representing the proxy server
        /// use the constant values of the *Uri class iteself for this value. they are the
        /// properties of the form *Uri.UriSchemeHttp for example.
        /// If a blank string or a null value is given then no proxy uri is built.</param>
        /// <returns>a fully defined Uri that represents the proxy server used when accessing the
        /// internet.Returns null if the proxy server uri did not parse correctly,
        /// or if no proxy server has been specified.</returns>
        public static Uri GetProxyServerUri(string scheme)
        {
            Uri returnValue = null;

            try
            {
                string proxyServerToBuild = "";

                // A null or empty scheme leaves this empty, which stops the Uri from being built
                // below.
                if ((null != scheme) && (0 < scheme.Length))
                {
                    proxyServerToBuild += scheme + Uri.SchemeDelimiter;
                }

                string proxyServer = ProxyServer;

                if ((0 < proxyServerToBuild.Length) && (null != proxyServer) && (0 < proxyServer.Length))
                {
                    proxyServerToBuild += proxyServer;

                    // The registry value is used as it stands, so any format the Uri constructor
                    // rejects ends in the catch below with a null result.
                    returnValue = new Uri(proxyServerToBuild);
                }
            }
            catch (System.Exception ex)
            {
                Manager.LogError(ex, Guid.Parse("C18F9F3B-210F-4100-A522-864948D9A393"));
            }

            return returnValue;
        }

        #endregion Proxy Server Info
        #endregion Methods
    }
}
