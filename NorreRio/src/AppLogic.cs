/*
 * Runs one operator client session through a single AppLogic instance, created by StartUp and
 * reached through Me, which holds the configuration, server admin info, logged-in employee,
 * current job and serial/batch picker state. Connect registers with the UI connector, loads
 * configuration, fetches admin info, rejects a server whose major or minor version differs from
 * the client's, downloads customization data and then shows the splash screen. The Get...Events
 * methods hand each screen a new event handler. The booking chain runs from
 * PerformJobBookingForCurrentProduct to PerformBookingForCurrentByProducts to
 * PerformBookingForMaterials, opening product, by-product and material screens unless
 * configuration skips them, and it ends at the confirmation screen. Each server call shown here
 * opens a short-lived MWService and passes the shared BLRequestCtx.
 */
using System;
using System.Collections.Generic;
using NorreRio.Screens;
using BLServicesBaseInterfaces;
using BxServiceCommon.Data;
using AppLogicBaseCustomization;

namespace NorreRio
{
    public class AppLogic : ICustomServiceFunctions, ICustomServicePrinting, IBLServerNotification
    {
        #region Constants
        /// <summary>
        /// A public instance field rather than a constant, so callers can reassign it on the
        /// instance.
        /// </summary>
        public DateTime NULL_DATE = new DateTime(1899, 12, 30);
        #endregion
        #region Fields
        /// <summary>
        /// Backing store for Configuration; the property getter may refresh it before returning it.
        /// </summary>
        private BXMWData.Configuration myConfiguration;
        #endregion
        #region Construction
        /// <summary>
        /// Private, so StartUp is the only way to create an instance; everything beyond storing the
        /// connector happens in Connect.
        /// </summary>
        private AppLogic(IUIConnector uiConnector)
        {
            UIConnector = uiConnector;
        }
        /// <summary>
        /// Me is assigned before Connect runs because later steps read it: GetOnlineService goes
        /// through AppLogic.Me.UIConnector, and the first-time failure path of UpdateConfiguration
        /// writes Me.AdminInfo. If Connect throws, Me still holds the partly set-up instance.
        /// </summary>
        public static void StartUp(IUIConnector uiConnector)
        {
            Me = new AppLogic(uiConnector);
            Me.Connect();
        }
        public void Connect()
        {
            // Both maps are recreated on each Connect, so a reconnect starts with no customization
            // entries left from before.
            CustomPageInfo = new Dictionary<string, PageCustomizationInfo>();
            CustomScreens = new Dictionary<string, IMScreenCustomizationServices>();
            // Registers this object as the server notification target, which is what makes the
            // IBLServerNotification members at the end of the class reachable.
            UIConnector.SetServerNotification(this);
            ClientVersion = UIConnector.ClientVersion;
            BLServicesFactory.Reset();
            UIConnector.Reset();
            BLServerCfg = UIConnector.GetBLServerConfiguration();
            // The context is built once here, and every later MWService call in this class passes
            // this same instance.
            BLRequestCtx = BLServicesFactory.GetRequestContext(BLServerCfg);
            //retrieve Configuration
            UpdateConfiguration(true);
            //retrieve admin info
            using (MWService MW = new MWService())
            {
                // Runs only if configuration loaded, since a first-time failure in
                // UpdateConfiguration throws before this point.
                this.AdminInfo = MW.Instance.GetAdminInfo(BLRequestCtx);
                ServerVersion = new Version(AdminInfo.ServerVersionMajor, AdminInfo.ServerVersionMinor, AdminInfo.ServerVersionBuild, AdminInfo.ServerVersionRevision);
                //verify versions match;
                if (ClientVersion.Major != ServerVersion.Major || ClientVersion.Minor != ServerVersion.Minor)
                {
                    throw new ServerException(string.Format("Server version ({0}.{1}.{2}.{3}) is not compatible with client version ({4}.{5}.{6})", ServerVersion.Major, ServerVersion.Minor, ServerVersion.Build, ServerVersion.Revision, ClientVersion.Major, ClientVersion.Minor, ClientVersion.Build));
                }
                // Replaces the name returned by the server with a fixed value before the info is
                // passed to the UI.
                this.AdminInfo.ApplicationName = "ApplicationName";
            }
            // Customization is set up only after the version check passes, and its data is
            // downloaded before the UI receives admin info and the splash screen is shown.
            CustomizationManager = new CustomizationManager(this, "FensanixOperator", UIConnector.IsCustomizationDebugMode);
            CustomizationManager.DownloadCustomizationData();
            UIConnector.PassAdminInfoAndVersionsToUI(AdminInfo, ServerVersion, ClientVersion);
            UIConnector.NewSplashScreen();
        }
        public string GetClientVersion()
        {
            // Returns an empty string until Connect has set ClientVersion.
            if (ClientVersion == null) return string.Empty;
            // Pads each part to a fixed width, e.g. 3.2.45 becomes "03.02.00045"; the revision is
            // left out.
            return ClientVersion.Major.ToString("D2") + "." + ClientVersion.Minor.ToString("D2") + "." + ClientVersion.Build.ToString("D5");
        }
        public string GetServerVersion()
        {
            if (ServerVersion == null) return string.Empty;
            return ServerVersion.Major.ToString("D2") + "." +
                   ServerVersion.Minor.ToString("D2") + "." +
                   ServerVersion.Build.ToString("D5") + "." +
                   ServerVersion.Revision;
        }
        /// <summary>
        /// On the first call a failure installs an empty configuration and admin info, then throws
        /// so Connect stops. On later calls a failure is swallowed and the previous configuration
        /// stays in use.
        /// </summary>
        private void UpdateConfiguration(bool firstTime)
        {
            try
            {
                // Stamped before the fetch, so a failed refresh still restarts the 20-second
                // window. It also keeps the getter read on the SimpleWorkTimeMode line from
                // triggering a nested refresh.
                ConfigurationUpdatedAt = DateTime.Now;
                using (MWService MW = new MWService())
                {
                    Configuration = MW.Instance.GetConfiguration(BLRequestCtx);
                }
                // After every successful fetch, the UI connector's flag overrides the value from
                // the server.
                Configuration.SimpleWorkTimeMode = UIConnector.SimpleWorkTimeMode;
            }
            catch
            {
                if (firstTime)
                {
                    Configuration = new BXMWData.Configuration();
                    Me.AdminInfo = new AdminInfo();
                    throw new ServerException("Connection could not be established to the Service Broker. Either it is not running or the application is not configured. Please run the configuration tool and/or check if the Service Broker has been started.");
                }
            }
        }
        #endregion
        #region Properties
        public static AppLogic Me { get; set; }
        /// <summary>
        /// Refreshes lazily on read. If the last update was at t=0, a read at t=15s returns the
        /// cached object and a read at t=21s calls the server first, so any read of this property
        /// may cost a network round trip.
        /// </summary>
        public BXMWData.Configuration Configuration
        {
            get
            {
                if ((DateTime.Now - ConfigurationUpdatedAt).TotalSeconds > ConfigurationUpdateFrequencyInSeconds)
                    UpdateConfiguration(false);
                return myConfiguration;
            }
            // Does not touch ConfigurationUpdatedAt, so assigning a value does not postpone the
            // next refresh.
            set { myConfiguration = value; }
        }
        /// <summary>
        /// Assigned once in Connect and read by every server call.
        /// </summary>
        public BLRequestContext BLRequestCtx { get; private set; }
        public BLServerConfiguration BLServerCfg { get; private set; }
        public IUIConnector UIConnector { get; set; }
        /// <summary>
        /// The logged-in operator. Logout clears it, and both Logout and CreateNewJob dereference
        /// it, so they need an operator to be logged in.
        /// </summary>
        [CustomExposedProperty("Employee", "*")]
        public BXMWData.Employee Employee { get; internal set; }
        internal CustomizationManager CustomizationManager { get; set; }
        internal Dictionary<string, IMScreenCustomizationServices> CustomScreens { get; set; }
        internal Dictionary<string, PageCustomizationInfo> CustomPageInfo { get; set; }
        internal DateTime ConfigurationUpdatedAt { get; set; }
        /// <summary>
        /// Fixed refresh interval used by the Configuration getter.
        /// </summary>
        internal int ConfigurationUpdateFrequencyInSeconds { get { return 20; } }
        internal ILoginScreen LoginScreen { get; set; }
        internal IRunningJobsScreen RunningJobsScreen { get; set; }
        [CustomExposedProperty("RunningJobsResources")]
        public List<BXMWData.ProductionOrderResource> RunningJobsResources { get; set; }
        [CustomExposedProperty("SelectedResource")]
        public BXMWData.ProductionOrderResource SelectedResource { get; set; }
        internal IStartBookScreen StartBookScreen { get; set; }
        internal bool RunningJobsForceStopScreen { get; set; }
        internal bool StartJobScreenComesFromRunningJobs { get; set; }
        internal BookingMode CurrentJobBookingMode { get; set; }
        /// <summary>
        /// CreateNewJob splits this value into a date and a time of day for the job's posting time.
        /// </summary>
        internal DateTime RunningJobsPostingDateTime { get; set; }
        [CustomExposedProperty("CurrentJob")]
        public BXMWData.Job CurrentJob { get; set; }
        internal BXMWData.JobTypes CurrentJobType { get; set; }
        /// <summary>
        /// Picker state shared between the booking chain and the serial/batch screens.
        /// PerformJobBookingForCurrentProduct sets the product and quantity before it opens either
        /// product screen.
        /// </summary>
        internal List<BXMWData.SerialBatchNumber> SerialBatchItems { get; set; }
        internal BXMWData.JobMaterial SerialBatchPickerCurrentMaterial { get; set; }
        internal BXMWData.JobProduct SerialBatchPickerCurrentProduct { get; set; }
        internal decimal SerialBatchPickerCurrentProductQuantity { get; set; }
        internal BXMWData.SerialBatchNumber SelectedSerialBatchItem { get; set; }
        internal BXMWData.JobSerialBatch SelectedJobSerialBatch { get; set; }
        internal bool FilterToday { get; set; }
        internal bool FilterMyOpenJobs { get; set; }
        internal bool FilterMyTasks { get; set; }
        internal AdminInfo AdminInfo { get; set; }
        internal Version ClientVersion { get; set; }
        internal Version ServerVersion { get; set; }
        #endregion
        #region Screen events interfaces
        //DO NOT ADD XML DOC COMMENTS TO THIS METHODS SINCE WE DO NOT WANT TO SEE THEM ON THE INTERFACES/CLASSES
        public NorreRio.EventInterfaces.ILoginEvents GetLoginEvents(ILoginScreen screen)
        {
            // Each Get...Events method in this region builds a new handler bound to the screen it
            // receives; nothing is cached or reused between calls.
            return new Events.LoginEvents(screen);
        }
        public NorreRio.EventInterfaces.ISplashEvents GetSplashEvents(ISplashScreen screen)
        {
            return new Events.SplashEvents(screen);
        }
        public NorreRio.EventInterfaces.IMessageBoxEvents GetMessageBoxEvents(IMessageBoxScreen screen)
        {
            return new Events.MessageBoxEvents(screen);
        }
        public NorreRio.EventInterfaces.IRunningJobsEvents GetRunningJobsEvents(IRunningJobsScreen screen)
        {
            return new Events.RunningJobsEvents(screen);
        }
        public NorreRio.EventInterfaces.IStartJobEvents GetStartJobEvents(NorreRio.Screens.IStartJobScreen screen)
        {
            return new Events.StartJobEvents(screen);
        }
        public NorreRio.EventInterfaces.IStopJobEvents GetStopJobEvents(NorreRio.Screens.IStopJobScreen screen)
        {
            return new Events.StopJobEvents(screen);
        }
        public NorreRio.EventInterfaces.IJobConfirmationEvents GetJobConfirmationEvents(NorreRio.Screens.IJobConfirmationScreen screen)
        {
            return new Events.JobConfirmationEvents(screen);
        }
        public NorreRio.EventInterfaces.IMaterialsEvents GetMaterialsEvents(NorreRio.Screens.IMaterialsScreen screen)
        {
            return new Events.MaterialsEvents(screen);
        }
        public NorreRio.EventInterfaces.ISimpleChooserEvents GetSimpleChooserEvents(NorreRio.Screens.ISimpleChooserScreen screen)
        {
            return new Events.SimpleChooserEvents(screen);
        }
        public NorreRio.EventInterfaces.IProductSerialNumbersEvents GetProductSerialNumbersEvents(NorreRio.Screens.IProductSerialNumbersScreen screen)
        {
            return new Events.ProductSerialNumbersEvents(screen);
        }
        public NorreRio.EventInterfaces.IProductBatchNumbersEvents GetProductBatchNumbersEvents(NorreRio.Screens.IProductBatchNumbersScreen screen)
        {
            return new Events.ProductBatchNumbersEvents(screen);
        }
        public NorreRio.EventInterfaces.IByProductsEvents GetByProductsEvents(NorreRio.Screens.IByProductsScreen screen)
        {
            return new Events.ByProductsEvents(screen);
        }
        public NorreRio.EventInterfaces.IMaterialBatchNumberPickerEvents GetMaterialBatchNumberPickerEvents(NorreRio.Screens.IMaterialBatchNumberPickerScreen screen)
        {
            return new Events.MaterialBatchNumberPickerEvents(screen);
        }
        public NorreRio.EventInterfaces.IMaterialSerialNumberPickerEvents GetMaterialSerialNumberPickerEvents(NorreRio.Screens.IMaterialSerialNumberPickerScreen screen)
        {
            return new Events.MaterialSerialNumberPickerEvents(screen);
        }
        public NorreRio.EventInterfaces.IMaterialPickerEvents GetMaterialPickerEvents(NorreRio.Screens.IMaterialPickerScreen screen)
        {
            return new Events.MaterialPickerEvents(screen);
        }
        public NorreRio.EventInterfaces.IResourcePickerEvents GetResourcePickerEvents(NorreRio.Screens.IResourcePickerScreen screen)
        {
            return new Events.ResourcePickerEvents(screen);
        }
        public NorreRio.EventInterfaces.IBookHoursEvents GetBookHoursEvents(NorreRio.Screens.IBookHoursScreen screen)
        {
            return new Events.BookHoursEvents(screen);
        }
        public NorreRio.EventInterfaces.IStartBookEvents GetStartBookEvents(NorreRio.Screens.IStartBookScreen screen)
        {
            return new Events.StartBookEvents(screen);
        }
        #endregion
        #region Functions
        /// <summary>
        /// Any exception from the logout path goes to the UI's handler instead of reaching the
        /// caller.
        /// </summary>
        public void TimeOut()
        {
            try
            {
                Logout(true);
            }
            catch (Exception ex)
            {
                UIConnector.HandleException(ex);
            }
        }
        /// <summary>
        /// Needs Employee to be set, since both messages read its names. The message is shown
        /// before Employee is cleared for that reason.
        /// </summary>
        private void Logout(bool isTimeOut)
        {
            if (isTimeOut)
                UIConnector.ShowWarningMessage(UIConnector.TranslateText("TimeExpireLogout", Employee.FirstName, Employee.LastName));
            else UIConnector.ShowInformationMessage(UIConnector.TranslateText("SuccessfullLogout", Employee.FirstName, Employee.LastName));
            Employee = null;
            // The operator is cleared first, then the UI returns to the stored login screen.
            UIConnector.GoBackToScreen(LoginScreen);
        }
        public void Logout()
        {
            try
            {
                // Same routing as TimeOut, but shows the information message instead of the
                // warning.
                Logout(false);
            }
            catch (Exception ex)
            {
                UIConnector.HandleException(ex);
            }
        }
        /// <summary>
        /// Decides from the main product. With 5 completed and a serial product, and the screen not
        /// skipped, it stores the product and quantity 5 (or completedQty if given), opens the
        /// serial screen and returns without running the by-product step. With 0 completed and
        /// simple mode off, it zeroes the quantity, clears serials and continues. In simple mode
        /// with 0 completed, neither product screen opens and the chain moves on to by-products.
        /// </summary>
        internal void PerformJobBookingForCurrentProduct(Decimal? completedQty = null)
        {
            if (CurrentJob.MainProduct != null)
            {
                bool isComplete = CurrentJob.MainProduct.CompletedQuantity > 0;
                if (isComplete || Me.Configuration.SimpleWorkTimeMode)
                {
                    if (!Configuration.SkipProductSerialBatchQuantitiesScreen)
                    {
                        SerialBatchPickerCurrentProduct = CurrentJob.MainProduct;
                        // An explicit completedQty takes precedence over the quantity stored on
                        // the product.
                        SerialBatchPickerCurrentProductQuantity = completedQty ?? CurrentJob.MainProduct.CompletedQuantity;
                        if (CurrentJob.MainProduct.IsSerial && isComplete)
                        {
                            UIConnector.NewProductSerialNumbersScreen();
                            return;
                        }
                        else if (CurrentJob.MainProduct.IsBatch && isComplete)
                        {
                            UIConnector.NewProductBatchNumbersScreen();
                            return;
                        }
                    }
                }
                else
                {
                    // Reached when the completed quantity is not above zero and simple mode is
                    // off, e.g. -2 becomes 0.
                    CurrentJob.MainProduct.CompletedQuantity = 0.0M;
                    //clear product serials
                    CurrentJob.MainProduct.SerialBatchNumbers.Clear();
                }
            }
            PerformBookingForCurrentByProducts();
        }
        internal void PerformBookingForCurrentByProducts()
        {
            // The screen opens only if configuration allows it and at least one by-product exists.
            // When the skip flag is set, && never evaluates Count, which is why the null check
            // below is needed.
            if (!Configuration.SkipByProductQuantitiesScreen && CurrentJob.ByProducts.Count > 0)
            {
                UIConnector.NewByProductsScreen();
            }
            else
            {
                //set planned values to completed values
                if (this.CurrentJob.ByProducts != null)
                {
                    foreach (BXMWData.JobProduct byProduct in this.CurrentJob.ByProducts)
                    {
                        // Defaults completed to planned, e.g. planned 4 becomes completed 4, and
                        // the chain then moves on to materials.
                        byProduct.CompletedQuantity = byProduct.PlannedQuantity;
                    }
                }
                PerformBookingForMaterials();
            }
        }
        internal void PerformBookingForMaterials()
        {
            // Same pattern as for by-products. Either the materials screen opens, or quantities
            // default to planned ones and the flow jumps straight to the confirmation screen.
            if (!Configuration.SkipMaterialQuantitiesScreen && CurrentJob.Materials.Count > 0)
            {
                UIConnector.NewMaterialsScreen();
            }
            else
            {
                //set planned values to completed values
                if (this.CurrentJob.Materials != null)
                {
                    foreach (BXMWData.JobMaterial material in this.CurrentJob.Materials)
                    {
                        material.Quantity = material.PlannedQuantity;
                    }
                }
                UIConnector.NewJobConfirmationScreen();
            }
        }
        /// <summary>
        /// Builds a job for a resource. When setupMaterialsAndProducts is true, it asks the server
        /// for the materials, by-products and main product. Otherwise it uses empty lists and
        /// leaves MainProduct unassigned. The header fields are copied from the resource, the
        /// employee and the posting time either way.
        /// </summary>
        internal BXMWData.Job CreateNewJob(BXMWData.ProductionOrderResource resource,
            decimal productQuantity, decimal resourceQuantity, bool setupMaterialsAndProducts,
            decimal plannedQuantity, decimal resourceAdditionalQuantity, bool isNew, bool isFinished)
        {
            BXMWData.Job newJob = new BXMWData.Job();
            if (setupMaterialsAndProducts)
            {
                using (MWService MW = new MWService())
                {
                    newJob.Materials = MW.Instance.QueryMaterialsForResource(this.BLRequestCtx,
                        resource.ID, this.CurrentJobType,
                        productQuantity);
                    newJob.ByProducts = MW.Instance.QueryByProductsForResource(this.BLRequestCtx,
                        resource.ID, this.CurrentJobType, productQuantity, plannedQuantity);
                    newJob.MainProduct = MW.Instance.GetMainProductForResource(BLRequestCtx,
                        resource.ID, this.CurrentJobType, productQuantity, plannedQuantity);
                    // Planned material quantities are copied into the entered quantities when
                    // prefill is enabled or when the materials screen will be skipped.
                    if (Configuration.PreFillPlannedMaterialQuantities || Configuration.SkipMaterialQuantitiesScreen)
                    {
                        //set planned values to completed values
                        foreach (BXMWData.JobMaterial material in newJob.Materials)
                        {
                            material.Quantity = material.PlannedQuantity;
                        }
                    }
                    if (Configuration.PreFillPlannedByProductQuantities || Configuration.SkipByProductQuantitiesScreen)
                    {
                        //set planned values to completed values
                        foreach (BXMWData.JobProduct byProduct in newJob.ByProducts)
                        {
                            byProduct.CompletedQuantity = byProduct.PlannedQuantity;
                        }
                        // The main product's completed quantity follows the by-product prefill
                        // setting, not a separate flag.
                        newJob.MainProduct.CompletedQuantity = newJob.MainProduct.PlannedQuantity;
                    }
                }
            }
            else
            {
                newJob.ByProducts = new List<BXMWData.JobProduct>();
                newJob.Materials = new List<BXMWData.JobMaterial>();
            }
            // New jobs get -1 as a placeholder ID; existing ones reuse the resource's
            // ActivityCode.
            newJob.ID = isNew ? -1 : resource.ActivityCode; //new jobs don't have an ID
            newJob.IsNew = isNew;
            newJob.CompletedResourceQty = resourceQuantity;
            newJob.MachineDuration = 0;
            newJob.PersonDuration = 0;
            newJob.EmployeeID = Employee.EmpNumber;
            newJob.Date = RunningJobsPostingDateTime.Date;
            // Splits the posting time into parts, e.g. a posting at 14:30 gives the date at
            // midnight plus a 14:30 TimeSpan.
            newJob.Time = RunningJobsPostingDateTime - RunningJobsPostingDateTime.Date;
            newJob.ResourceCode = resource.Code;
            newJob.ResourceName = resource.Name;
            newJob.JobType = this.CurrentJobType;
            newJob.ProductCode = resource.MainProductCode;
            newJob.ProductName = resource.MainProductName;
            newJob.ProductionOrderDocEntry = resource.ProductionOrderDocEntry;
            newJob.ProductionOrderDocNum = resource.ProductionOrderDocNum;
            newJob.ProductionOrderLineNum = resource.LineNum;
            newJob.ProductionOrderResourceID = resource.ID;
            newJob.MachineCode = resource.MachineCode;
            newJob.LaborEmpNum = resource.LaborEmpNum;
            // With no machine and no labour employee on the resource, the job is booked to the
            // current operator.
            if ( string.IsNullOrEmpty(resource.MachineCode) && resource.LaborEmpNum == 0)
                newJob.LaborEmpNum = Employee.EmpNumber;
            newJob.TimePerResource = resource.TimePerResUnit;
            newJob.ResourcePerTime = resource.ResUnitPerTime;
            newJob.ResourceUoM = resource.UoM;
            newJob.IsFinished = isFinished;
            // Records the flag's value at creation; reading Configuration here may itself trigger
            // a refresh.
            newJob.IsSimpleWorkTimeMode = Configuration.SimpleWorkTimeMode;
            return newJob;
        }
        /// <summary>
        /// Every read is a network round trip. A failed call throws rather than falling back to the
        /// local time.
        /// </summary>
        internal DateTime ServerTime
        {
            get
            {
                using (MWService MW = new MWService())
                {
                    // The returned value is unwrapped inside the using block, so the service is
                    // disposed only after the value has been read.
                    return MW.Instance.GetServerTime(this.BLRequestCtx).Value;
                }
            }
        }
        #endregion
        #region ICustomServiceFunctions Members
        /// <summary>
        /// Explicit interface members can only be called through an ICustomServiceFunctions
        /// reference, not directly on AppLogic.
        /// </summary>
        CustomizationData ICustomServiceFunctions.GetCustomizationDataFromServer()
        {
            using (MWService MW = new MWService())
            {
                return MW.Instance.GetCustomizationData(BLRequestCtx);
            }
        }
        UserQueryResults ICustomServiceFunctions.ExecuteUserQuery(UserQueryRequest uqparams)
        {
            using (MWService MW = new MWService())
            {
                // Passes the query request to the server unchanged, together with the shared
                // context.
                return MW.Instance.Customization_ExecuteUserQuery(BLRequestCtx, uqparams);
            }
        }
        #endregion
        #region ICustomServicePrinting Members
        public UserPrintingResults UserPrinting(UserPrintingRequest printData)
        {
            using (MWService MW = new MWService())
            {
                // Forwards the print request unchanged and returns the server's result as is.
                return MW.Instance.UserPrinting(BLRequestCtx, printData);
            }
        }
        #endregion
        #region IBLServerNotification Members
        public void Quit()
        {
            using (MWService MW = new MWService())
            {
                // Opens a fresh service just to send Quit with the shared context.
                MW.Instance.Quit(BLRequestCtx);
            }
        }
        #endregion
    }
    #region BLServicesFactory
    /// <summary>
    /// Static helpers that build service access from a BLServerConfiguration.
    /// </summary>
    public class BLServicesFactory
    {
        public static BXMWServices.IMWServices GetCurrentService(BLServicesBaseInterfaces.BLServerConfiguration serverConfig, bool demo)
        {
            if (demo)
            {
                // In demo mode no service is created, so the caller receives null.
                return null;
            }
            else
                return GetOnlineService(serverConfig);
        }
        public static BXMWServices.IMWServices GetOnlineService(BLServicesBaseInterfaces.BLServerConfiguration serverConfig)
        {
            // Depends on AppLogic.Me being set, which StartUp ensures before Connect. The Uri
            // constructor throws if ServerURL is null or malformed.
            return AppLogic.Me.UIConnector.GetOnlineServerServices(new Uri(serverConfig.ServerURL),
                serverConfig.AccessToken, serverConfig.ServiceContext,
                serverConfig.ContextUser, serverConfig.ContextPassword, serverConfig.LanguageISO);
        }
        public static BLServicesBaseInterfaces.BLRequestContext GetRequestContext(BLServicesBaseInterfaces.BLServerConfiguration serverConfig)
        {
            // Returns a new default context; the configuration argument is not read.
            return new BLServicesBaseInterfaces.BLRequestContext();
        }
        public static void Reset()
        {
        }

    }
    #endregion
}
