using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using WellaNor.Helpers.Xml;
using WellaNor.UcsModel.Interface;
using Xunit;

namespace WellaNor.UcsModel.Tests
{
    public class UcsManagementServicesTests
    {
        // Answers every request to ucstest:// with the reply set by the test and keeps the request body.
        private class UcsTestRequest : WebRequest, IWebRequestCreate
        {
            public static string Reply;
            public static string Sent;
            private Uri uri;
            private readonly MemoryStream body = new MemoryStream();

            public WebRequest Create(Uri uri) { return new UcsTestRequest { uri = uri }; }
            public override Uri RequestUri { get { return uri; } }
            public override string Method { get; set; }
            public override Stream GetRequestStream() { return body; }

            public override WebResponse GetResponse()
            {
                Sent = Encoding.UTF8.GetString(body.ToArray());
                return new UcsTestResponse();
            }

            private class UcsTestResponse : WebResponse
            {
                public override Stream GetResponseStream() { return new MemoryStream(Encoding.UTF8.GetBytes(Reply)); }
                public override void Close() { }
            }
        }

        static UcsManagementServicesTests()
        {
            WebRequest.RegisterPrefix("ucstest:", new UcsTestRequest());
        }

        [Fact]
        public void ServiceProfilesAreAskedWithAnEqualityFilterOnInstancesAndReadFromTheReply()
        {
            UcsTestRequest.Reply = "<configResolveClass cookie=\"c1\" response=\"yes\" classId=\"lsServer\"><outConfigs>"
                + "<lsServer dn=\"org-root/ls-web1\" name=\"web1\" type=\"instance\" assocState=\"associated\" pnDn=\"sys/chassis-1/blade-2\"/>"
                + "<lsServer dn=\"org-root/ls-web2\" name=\"web2\" type=\"instance\" assocState=\"unassociated\" pnDn=\"\"/>"
                + "</outConfigs></configResolveClass>";

            var profiles = new UcsManagementServices("ucstest://ucs/", "c1").GetServiceProfiles();

            var sent = XElement.Parse(UcsTestRequest.Sent);
            Assert.Equal("configResolveClass", sent.Name.LocalName);
            Assert.Equal("lsServer", (string)sent.Attribute("classId"));
            Assert.Equal("c1", (string)sent.Attribute("cookie"));
            var filter = sent.Element("inFilter").Elements().Single();
            Assert.Equal("eq", filter.Name.LocalName);
            Assert.Equal(new[] { "lsServer", "type", "instance" }, new[] { "class", "property", "value" }.Select(a => (string)filter.Attribute(a)));
            Assert.Empty(sent.DescendantsAndSelf().Attributes().Where(a => a.IsNamespaceDeclaration || a.Name.Namespace != XNamespace.None));

            Assert.Equal(new[] { "web1", "web2" }, profiles.Select(p => p.name));
            Assert.Equal(WellaNor.UcsModel.Interface.Result.lsServerAssocState.associated, profiles[0].assocState);
            Assert.Equal("sys/chassis-1/blade-2", profiles[0].pnDn);
        }

        [Fact]
        public void AnErrorReplyFailsWithItsCodeAndAnEmptyOneAsNoObject()
        {
            var ucs = new UcsManagementServices("ucstest://ucs/", "c1");

            UcsTestRequest.Reply = "<configConfMos cookie=\"c1\" response=\"yes\" errorCode=\"103\" errorDescr=\"can't delete object\"/>";
            var error = Assert.Throws<SecureInvalidOperationException>(() => ucs.DeleteServiceProfile("org-root/ls-web1"));
            Assert.Contains("103", error.Message);
            Assert.Contains("can't delete object", error.Message);
            Assert.Contains("<lsServer dn=\"org-root/ls-web1\" status=\"deleted\"", UcsTestRequest.Sent);

            UcsTestRequest.Reply = "<configResolveClass cookie=\"c1\" response=\"yes\"><outConfig/></configResolveClass>";
            var none = Assert.Throws<SecureInvalidOperationException>(() => ucs.GetBlade("sys/chassis-1/blade-9"));
            Assert.Contains("sys/chassis-1/blade-9", none.Message);
        }

        [Fact]
        public void AFilterReadBackKeepsItsComparisonsAndTheChildrenOfAnAnd()
        {
            var single = UcsRequest.Deserialize<configResolveClass>(XElement.Parse(
                "<configResolveClass cookie=\"c1\" classId=\"computeBlade\"><inFilter><gt class=\"computeBlade\" property=\"totalMemory\" value=\"4096\"/></inFilter></configResolveClass>"));
            var gt = Assert.IsType<WellaNor.UcsModel.Interface.Result.gtFilter>(single.inFilter.abstractFilter);
            Assert.Equal(new object[] { namingClassId.computeBlade, namingPropertyId.totalMemory, "4096" }, new object[] { gt.@class, gt.property, gt.value });

            var nested = UcsRequest.Deserialize<configResolveClass>(XElement.Parse(
                "<configResolveClass cookie=\"c1\" classId=\"computeBlade\"><inFilter><and><gt class=\"computeBlade\" property=\"totalMemory\" value=\"4096\"/>"
                + "<not><lt class=\"computeBlade\" property=\"numOfCpus\" value=\"2\"/></not></and></inFilter></configResolveClass>"));
            var and = Assert.IsType<WellaNor.UcsModel.Interface.Result.andFilter>(nested.inFilter.abstractFilter);
            Assert.Equal(new[] { typeof(WellaNor.UcsModel.Interface.Result.gtFilter), typeof(WellaNor.UcsModel.Interface.Result.notFilter) }, and.abstractFilter.Select(f => f.GetType()));
            var lt = Assert.IsType<WellaNor.UcsModel.Interface.Result.ltFilter>(Assert.Single(((WellaNor.UcsModel.Interface.Result.notFilter)and.abstractFilter[1]).abstractFilter));
            Assert.Equal("2", lt.value);

            var written = new XDocument();
            using (var writer = written.CreateWriter())
            {
                new XmlSerializer(typeof(configResolveClass)).Serialize(writer, nested);
            }
            Assert.Equal(new[] { "and", "gt", "not", "lt" }, written.Root.Element("inFilter").Descendants().Select(e => e.Name.LocalName));
        }
    }
}
