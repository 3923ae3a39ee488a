namespace VALNEVIK.Huxley.IdentityModel
{
    /// <summary>
    /// Claim types used by the CompanyFile system
    /// </summary>
    public class CompanyFileClaimTypes
    {
        /// <summary>
        /// Company File ID Claim (taken from the org.valnevik.os.cirrus.CompanyFileIdentifier claim (Guid))
        /// </summary>
        public const string CompanyFileId = @"http://valnevik/CompanyFileId";
        /// <summary>
        /// The id of the data file within the company file
        /// </summary>
        public const string CompanyDataFileId = @"http://valnevik/CompanyFileDataFileId";
        /// <summary>
        /// The user name of the user logged in
        /// </summary>
        public const string UserName = @"http://valnevik/UserName";
        /// <summary>
        /// The database connection string for the company file
        /// </summary>
        public const string DbConnectionString = @"http://valnevik/DBconnection";
        /// <summary>
        /// Id of the current company file login session (refers to the session table, serverlogin.log_on_session field)
        /// </summary>
        public const string CompanyFileSessionId = @"http://valnevik/CompanyFileSessionId";
        /// <summary>
        /// The application licence (staff numbers, remote access, corrections) serialized as a flattened string
        /// </summary>
        public const string ApplicationLicenceXml = @"http://valnevik/ApplicationLicenceXml";
        /// <summary>
        /// string representation of the File key encryption key. As this is the first part of the "cirrus" File Key (the second part
        /// being the file key), there cannot be a FileKeyClaim as the cirrus file key is not stored as a string value anywhere.
        /// </summary>
        public const string FileKeyIdentifier = @"http://valnevik/FileKeyIdentifier";
        /// <summary>
        /// The Encryption key (file key) for the company file
        /// </summary>
        public const string FileKey = @"http://valnevik/FileKey";
        /// <summary>
        /// Date when the file was originally created
        /// </summary>
        public const string FileCreationDate = @"http://valnevik/FileCreationDate";
        /// <summary>
        /// The compliance region for the file - ie where the file is used
        /// </summary>
        public const string ComplianceRegion = @"http://valnevik/ComplianceRegion";
        /// <summary>
        /// Code for the product used to create the file (eg bankRec or payroll).
        /// </summary>
        public const string ProductCode = @"http://valnevik/ProductCode";
        /// <summary>
        /// Level (eg standard, professional) of the product used to created this file.
        /// null value means the file is  using a product over its assigned level of functionality.
        /// These files of this kind may have restrictions on the company file scripting permitted. 
        /// </summary>
        public const string ProductLevel = @"http://valnevik/ProductLevel";
        /// <summary>
        /// The UI Access flags for the user of the current ticket
        /// </summary>
        public const string UIAccessFlags = @"http://valnevik/UIAccessFlags";
        /// <summary>
        /// The user authentication id
        /// </summary>
        public const string UserAuthenticationId = @"http://valnevik/UserAuthenticationId";
    }
}
