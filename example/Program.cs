using System;
using System.ServiceModel;
using System.Xml;

namespace VALNEVIK.Huxley.IdentityModel.Example
{
    /// <summary>
    /// Puts the company file token request parameters into a binding and prints them.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Usage: companyFileId userName password [loginSession] [applicationLicenceXml]
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: Example companyFileId userName password [loginSession] [applicationLicenceXml]");
                return 2;
            }

            var binding = new WS2007FederationHttpBinding();
            ClaimConstants.AddRequestParameters(binding, Guid.Parse(args[0]), args[1], args[2],
                                                args.Length > 3 ? args[3] : null,
                                                Guid.Empty, args.Length > 4 ? args[4] : null);

            foreach (XmlElement element in binding.Security.Message.TokenRequestParameters)
            {
                Console.WriteLine(element.OuterXml);
            }
            return 0;
        }
    }
}
