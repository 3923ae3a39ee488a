namespace VALNEVIK.Huxley.IdentityModel
{
    /// <summary>
    /// Fault codes used by the CompanyFile
    /// </summary>
    /// <remarks>The sub codes are all in the http://valnevik.com/cirrus/fault/1.0 namespace.</remarks>
    public static class FaultCodes
    {
        /// <summary>
        /// Password Authentication fault for an MMA user
        /// </summary>
        public readonly static string CompanyFileLoginFailed = "CompanyFileLoginFailed";
        /// <summary>
        /// No file for specified ID
        /// </summary>
        public readonly static string CompanyFileNotFound = "CompanyFileNotFound";
        /// <summary>
        /// My VALNEVIK authentication fault - the contact details are invalid
        /// </summary>
        public readonly static string MyValnevikAuthenticationFailed = "MyValnevikAuthenticationFailed";
        /// <summary>
        /// When the logged in user is not a valid MMA user, or isn't assigned a ctributed file
        /// </summary>
        public readonly static string CompanyFileNotAvailableToUser = "CompanyFileNotAvailableToUser";
        /// <summary>
        /// When the fault cause is that the file dbis being restored
        /// </summary>
        public readonly static string CompanyFileIsRestoring = "CompanyFileIsRestoring";
        /// <summary>
        /// When the fault cause is that the file dbis in backup state
        /// </summary>
        public readonly static string CompanyFileInBackup = "CompanyFileInBackup";
        /// <summary>
        /// When the fault cause is that the file dbis in upgrading state
        /// </summary>
        public readonly static string CompanyFileIsUpgrading = "CompanyFileIsUpgrading";
        /// <summary>
        /// When the fault is caused by an attempt to undo checkout that failed.
        /// </summary>
        public readonly static string UndoCheckoutFailed = "UndoCheckoutFailed";
        /// <summary>
        /// When the fault is cused by STM blocking the creation of a file
        /// </summary>
        public readonly static string CreateCompanyFileFault = "CreateCompanyFileFault"; 
        /// <summary>
        /// When the fault is caused by a datafile being in maintenance mode
        /// </summary>
        public readonly static string CompanyFileIsInMaintenance = "CompanyFileIsInMaintenance";
        /// <summary>
        /// When the data center is unreachable
        /// </summary>
        public readonly static string DataCenterOffline = "DataCenterOffline";
    }
}
