// Stand-in for the maker's update server: a local feed that answers every GET with the newest
// release it is given, as <release version="..." link="..."/>.
using System.Net;
using System.Security;

namespace VELRIVEX.Stubs
{
    public class UpdateFeedServer : LocalHttpServer
    {
        public string Version { get; set; }

        public UpdateFeedServer(string prefix, string version) : base(prefix)
        {
            Version = version;
        }

        protected override void Handle(HttpListenerContext context)
        {
            Write(context.Response, 200, "text/xml", "<release version=\"" + SecurityElement.Escape(Version)
                + "\" link=\"" + SecurityElement.Escape(Prefix + "VELRIVEX.Ambrosia.V1.5.zip") + "\"/>");
        }
    }
}
