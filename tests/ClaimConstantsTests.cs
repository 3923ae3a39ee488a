using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using Xunit;

namespace VALNEVIK.Huxley.IdentityModel.Tests
{
    /// <summary>
    /// Tests of the token request parameters that ClaimConstants adds to a binding or a collection.
    /// </summary>
    public class ClaimConstantsTests
    {
        /// <summary>
        /// The binding's token request parameters get the five cft elements in order, the licence XML as text.
        /// </summary>
        [Fact]
        public void BindingGetsTheFiveParametersInOrder()
        {
            var binding = new WS2007FederationHttpBinding();
            var fileId = new Guid("3f2504e0-4f89-11d3-9a0c-0305e82c3301");

            ClaimConstants.AddRequestParameters(binding, fileId, "alice", "secret", "session-1", Guid.NewGuid(), "<licence staff=\"5\"/>");

            var elements = binding.Security.Message.TokenRequestParameters;
            Assert.All(elements, e =>
            {
                Assert.Equal("cft", e.Prefix);
                Assert.Equal(ClaimConstants.CompanyFileTokenNamespace, e.NamespaceURI);
            });
            Assert.Equal(new[] { "companyFileName", "userName", "password", "companyFileLoginSession", "applicationLicence" },
                         elements.Select(e => e.LocalName));
            Assert.Equal(new[] { "3f2504e0-4f89-11d3-9a0c-0305e82c3301", "alice", "secret", "session-1", "<licence staff=\"5\"/>" },
                         elements.Select(e => e.InnerText));
            Assert.Equal(XmlNodeType.Text, elements[4].FirstChild.NodeType);
        }

        /// <summary>
        /// An existing collection keeps its items, each call appends five more, and a null value gives an empty element.
        /// </summary>
        [Fact]
        public void CollectionKeepsItsItemsAndAppendsOnEachCall()
        {
            var existing = new XmlDocument().CreateElement("existing");
            var collection = new Collection<XmlElement> { existing };

            ClaimConstants.AddRequestParameters(collection, Guid.Empty, "alice", "secret", null, Guid.Empty, null);
            ClaimConstants.AddRequestParameters(collection, Guid.Empty, "bob", "secret", null, Guid.Empty, null);

            Assert.Equal(11, collection.Count);
            Assert.Same(existing, collection[0]);
            Assert.Equal("alice", collection[2].InnerText);
            Assert.Equal("bob", collection[7].InnerText);
            Assert.Equal("companyFileLoginSession", collection[4].LocalName);
            Assert.Equal(string.Empty, collection[4].InnerXml);
        }

        /// <summary>
        /// A null binding or collection throws ArgumentNullException.
        /// </summary>
        [Fact]
        public void NullTargetsThrow()
        {
            Assert.Throws<ArgumentNullException>(() => ClaimConstants.AddRequestParameters((WS2007FederationHttpBinding)null, Guid.Empty, "a", "b", null, Guid.Empty, null));
            Assert.Throws<ArgumentNullException>(() => ClaimConstants.AddRequestParameters((Collection<XmlElement>)null, Guid.Empty, "a", "b", null, Guid.Empty, null));
        }
    }
}
