using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Xml;

namespace VALNEVIK.Huxley.IdentityModel
{
    /// <summary>
    /// Constants used by our STS
    /// </summary>
    public static class ClaimConstants
    {
        /// <summary>
        /// Namespace for the custom security token. Used within the RST request parameters and in the token response messages.
        /// </summary>
        public const string CompanyFileTokenNamespace = @"http://valnevik.com/cirrus/2010/11/CompanyFileSecurityToken";
        /// <summary>
        /// XML element name for element containing company file name
        /// </summary>
        public const string CompanyFileNameElementName = @"companyFileName";
        /// <summary>
        /// XML element name for element containing user name
        /// </summary>
        public const string UserNameElementName = @"userName";
        /// <summary>
        /// XML element name for element containing password
        /// </summary>
        public const string PasswordElementName = @"password";
        /// <summary>
        /// XML element name for element containing login session id
        /// </summary>
        public const string CompanyFileLoginSessionElementName = @"companyFileLoginSession";

        /// <summary>
        /// These claim URIs are matched as exact strings, so changing one breaks agreement with the
        /// issuer.
        /// </summary>
        public const string CompanyFileTokenPrefix = @"cft";
        public const string CompanyFileNameClaim = @"http://valnevik/CompanyFileName";
        public const string UserNameClaim = @"http://valnevik/UserName";
        public const string PasswordClaim = @"http://valnevik/Password";
        public const string CompanyFileLoginSessionClaim = @"http://valnevik/CompanyFileLoginSession";

        /// <summary>
        /// XML element name for element containing application licence xml
        /// </summary>
        public const string ApplicationLicenceClaimElementName = "applicationLicence";

        /// <summary>
        /// Adds the standard request parameters to a binding.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="companyFileId"></param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="loginSession"></param>
        /// <param name="myUserIdentifier"></param>
        /// <param name="applicationLicenceXml"></param>
        public static void AddRequestParameters(WS2007FederationHttpBinding binding, Guid companyFileId, string userName, string password, string loginSession, Guid myUserIdentifier, string applicationLicenceXml)
        {
            if (binding == null)
            {
                throw new ArgumentNullException(nameof(binding));
            }

            // Parameters go into the binding's message security token request parameters, so they
            // are sent with each token request made through this binding.
            AddRequestParameters(binding.Security.Message.TokenRequestParameters, companyFileId, userName, password, 
                                 loginSession, 
                                 myUserIdentifier, applicationLicenceXml);
        }

        /// <summary>
        /// One document is shared by every call, so all request elements are owned by it;
        /// XmlDocument is not guaranteed thread-safe, so concurrent calls lock this instance
        /// while they create their elements.
        /// </summary>
        private static readonly XmlDocument xmlDoc = new XmlDocument();

        /// <summary>
        /// Adds the standard request parameters to an existing collection.
        /// </summary>
        /// <param name="existingCollection">The existing collection.</param>
        /// <param name="companyFileId"></param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="companyFileLoginSession"></param>
        /// <param name="myUserIdentifier"></param>
        /// <param name="applicationLicenceXml"></param>
        public static void AddRequestParameters(Collection<XmlElement> existingCollection, Guid companyFileId, string userName, string password,
                                                string companyFileLoginSession, Guid myUserIdentifier, string applicationLicenceXml)
        {
            if (existingCollection == null)
            {
                throw new ArgumentNullException(nameof(existingCollection));
            }

            // The company file is sent by its Guid in the default "D" format, e.g.
            // "3f2504e0-4f89-11d3-9a0c-0305e82c3301", under the element named for the file name.
            existingCollection.Add(MakeTokenRequestParameter(CompanyFileNameElementName, companyFileId.ToString()));
            existingCollection.Add(MakeTokenRequestParameter(UserNameElementName, userName));
            existingCollection.Add(MakeTokenRequestParameter(PasswordElementName, password));
            // Every call appends five elements even when values are null; calling twice on the
            // same binding adds duplicates, since nothing existing is removed.
            existingCollection.Add(MakeTokenRequestParameter(CompanyFileLoginSessionElementName, companyFileLoginSession));
            existingCollection.Add(MakeTokenRequestParameter(ApplicationLicenceClaimElementName, applicationLicenceXml));
        }



        private static XmlElement MakeTokenRequestParameter(string elementName, string value)
        {
            lock (xmlDoc)
            {
                // Elements are qualified with the "cft" prefix and the company file token namespace,
                // so the STS matches parameters by namespace plus local name; changing either constant
                // breaks requests against an unchanged service.
                XmlElement elem = xmlDoc.CreateElement(CompanyFileTokenPrefix, elementName, CompanyFileTokenNamespace);
                // InnerText escapes markup, so the licence XML travels as text content rather than
                // child elements; a null value yields an empty element, not an exception.
                elem.InnerText = value;
                return elem;
            }
        }
    }
}
