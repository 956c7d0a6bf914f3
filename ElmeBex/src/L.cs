namespace ElmeBex {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class L {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal L() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ElmeBex.L", typeof(L).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ActivityCode {
            get {
                return ResourceManager.GetString("ActivityCode", resourceCulture);
            }
        }
        
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        public static string Appearance {
            get {
                return ResourceManager.GetString("Appearance", resourceCulture);
            }
        }
        
        public static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }
        
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        public static string Approve {
            get {
                return ResourceManager.GetString("Approve", resourceCulture);
            }
        }
        
        public static string Approved {
            get {
                return ResourceManager.GetString("Approved", resourceCulture);
            }
        }
        
        public static string AreYouSureToDeleteThisBooking {
            get {
                return ResourceManager.GetString("AreYouSureToDeleteThisBooking", resourceCulture);
            }
        }
        
        public static string Asset {
            get {
                return ResourceManager.GetString("Asset", resourceCulture);
            }
        }
        
        public static string AssetInfo {
            get {
                return ResourceManager.GetString("AssetInfo", resourceCulture);
            }
        }
        
        public static string AssetPicker {
            get {
                return ResourceManager.GetString("AssetPicker", resourceCulture);
            }
        }
        
        public static string Autopick {
            get {
                return ResourceManager.GetString("Autopick", resourceCulture);
            }
        }
        
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        public static string BasePerPlannedQuantity {
            get {
                return ResourceManager.GetString("BasePerPlannedQuantity", resourceCulture);
            }
        }
        
        public static string BasePerPlannedQuantityFormat {
            get {
                return ResourceManager.GetString("BasePerPlannedQuantityFormat", resourceCulture);
            }
        }
        
        public static string BatchNumber {
            get {
                return ResourceManager.GetString("BatchNumber", resourceCulture);
            }
        }
        
        public static string BatchQuantity {
            get {
                return ResourceManager.GetString("BatchQuantity", resourceCulture);
            }
        }
        
        public static string Book {
            get {
                return ResourceManager.GetString("Book", resourceCulture);
            }
        }
        
        public static string BookHours {
            get {
                return ResourceManager.GetString("BookHours", resourceCulture);
            }
        }
        
        public static string Booking {
            get {
                return ResourceManager.GetString("Booking", resourceCulture);
            }
        }
        
        public static string BookingCodeCompletedJob {
            get {
                return ResourceManager.GetString("BookingCodeCompletedJob", resourceCulture);
            }
        }
        
        public static string BookingCodeCompletedSetup {
            get {
                return ResourceManager.GetString("BookingCodeCompletedSetup", resourceCulture);
            }
        }
        
        public static string BookingCodeNone {
            get {
                return ResourceManager.GetString("BookingCodeNone", resourceCulture);
            }
        }
        
        public static string BookingCodePartialJob {
            get {
                return ResourceManager.GetString("BookingCodePartialJob", resourceCulture);
            }
        }
        
        public static string BookingCodePartialSetup {
            get {
                return ResourceManager.GetString("BookingCodePartialSetup", resourceCulture);
            }
        }
        
        public static string BookingCodeStartJob {
            get {
                return ResourceManager.GetString("BookingCodeStartJob", resourceCulture);
            }
        }
        
        public static string BookingCodeStartSetup {
            get {
                return ResourceManager.GetString("BookingCodeStartSetup", resourceCulture);
            }
        }
        
        public static string BookingFinishedSuccessfully {
            get {
                return ResourceManager.GetString("BookingFinishedSuccessfully", resourceCulture);
            }
        }
        
        public static string BookingHasBeenCreated {
            get {
                return ResourceManager.GetString("BookingHasBeenCreated", resourceCulture);
            }
        }
        
        public static string BookingHasBeenModified {
            get {
                return ResourceManager.GetString("BookingHasBeenModified", resourceCulture);
            }
        }
        
        public static string BookingOnResourceIsNotAllowed {
            get {
                return ResourceManager.GetString("BookingOnResourceIsNotAllowed", resourceCulture);
            }
        }
        
        public static string BookingSuccessfullyCreated {
            get {
                return ResourceManager.GetString("BookingSuccessfullyCreated", resourceCulture);
            }
        }
        
        public static string BookingSuccessfullyCreatedWithBreak {
            get {
                return ResourceManager.GetString("BookingSuccessfullyCreatedWithBreak", resourceCulture);
            }
        }
        
        public static string BookingTypeJob {
            get {
                return ResourceManager.GetString("BookingTypeJob", resourceCulture);
            }
        }
        
        public static string BookingTypeSetup {
            get {
                return ResourceManager.GetString("BookingTypeSetup", resourceCulture);
            }
        }
        
        public static string BookingValidationFailed {
            get {
                return ResourceManager.GetString("BookingValidationFailed", resourceCulture);
            }
        }
        
        public static string BookMaterials {
            get {
                return ResourceManager.GetString("BookMaterials", resourceCulture);
            }
        }
        
        public static string ByProducts {
            get {
                return ResourceManager.GetString("ByProducts", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Choose {
            get {
                return ResourceManager.GetString("Choose", resourceCulture);
            }
        }
        
        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        public static string ClientVersionInfo {
            get {
                return ResourceManager.GetString("ClientVersionInfo", resourceCulture);
            }
        }
        
        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        public static string CommentInfo {
            get {
                return ResourceManager.GetString("CommentInfo", resourceCulture);
            }
        }
        
        public static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }
        
        public static string CompanyLogo {
            get {
                return ResourceManager.GetString("CompanyLogo", resourceCulture);
            }
        }
        
        public static string Complete {
            get {
                return ResourceManager.GetString("Complete", resourceCulture);
            }
        }
        
        public static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        
        public static string CompletedQuantityInfo {
            get {
                return ResourceManager.GetString("CompletedQuantityInfo", resourceCulture);
            }
        }
        
        public static string CompletedQuantitySummary {
            get {
                return ResourceManager.GetString("CompletedQuantitySummary", resourceCulture);
            }
        }
        
        public static string CompletedWarehouse {
            get {
                return ResourceManager.GetString("CompletedWarehouse", resourceCulture);
            }
        }
        
        public static string CompleteJob {
            get {
                return ResourceManager.GetString("CompleteJob", resourceCulture);
            }
        }
        
        public static string CompleteJobConfirmation {
            get {
                return ResourceManager.GetString("CompleteJobConfirmation", resourceCulture);
            }
        }
        
        public static string CompleteSetup {
            get {
                return ResourceManager.GetString("CompleteSetup", resourceCulture);
            }
        }
        
        public static string CompleteSetupConfirmation {
            get {
                return ResourceManager.GetString("CompleteSetupConfirmation", resourceCulture);
            }
        }
        
        public static string Completion {
            get {
                return ResourceManager.GetString("Completion", resourceCulture);
            }
        }
        
        public static string Configuration {
            get {
                return ResourceManager.GetString("Configuration", resourceCulture);
            }
        }
        
        public static string ConfigurationFormCaption {
            get {
                return ResourceManager.GetString("ConfigurationFormCaption", resourceCulture);
            }
        }
        
        public static string ConfirmationByProducts {
            get {
                return ResourceManager.GetString("ConfirmationByProducts", resourceCulture);
            }
        }
        
        public static string ConfirmationMaterials {
            get {
                return ResourceManager.GetString("ConfirmationMaterials", resourceCulture);
            }
        }
        
        public static string ConfirmationSerialBatch {
            get {
                return ResourceManager.GetString("ConfirmationSerialBatch", resourceCulture);
            }
        }
        
        public static string ConnectionInfo {
            get {
                return ResourceManager.GetString("ConnectionInfo", resourceCulture);
            }
        }
        
        public static string CustomizationAssist {
            get {
                return ResourceManager.GetString("CustomizationAssist", resourceCulture);
            }
        }
        
        public static string Database {
            get {
                return ResourceManager.GetString("Database", resourceCulture);
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string DateFrom {
            get {
                return ResourceManager.GetString("DateFrom", resourceCulture);
            }
        }
        
        public static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }
        
        public static string DateTo {
            get {
                return ResourceManager.GetString("DateTo", resourceCulture);
            }
        }
        
        public static string DefaultUser {
            get {
                return ResourceManager.GetString("DefaultUser", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DesktopFontDescription {
            get {
                return ResourceManager.GetString("DesktopFontDescription", resourceCulture);
            }
        }
        
        public static string DesktopFontName {
            get {
                return ResourceManager.GetString("DesktopFontName", resourceCulture);
            }
        }
        
        public static string DesktopMode {
            get {
                return ResourceManager.GetString("DesktopMode", resourceCulture);
            }
        }
        
        public static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }
        
        public static string Discover {
            get {
                return ResourceManager.GetString("Discover", resourceCulture);
            }
        }
        
        public static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }
        
        public static string DoYouReallyWantToQuit {
            get {
                return ResourceManager.GetString("DoYouReallyWantToQuit", resourceCulture);
            }
        }
        
        public static string Employee {
            get {
                return ResourceManager.GetString("Employee", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ExceptionOccured {
            get {
                return ResourceManager.GetString("ExceptionOccured", resourceCulture);
            }
        }
        
        public static string Find {
            get {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }
        
        public static string FindWhat {
            get {
                return ResourceManager.GetString("FindWhat", resourceCulture);
            }
        }
        
        public static string Finished {
            get {
                return ResourceManager.GetString("Finished", resourceCulture);
            }
        }
        
        public static string FontSize {
            get {
                return ResourceManager.GetString("FontSize", resourceCulture);
            }
        }
        
        public static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        public static string HasAllocations {
            get {
                return ResourceManager.GetString("HasAllocations", resourceCulture);
            }
        }
        
        public static string History {
            get {
                return ResourceManager.GetString("History", resourceCulture);
            }
        }
        
        public static string HourAbbreviation {
            get {
                return ResourceManager.GetString("HourAbbreviation", resourceCulture);
            }
        }
        
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string InsertNewMaterialNotAllowed {
            get {
                return ResourceManager.GetString("InsertNewMaterialNotAllowed", resourceCulture);
            }
        }
        
        public static string InvalidItemCode {
            get {
                return ResourceManager.GetString("InvalidItemCode", resourceCulture);
            }
        }
        
        public static string InvalidItemCodeOrBarcode {
            get {
                return ResourceManager.GetString("InvalidItemCodeOrBarcode", resourceCulture);
            }
        }
        
        public static string InvalidProductCode {
            get {
                return ResourceManager.GetString("InvalidProductCode", resourceCulture);
            }
        }
        
        public static string InvalidProductCodeOrBarcode {
            get {
                return ResourceManager.GetString("InvalidProductCodeOrBarcode", resourceCulture);
            }
        }
        
        public static string Item {
            get {
                return ResourceManager.GetString("Item", resourceCulture);
            }
        }
        
        public static string ItemIsAlreadyAdded {
            get {
                return ResourceManager.GetString("ItemIsAlreadyAdded", resourceCulture);
            }
        }
        
        public static string ItemPicker {
            get {
                return ResourceManager.GetString("ItemPicker", resourceCulture);
            }
        }
        
        public static string Items {
            get {
                return ResourceManager.GetString("Items", resourceCulture);
            }
        }
        
        public static string JobConfirmation {
            get {
                return ResourceManager.GetString("JobConfirmation", resourceCulture);
            }
        }
        
        public static string JobMinutesMustBeNonNegative {
            get {
                return ResourceManager.GetString("JobMinutesMustBeNonNegative", resourceCulture);
            }
        }
        
        public static string JobTime {
            get {
                return ResourceManager.GetString("JobTime", resourceCulture);
            }
        }
        
        public static string Labor {
            get {
                return ResourceManager.GetString("Labor", resourceCulture);
            }
        }
        
        public static string LaborInfo {
            get {
                return ResourceManager.GetString("LaborInfo", resourceCulture);
            }
        }
        
        public static string LaborPicker {
            get {
                return ResourceManager.GetString("LaborPicker", resourceCulture);
            }
        }
        
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        public static string LanguageCompanyDefault {
            get {
                return ResourceManager.GetString("LanguageCompanyDefault", resourceCulture);
            }
        }
        
        public static string LanguageCzech {
            get {
                return ResourceManager.GetString("LanguageCzech", resourceCulture);
            }
        }
        
        public static string LanguageEnglish {
            get {
                return ResourceManager.GetString("LanguageEnglish", resourceCulture);
            }
        }
        
        public static string LanguageFrench {
            get {
                return ResourceManager.GetString("LanguageFrench", resourceCulture);
            }
        }
        
        public static string LanguageGerman {
            get {
                return ResourceManager.GetString("LanguageGerman", resourceCulture);
            }
        }
        
        public static string LanguageHungarian {
            get {
                return ResourceManager.GetString("LanguageHungarian", resourceCulture);
            }
        }
        
        public static string LastUpdatedOn {
            get {
                return ResourceManager.GetString("LastUpdatedOn", resourceCulture);
            }
        }
        
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        public static string Logout {
            get {
                return ResourceManager.GetString("Logout", resourceCulture);
            }
        }
        
        public static string LongName {
            get {
                return ResourceManager.GetString("LongName", resourceCulture);
            }
        }
        
        public static string Machine {
            get {
                return ResourceManager.GetString("Machine", resourceCulture);
            }
        }
        
        public static string MachineInfo {
            get {
                return ResourceManager.GetString("MachineInfo", resourceCulture);
            }
        }
        
        public static string MainMenu {
            get {
                return ResourceManager.GetString("MainMenu", resourceCulture);
            }
        }
        
        public static string Mandatory {
            get {
                return ResourceManager.GetString("Mandatory", resourceCulture);
            }
        }
        
        public static string MaterialBatchNumberPicker {
            get {
                return ResourceManager.GetString("MaterialBatchNumberPicker", resourceCulture);
            }
        }
        
        public static string Materials {
            get {
                return ResourceManager.GetString("Materials", resourceCulture);
            }
        }
        
        public static string MaterialSerialNumberPicker {
            get {
                return ResourceManager.GetString("MaterialSerialNumberPicker", resourceCulture);
            }
        }
        
        public static string Member {
            get {
                return ResourceManager.GetString("Member", resourceCulture);
            }
        }
        
        public static string MinuteAbbreviation {
            get {
                return ResourceManager.GetString("MinuteAbbreviation", resourceCulture);
            }
        }
        
        public static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }
        
        public static string Modify {
            get {
                return ResourceManager.GetString("Modify", resourceCulture);
            }
        }
        
        public static string MyAllocations {
            get {
                return ResourceManager.GetString("MyAllocations", resourceCulture);
            }
        }
        
        public static string MyDepartment {
            get {
                return ResourceManager.GetString("MyDepartment", resourceCulture);
            }
        }
        
        public static string MyJobs {
            get {
                return ResourceManager.GetString("MyJobs", resourceCulture);
            }
        }
        
        public static string MyOpenJobs {
            get {
                return ResourceManager.GetString("MyOpenJobs", resourceCulture);
            }
        }
        
        public static string MyTasks {
            get {
                return ResourceManager.GetString("MyTasks", resourceCulture);
            }
        }
        
        public static string NameFormat {
            get {
                return ResourceManager.GetString("NameFormat", resourceCulture);
            }
        }
        
        public static string NameFormatUniversal {
            get {
                return ResourceManager.GetString("NameFormatUniversal", resourceCulture);
            }
        }
        
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string NoActivityFoundForKey {
            get {
                return ResourceManager.GetString("NoActivityFoundForKey", resourceCulture);
            }
        }
        
        public static string NoAssetAvailableForSelectedResource {
            get {
                return ResourceManager.GetString("NoAssetAvailableForSelectedResource", resourceCulture);
            }
        }
        
        public static string NoBatchNumberFoundForNumber {
            get {
                return ResourceManager.GetString("NoBatchNumberFoundForNumber", resourceCulture);
            }
        }
        
        public static string NoBatchNumberFoundForProduct {
            get {
                return ResourceManager.GetString("NoBatchNumberFoundForProduct", resourceCulture);
            }
        }
        
        public static string NoConnection {
            get {
                return ResourceManager.GetString("NoConnection", resourceCulture);
            }
        }
        
        public static string NoData {
            get {
                return ResourceManager.GetString("NoData", resourceCulture);
            }
        }
        
        public static string NoEmployeeFoundForID {
            get {
                return ResourceManager.GetString("NoEmployeeFoundForID", resourceCulture);
            }
        }
        
        public static string NoEmployeeFoundForIDOrThisEmployeeHaveNotBookedOnThisOperationYet {
            get {
                return ResourceManager.GetString("NoEmployeeFoundForIDOrThisEmployeeHaveNotBookedOnThisOperationYet", resourceCulture);
            }
        }
        
        public static string NonStock {
            get {
                return ResourceManager.GetString("NonStock", resourceCulture);
            }
        }
        
        public static string NoOperationFound {
            get {
                return ResourceManager.GetString("NoOperationFound", resourceCulture);
            }
        }
        
        public static string NoReasonFoundForCode {
            get {
                return ResourceManager.GetString("NoReasonFoundForCode", resourceCulture);
            }
        }
        
        public static string NormalFontDescription {
            get {
                return ResourceManager.GetString("NormalFontDescription", resourceCulture);
            }
        }
        
        public static string NormalFontName {
            get {
                return ResourceManager.GetString("NormalFontName", resourceCulture);
            }
        }
        
        public static string NoSerialNumberFoundForNumber {
            get {
                return ResourceManager.GetString("NoSerialNumberFoundForNumber", resourceCulture);
            }
        }
        
        public static string NoServersFound {
            get {
                return ResourceManager.GetString("NoServersFound", resourceCulture);
            }
        }
        
        public static string NotAMWEmployee {
            get {
                return ResourceManager.GetString("NotAMWEmployee", resourceCulture);
            }
        }
        
        public static string Note {
            get {
                return ResourceManager.GetString("Note", resourceCulture);
            }
        }
        
        public static string NoteInfo {
            get {
                return ResourceManager.GetString("NoteInfo", resourceCulture);
            }
        }
        
        public static string NoWarehouseFoundforCode {
            get {
                return ResourceManager.GetString("NoWarehouseFoundforCode", resourceCulture);
            }
        }
        
        public static string Of {
            get {
                return ResourceManager.GetString("Of", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string Online {
            get {
                return ResourceManager.GetString("Online", resourceCulture);
            }
        }
        
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        public static string Operation {
            get {
                return ResourceManager.GetString("Operation", resourceCulture);
            }
        }
        
        public static string OperationNotFoundOrYouCannotStartAnotherOperation {
            get {
                return ResourceManager.GetString("OperationNotFoundOrYouCannotStartAnotherOperation", resourceCulture);
            }
        }
        
        public static string OperationsHasBeenBroken {
            get {
                return ResourceManager.GetString("OperationsHasBeenBroken", resourceCulture);
            }
        }
        
        public static string OperationTypeSelection {
            get {
                return ResourceManager.GetString("OperationTypeSelection", resourceCulture);
            }
        }
        
        public static string Partial {
            get {
                return ResourceManager.GetString("Partial", resourceCulture);
            }
        }
        
        public static string PartialJob {
            get {
                return ResourceManager.GetString("PartialJob", resourceCulture);
            }
        }
        
        public static string PartialJobConfirmation {
            get {
                return ResourceManager.GetString("PartialJobConfirmation", resourceCulture);
            }
        }
        
        public static string PartialSetup {
            get {
                return ResourceManager.GetString("PartialSetup", resourceCulture);
            }
        }
        
        public static string PartialSetupConfirmation {
            get {
                return ResourceManager.GetString("PartialSetupConfirmation", resourceCulture);
            }
        }
        
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        public static string PersonalTimeManagement {
            get {
                return ResourceManager.GetString("PersonalTimeManagement", resourceCulture);
            }
        }
        
        public static string PlainItemPicker {
            get {
                return ResourceManager.GetString("PlainItemPicker", resourceCulture);
            }
        }
        
        public static string PlannedQuantity {
            get {
                return ResourceManager.GetString("PlannedQuantity", resourceCulture);
            }
        }
        
        public static string PlannedQuantityInfo {
            get {
                return ResourceManager.GetString("PlannedQuantityInfo", resourceCulture);
            }
        }
        
        public static string PleaseFirstCloseTheSetupJobForThisResource {
            get {
                return ResourceManager.GetString("PleaseFirstCloseTheSetupJobForThisResource", resourceCulture);
            }
        }
        
        public static string PleaseSelectAMaterialFirst {
            get {
                return ResourceManager.GetString("PleaseSelectAMaterialFirst", resourceCulture);
            }
        }
        
        public static string PleaseSelectAnAssetFirst {
            get {
                return ResourceManager.GetString("PleaseSelectAnAssetFirst", resourceCulture);
            }
        }
        
        public static string PleaseSelectAProductlFirst {
            get {
                return ResourceManager.GetString("PleaseSelectAProductlFirst", resourceCulture);
            }
        }
        
        public static string PleaseSelectAResourceFirst {
            get {
                return ResourceManager.GetString("PleaseSelectAResourceFirst", resourceCulture);
            }
        }
        
        public static string PleaseSelectAValidAssetCodeFirst {
            get {
                return ResourceManager.GetString("PleaseSelectAValidAssetCodeFirst", resourceCulture);
            }
        }
        
        public static string PleaseSelectAValidWarehouseFirst {
            get {
                return ResourceManager.GetString("PleaseSelectAValidWarehouseFirst", resourceCulture);
            }
        }
        
        public static string PleaseTypeAValidEmployeeIDFirst {
            get {
                return ResourceManager.GetString("PleaseTypeAValidEmployeeIDFirst", resourceCulture);
            }
        }
        
        public static string PleaseTypeAValidResourceIDFirst {
            get {
                return ResourceManager.GetString("PleaseTypeAValidResourceIDFirst", resourceCulture);
            }
        }
        
        public static string Predefined {
            get {
                return ResourceManager.GetString("Predefined", resourceCulture);
            }
        }
        
        public static string Product {
            get {
                return ResourceManager.GetString("Product", resourceCulture);
            }
        }
        
        public static string ProductBatchNumbers {
            get {
                return ResourceManager.GetString("ProductBatchNumbers", resourceCulture);
            }
        }
        
        public static string ProductionDataCollector {
            get {
                return ResourceManager.GetString("ProductionDataCollector", resourceCulture);
            }
        }
        
        public static string ProductionOrder {
            get {
                return ResourceManager.GetString("ProductionOrder", resourceCulture);
            }
        }
        
        public static string ProductQuantity {
            get {
                return ResourceManager.GetString("ProductQuantity", resourceCulture);
            }
        }
        
        public static string ProductSerialNumbers {
            get {
                return ResourceManager.GetString("ProductSerialNumbers", resourceCulture);
            }
        }
        
        public static string Quantity {
            get {
                return ResourceManager.GetString("Quantity", resourceCulture);
            }
        }
        
        public static string QuantityMustBeNonNegative {
            get {
                return ResourceManager.GetString("QuantityMustBeNonNegative", resourceCulture);
            }
        }
        
        public static string QuantityMustBeNonNegativeAndNotGreaterThanAvailableQuantity {
            get {
                return ResourceManager.GetString("QuantityMustBeNonNegativeAndNotGreaterThanAvailableQuantity", resourceCulture);
            }
        }
        
        public static string QuantityOfPlanned {
            get {
                return ResourceManager.GetString("QuantityOfPlanned", resourceCulture);
            }
        }
        
        public static string QuantityOpenAndPlanned {
            get {
                return ResourceManager.GetString("QuantityOpenAndPlanned", resourceCulture);
            }
        }
        
        public static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        public static string Reject {
            get {
                return ResourceManager.GetString("Reject", resourceCulture);
            }
        }
        
        public static string Rejected {
            get {
                return ResourceManager.GetString("Rejected", resourceCulture);
            }
        }
        
        public static string RejectedQuantity {
            get {
                return ResourceManager.GetString("RejectedQuantity", resourceCulture);
            }
        }
        
        public static string RejectedQuantityInfo {
            get {
                return ResourceManager.GetString("RejectedQuantityInfo", resourceCulture);
            }
        }
        
        public static string RejectedQuantityMustBeNonNegative {
            get {
                return ResourceManager.GetString("RejectedQuantityMustBeNonNegative", resourceCulture);
            }
        }
        
        public static string Reload {
            get {
                return ResourceManager.GetString("Reload", resourceCulture);
            }
        }
        
        public static string Resource {
            get {
                return ResourceManager.GetString("Resource", resourceCulture);
            }
        }
        
        public static string ResourceDetails {
            get {
                return ResourceManager.GetString("ResourceDetails", resourceCulture);
            }
        }
        
        public static string ResourcePicker {
            get {
                return ResourceManager.GetString("ResourcePicker", resourceCulture);
            }
        }
        
        public static string ResourceQuantity {
            get {
                return ResourceManager.GetString("ResourceQuantity", resourceCulture);
            }
        }
        
        public static string RunningJobs {
            get {
                return ResourceManager.GetString("RunningJobs", resourceCulture);
            }
        }
        
        public static string RunningJobsQuantityInfo {
            get {
                return ResourceManager.GetString("RunningJobsQuantityInfo", resourceCulture);
            }
        }
        
        public static string RUpTP {
            get {
                return ResourceManager.GetString("RUpTP", resourceCulture);
            }
        }
        
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        public static string SendLogToSupport {
            get {
                return ResourceManager.GetString("SendLogToSupport", resourceCulture);
            }
        }
        
        public static string SerialBatch {
            get {
                return ResourceManager.GetString("SerialBatch", resourceCulture);
            }
        }
        
        public static string SerialBatchNumberQuantityDoesNotMatch {
            get {
                return ResourceManager.GetString("SerialBatchNumberQuantityDoesNotMatch", resourceCulture);
            }
        }
        
        public static string SerialBatchNumbers {
            get {
                return ResourceManager.GetString("SerialBatchNumbers", resourceCulture);
            }
        }
        
        public static string SerialBatchQuantityError {
            get {
                return ResourceManager.GetString("SerialBatchQuantityError", resourceCulture);
            }
        }
        
        public static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        public static string SerialNumberRemoved {
            get {
                return ResourceManager.GetString("SerialNumberRemoved", resourceCulture);
            }
        }
        
        public static string ServerURL {
            get {
                return ResourceManager.GetString("ServerURL", resourceCulture);
            }
        }
        
        public static string ServerVersionInfo {
            get {
                return ResourceManager.GetString("ServerVersionInfo", resourceCulture);
            }
        }
        
        public static string SessionExpired {
            get {
                return ResourceManager.GetString("SessionExpired", resourceCulture);
            }
        }
        
        public static string Set {
            get {
                return ResourceManager.GetString("Set", resourceCulture);
            }
        }
        
        public static string SetupBookingsAreNotAllowed {
            get {
                return ResourceManager.GetString("SetupBookingsAreNotAllowed", resourceCulture);
            }
        }
        
        public static string SetValue {
            get {
                return ResourceManager.GetString("SetValue", resourceCulture);
            }
        }
        
        public static string SmallFontDescription {
            get {
                return ResourceManager.GetString("SmallFontDescription", resourceCulture);
            }
        }
        
        public static string SmallFontName {
            get {
                return ResourceManager.GetString("SmallFontName", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string StartBook {
            get {
                return ResourceManager.GetString("StartBook", resourceCulture);
            }
        }
        
        public static string StartBooking {
            get {
                return ResourceManager.GetString("StartBooking", resourceCulture);
            }
        }
        
        public static string Started {
            get {
                return ResourceManager.GetString("Started", resourceCulture);
            }
        }
        
        public static string StartJob {
            get {
                return ResourceManager.GetString("StartJob", resourceCulture);
            }
        }
        
        public static string StartJobConfirmation {
            get {
                return ResourceManager.GetString("StartJobConfirmation", resourceCulture);
            }
        }
        
        public static string StartSetup {
            get {
                return ResourceManager.GetString("StartSetup", resourceCulture);
            }
        }
        
        public static string StartSetupIsRequiredBeforeStartingJob {
            get {
                return ResourceManager.GetString("StartSetupIsRequiredBeforeStartingJob", resourceCulture);
            }
        }
        
        public static string StartTask {
            get {
                return ResourceManager.GetString("StartTask", resourceCulture);
            }
        }
        
        public static string Stock {
            get {
                return ResourceManager.GetString("Stock", resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        public static string SuccessfullLogin {
            get {
                return ResourceManager.GetString("SuccessfullLogin", resourceCulture);
            }
        }
        
        public static string SuccessfullLogout {
            get {
                return ResourceManager.GetString("SuccessfullLogout", resourceCulture);
            }
        }
        
        public static string Summary {
            get {
                return ResourceManager.GetString("Summary", resourceCulture);
            }
        }
        
        public static string TesterMode {
            get {
                return ResourceManager.GetString("TesterMode", resourceCulture);
            }
        }
        
        public static string ThisDay {
            get {
                return ResourceManager.GetString("ThisDay", resourceCulture);
            }
        }
        
        public static string ThisMaterialIsNotASerialNeitherABatchItem {
            get {
                return ResourceManager.GetString("ThisMaterialIsNotASerialNeitherABatchItem", resourceCulture);
            }
        }
        
        public static string ThisOperationHasBeenAlreadyClosed {
            get {
                return ResourceManager.GetString("ThisOperationHasBeenAlreadyClosed", resourceCulture);
            }
        }
        
        public static string ThisProductIsNotASerialNeitherABatchItem {
            get {
                return ResourceManager.GetString("ThisProductIsNotASerialNeitherABatchItem", resourceCulture);
            }
        }
        
        public static string ThisWillCancelAllOfYourWork {
            get {
                return ResourceManager.GetString("ThisWillCancelAllOfYourWork", resourceCulture);
            }
        }
        
        public static string TimeExpireLogout {
            get {
                return ResourceManager.GetString("TimeExpireLogout", resourceCulture);
            }
        }
        
        public static string TimeFrom {
            get {
                return ResourceManager.GetString("TimeFrom", resourceCulture);
            }
        }
        
        public static string TimePerResourceUnit {
            get {
                return ResourceManager.GetString("TimePerResourceUnit", resourceCulture);
            }
        }
        
        public static string TimeTo {
            get {
                return ResourceManager.GetString("TimeTo", resourceCulture);
            }
        }
        
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        public static string TooManyActiveOperationsBreakAnActiveOperationToOpenANewOne {
            get {
                return ResourceManager.GetString("TooManyActiveOperationsBreakAnActiveOperationToOpenANewOne", resourceCulture);
            }
        }
        
        public static string TpRU {
            get {
                return ResourceManager.GetString("TpRU", resourceCulture);
            }
        }
        
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        public static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        public static string Warehouse {
            get {
                return ResourceManager.GetString("Warehouse", resourceCulture);
            }
        }
        
        public static string WarehouseItem {
            get {
                return ResourceManager.GetString("WarehouseItem", resourceCulture);
            }
        }
        
        public static string WarehouseItems {
            get {
                return ResourceManager.GetString("WarehouseItems", resourceCulture);
            }
        }
        
        public static string WarehousePicker {
            get {
                return ResourceManager.GetString("WarehousePicker", resourceCulture);
            }
        }
        
        public static string WarehouseUI {
            get {
                return ResourceManager.GetString("WarehouseUI", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string YouHaveAlreadyStartedThisJobOnThisAsset {
            get {
                return ResourceManager.GetString("YouHaveAlreadyStartedThisJobOnThisAsset", resourceCulture);
            }
        }
        
        public static string YouHaveJustFinnishedSetup {
            get {
                return ResourceManager.GetString("YouHaveJustFinnishedSetup", resourceCulture);
            }
        }
        
        public static string YouShouldPickABatchNumberFirst {
            get {
                return ResourceManager.GetString("YouShouldPickABatchNumberFirst", resourceCulture);
            }
        }
        
        public static string YouShouldPickAnItemFirst {
            get {
                return ResourceManager.GetString("YouShouldPickAnItemFirst", resourceCulture);
            }
        }
        
        public static string YouShouldPickASerialNumberFirst {
            get {
                return ResourceManager.GetString("YouShouldPickASerialNumberFirst", resourceCulture);
            }
        }
        
        public static string YouShouldPickAStartJobBooking {
            get {
                return ResourceManager.GetString("YouShouldPickAStartJobBooking", resourceCulture);
            }
        }
    }
}
